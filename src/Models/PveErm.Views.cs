/*
 * Admin, role, leader and region view shapes; MyAdminsFuncView and MyLeadersFuncView expose
 * AdminID rather than ID.
 */
namespace Layers.Data.Models.PveErm.Views
{
    public class AdminRolesView
    {
        public string ID { get; set; }
    }

    public class MyAdminsFuncView
    {
        public string AdminID { get; set; }
    }

    public class MyLeadersFuncView
    {
        public string AdminID { get; set; }
    }

    public class RegionsTopView
    {
        public string ID { get; set; }
    }
}
