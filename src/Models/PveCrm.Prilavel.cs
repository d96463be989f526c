/*
 * Client and supplier data shapes, each only a settable string ID.
 */
namespace Layers.Data.Models.PveCrm.Prilavel
{
    public class ClientData
    {
        public string ID { get; set; }
    }

    public class SupplierData
    {
        public string ID { get; set; }
    }
}
