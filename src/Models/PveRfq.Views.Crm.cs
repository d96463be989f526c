/*
 * CRM view shapes for the Rfq side, each holding only a settable string ID; ClientsTopView and
 * SuppliersTopView also exist in PveDaily.Views as separate types.
 */
namespace Layers.Data.Models.PveRfq.Views.Crm
{
    public class ChannelAssignsView
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// The Vue-named assistant, owner and share views for clients and suppliers all share this
    /// one-ID shape but have no common base type.
    /// </summary>
    public class ClientSitesAssistantsVueView
    {
        public string ID { get; set; }
    }

    public class ClientSitesOwnerVueView
    {
        public string ID { get; set; }
    }

    public class ClientSitesShareVueView
    {
        public string ID { get; set; }
    }

    public class ClientsTopView
    {
        public string ID { get; set; }
    }

    public class SitesBrandView
    {
        public string ID { get; set; }
    }

    public class SitesPartNumberView
    {
        public string ID { get; set; }
    }

    public class SupplierSitesAssistantsVueView
    {
        public string ID { get; set; }
    }

    public class SupplierSitesOwnerVueView
    {
        public string ID { get; set; }
    }

    public class SupplierSitesShareVueView
    {
        public string ID { get; set; }
    }

    public class SuppliersTopView
    {
        public string ID { get; set; }
    }
}
