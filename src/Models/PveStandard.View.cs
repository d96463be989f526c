/*
 * Declares six entity classes for the PveStandard views namespace, each with only a string ID.
 * RepositoryTests expects V_LP to be keyless in the PRILAVELErpV4 context despite that ID.
 */
namespace Layers.Data.Models.PveStandard.View
{
    public class Admin
    {
        public string ID { get; set; }
    }

    public class AdminsRole
    {
        public string ID { get; set; }
    }

    public class AdminsStation
    {
        public string ID { get; set; }
    }

    public class MyCategoriesFuncView
    {
        public string ID { get; set; }
    }

    public class StandardPartnumbersFuncView
    {
        public string ID { get; set; }
    }

    public class V_LP
    {
        public string ID { get; set; }
    }
}
