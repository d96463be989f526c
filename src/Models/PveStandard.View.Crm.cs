/*
 * Declares three entity classes for the Crm views namespace, each holding only a string ID.
 */
namespace Layers.Data.Models.PveStandard.View.Crm
{
    public class Client
    {
        public string ID { get; set; }
    }

    public class Companie
    {
        public string ID { get; set; }
    }

    public class Supplier
    {
        public string ID { get; set; }
    }
}
