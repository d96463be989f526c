/*
 * Row shapes for views and function results: most carry just a string ID, some add Currency values
 * from the imported Hnut.Underly namespace, and AdminsByRoleFuncView uses AdminID instead. Several
 * names, such as ClientSitesAssistantsTopView, SiteMapsSharesView and StandardBrandsTopView, also
 * appear in PveDaily.Views as separate types, so code that imports both namespaces must qualify
 * them.
 */
using Hnut.Underly;

namespace Layers.Data.Models.PveCrm.Views
{
    /// <summary>
    /// No property is named ID or AdminsByRoleFuncViewId, which are the names EF Core's key
    /// convention matches case-insensitively, so no key is discovered here; AdminID alone does not
    /// become one.
    /// </summary>
    public class AdminsByRoleFuncView
    {
        public string AdminID { get; set; }
    }

    public class AdminSitesTopView
    {
        public string ID { get; set; }
    }

    public class AdminsStationTopView
    {
        public string ID { get; set; }
    }

    public class CertificatesApplyTaskView
    {
        public string ID { get; set; }
    }

    public class ClientSharedCreditsDecreaseFunc
    {
        public string ID { get; set; }
    }

    public class ClientSharedCreditsIncreaseFunc
    {
        public string ID { get; set; }
    }

    public class ClientSitesAssistantsTopView
    {
        public string ID { get; set; }
    }

    public class ClientSitesOwnerTopView
    {
        public string ID { get; set; }
    }

    public class ClientSitesSharedCreditsDecreaseFunc
    {
        public string ID { get; set; }
    }

    public class ClientSitesSharedCreditsIncreaseFunc
    {
        public string ID { get; set; }
    }

    public class ClientsView
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// This class and CreditsStatisticsIncreaseView below share one shape but no base type, so code
    /// handling both must treat them separately.
    /// </summary>
    public class CreditsStatisticsDecreaseView
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
    }

    public class CreditsStatisticsIncreaseView
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
    }

    /// <summary>
    /// Carries two Currency values whose names, Currency and Currency1, do not say which is which;
    /// PveCrm.FlowCredit and FlowCreditsLog have the same pair.
    /// </summary>
    public class FirstFlowCreditsView
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
        public Currency Currency1 { get; set; }
    }

    public class SiteMapsSharesView
    {
        public string ID { get; set; }
    }

    public class SitesAllMapEnterpriseTopView
    {
        public string ID { get; set; }
    }

    public class SitesClientsAssistantSharesView
    {
        public string ID { get; set; }
    }

    public class SitesClientsOwnerSharesView
    {
        public string ID { get; set; }
    }

    public class SitesClientTopView
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// The Sites credit statistics views repeat the client-level shape of ID plus Currency.
    /// </summary>
    public class SitesCreditsStatisticsDecreaseView
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
    }

    public class SitesCreditsStatisticsIncreaseView
    {
        public string ID { get; set; }
        public Currency Currency { get; set; }
    }

    public class SitesCreditTopView
    {
        public string ID { get; set; }
    }

    public class SitesSuppliersAssistantSharesView
    {
        public string ID { get; set; }
    }

    public class SitesSuppliersOwnerSharesView
    {
        public string ID { get; set; }
    }

    public class SitesSupplierTopView
    {
        public string ID { get; set; }
    }

    public class StandardBrandsTopView
    {
        public string ID { get; set; }
    }

    public class StandardPartNumbersTopView
    {
        public string ID { get; set; }
    }

    public class SupplierSitesAssistantsTopView
    {
        public string ID { get; set; }
    }

    public class SupplierSitesOwnerTopView
    {
        public string ID { get; set; }
    }

    public class SupplierSitesOwnerView
    {
        public string ID { get; set; }
    }

    public class SuppliersView
    {
        public string ID { get; set; }
    }
}
