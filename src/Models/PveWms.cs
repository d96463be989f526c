/*
 * Declares the thirteen PveWms entity classes, each with a single string ID that EF Core takes as
 * key by convention. RepositoryTests expects the context behind PvWmsRepository to hold thirteen
 * entity types, the number of classes here.
 */
namespace Layers.Data.Models.PveWms
{
    public class CheckOperating
    {
        public string ID { get; set; }
    }

    public class DeclareItems
    {
        public string ID { get; set; }
    }

    public class Declares
    {
        public string ID { get; set; }
    }

    public class NoticeItems
    {
        public string ID { get; set; }
    }

    public class Notices
    {
        public string ID { get; set; }
    }

    public class NoticeTransports
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// PcFiles and Products share simple names with classes in other model namespaces. Code that
    /// imports two of those namespaces at once must qualify the name.
    /// </summary>
    public class PcFiles
    {
        public string ID { get; set; }
    }

    public class Products
    {
        public string ID { get; set; }
    }

    public class QPrices
    {
        public string ID { get; set; }
    }

    public class ReportItems
    {
        public string ID { get; set; }
    }

    public class Reports
    {
        public string ID { get; set; }
    }

    public class Shelves
    {
        public string ID { get; set; }
    }

    public class Storages
    {
        public string ID { get; set; }
    }
}
