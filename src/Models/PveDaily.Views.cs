/*
 * Result shapes for daily views and outward functions. Most expose a string ID, but several are
 * identified only by BrandID, AdminID, SiteID or ClientID, and SupplierQuoteCrmView adds a
 * Currency from Hnut.Underly.
 */
using Hnut.Underly;

namespace Layers.Data.Models.PveDaily.Views
{
    /// <summary>
    /// Neither BrandID nor any other property matches EF Core's key naming convention, which is ID
    /// or the class name plus Id, so no key is discovered for this class or for
    /// AdminBrandsOutwardFunc.
    /// </summary>
    public class AdminBrandSitesOutwardFunc
    {
        public string BrandID { get; set; }
    }

    public class AdminBrandsOutwardFunc
    {
        public string BrandID { get; set; }
    }

    /// <summary>
    /// Has the same name and single AdminID member as PveCrm.Views.AdminsByRoleFuncView, yet is a
    /// separate type.
    /// </summary>
    public class AdminsByRoleFuncView
    {
        public string AdminID { get; set; }
    }

    /// <summary>
    /// SiteID is the only member, as it is in CverdueVisitView, so two rows for the same site
    /// cannot be told apart by the object alone.
    /// </summary>
    public class AdminSitesOutwardFunc
    {
        public string SiteID { get; set; }
    }

    public class AdminsTopView
    {
        public string ID { get; set; }
    }

    public class BrandPMTopView
    {
        public string ID { get; set; }
    }

    public class ClientSitesAddressTopView
    {
        public string ID { get; set; }
    }

    public class ClientSitesAssistantsTopView
    {
        public string ID { get; set; }
    }

    public class ClientSitesContactsTopView
    {
        public string ID { get; set; }
    }

    public class ClientSitesMapEnterpriseView
    {
        public string ID { get; set; }
    }

    public class ClientsTopView
    {
        public string ID { get; set; }
    }

    public class CompaniesTopView
    {
        public string ID { get; set; }
    }

    public class CverdueVisitView
    {
        public string SiteID { get; set; }
    }

    public class EnterpriseIndustryTopView
    {
        public string ID { get; set; }
    }

    public class SiteAdminsOutwardFunc
    {
        public string ID { get; set; }
    }

    public class SiteMapsSharesView
    {
        public string ID { get; set; }
    }

    public class SitesBrandsView
    {
        public string ID { get; set; }
    }

    public class SitesPartNumbersView
    {
        public string ID { get; set; }
    }

    public class SitesTopView
    {
        public string ID { get; set; }
    }

    public class StaffsTopView
    {
        public string ID { get; set; }
    }

    public class StandardBrandsTopView
    {
        public string ID { get; set; }
    }

    public class StandardPartnumbersForPluginTopView
    {
        public string ID { get; set; }
    }

    public class StandardPartNumbersTopView
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Carries ClientID and Currency but no ID; it is the only use of Hnut.Underly in this file.
    /// </summary>
    public class SupplierQuoteCrmView
    {
        public string ClientID { get; set; }
        public Currency Currency { get; set; }
    }

    public class SuppliersTopView
    {
        public string ID { get; set; }
    }

    public class TraceRecordsView
    {
        public string ID { get; set; }
    }
}
