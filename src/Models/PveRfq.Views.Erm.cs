/*
 * Admin, role, staff and station shapes; their names repeat in PveErm, PveErm.Views and
 * PveSms.Views as separate types.
 */
namespace Layers.Data.Models.PveRfq.Views.Erm
{
    public class Admin
    {
        public string ID { get; set; }
    }

    public class AdminRolesView
    {
        public string ID { get; set; }
    }

    public class Staff
    {
        public string ID { get; set; }
    }

    public class Station
    {
        public string ID { get; set; }
    }
}
