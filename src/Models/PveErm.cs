/*
 * Staff, role, station and structure data classes, each a single settable string ID with no
 * behaviour or base type.
 */
namespace Layers.Data.Models.PveErm
{
    /// <summary>
    /// One of several Admin types in sibling namespaces; this one has only an ID, unlike the
    /// BvTester Admin, which adds Origin.
    /// </summary>
    public class Admin
    {
        public string ID { get; set; }
    }

    public class AdminStation
    {
        public string ID { get; set; }
    }

    public class Company
    {
        public string ID { get; set; }
    }

    public class HomeMenu
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// MapRole and MapRoleCompose declare no link fields, only their own ID.
    /// </summary>
    public class MapRole
    {
        public string ID { get; set; }
    }

    public class MapRoleCompose
    {
        public string ID { get; set; }
    }

    public class MapStation
    {
        public string ID { get; set; }
    }

    public class MapStructure
    {
        public string ID { get; set; }
    }

    public class Menu
    {
        public string ID { get; set; }
    }

    public class Position
    {
        public string ID { get; set; }
    }

    public class Role
    {
        public string ID { get; set; }
    }

    public class Staff
    {
        public string ID { get; set; }
    }

    public class StaffWx
    {
        public string ID { get; set; }
    }

    public class Station
    {
        public string ID { get; set; }
    }

    public class StationLevel
    {
        public string ID { get; set; }
    }

    public class Structure
    {
        public string ID { get; set; }
    }

    public class StructureNode
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Tokens also exists in BvTester with the same single ID, so a file importing both namespaces
    /// must qualify the name.
    /// </summary>
    public class Tokens
    {
        public string ID { get; set; }
    }
}
