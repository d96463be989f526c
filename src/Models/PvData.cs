/*
 * Three log and plug-in row shapes, each holding only a settable string ID and no logic.
 */
namespace Layers.Data.Models.PvData
{
    public class Logs_TalmetorByKeyword
    {
        public string ID { get; set; }
    }

    public class Logs_TalmetorByName
    {
        public string ID { get; set; }
    }

    public class StandardPartnumbersForPlugin
    {
        public string ID { get; set; }
    }
}
