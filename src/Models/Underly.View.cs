/*
 * Declares the Underly view classes; all but ClientSitesCreditsOutwardView have a string ID. The
 * Hnut.Underly import supplies the Currency type of its property.
 */
using Hnut.Underly;

namespace Layers.Data.Models.Underly.View
{
    public class ClientSitesAddressOutwardView
    {
        public string ID { get; set; }
    }

    public class ClientSitesAssistantsVueView
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Has no ID, so no key comes by convention. The PveSms context keys it by SiteID and Currency
    /// together, while the PveCrm context maps it keyless.
    /// </summary>
    public class ClientSitesCreditsOutwardView
    {
        public string SiteID { get; set; }
        public Currency Currency { get; set; }
    }

    public class ClientSitesMapEnterpriseOutwardView
    {
        public string ID { get; set; }
    }

    public class ClientSitesOwnerVueView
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
}
