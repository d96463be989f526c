/*
 * Three outward function result shapes, each carrying only a settable string ID, with no shared
 * base type.
 */
namespace Layers.Data.Models.PveCrm.Views.Sms
{
    public class ClientSitesAddressOutwardFunc
    {
        public string ID { get; set; }
    }

    public class ClientSitesContactsOutwardFuncView
    {
        public string ID { get; set; }
    }

    public class ClientSitesRelationCompaniesOutwardFunc
    {
        public string ID { get; set; }
    }
}
