/*
 * View and function result shapes for the Sms side; all expose a string ID except
 * SiteInfoForSalesQuoteFunc, which exposes SiteID.
 */
namespace Layers.Data.Models.PveSms.Views
{
    /// <summary>
    /// This Admin is a separate type from the classes of the same name in PveCrm, PveErm, BvTester
    /// and PveRfq.Views.Erm.
    /// </summary>
    public class Admin
    {
        public string ID { get; set; }
    }

    public class AdminRolesView
    {
        public string ID { get; set; }
    }

    public class AdminsRegionTopView
    {
        public string ID { get; set; }
    }

    public class AdminsTop
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// The statistic function shapes here declare only an ID, with no numeric members.
    /// </summary>
    public class BrandStatisticFunc
    {
        public string ID { get; set; }
    }

    public class ClientRecordsOutwardView
    {
        public string ID { get; set; }
    }

    public class CompaniesBookAccountsVueView
    {
        public string ID { get; set; }
    }

    public class CompaniesContactsVueView
    {
        public string ID { get; set; }
    }

    public class CompaniesVueView
    {
        public string ID { get; set; }
    }

    public class EnterprisesView
    {
        public string ID { get; set; }
    }

    public class InquirysView
    {
        public string ID { get; set; }
    }

    public class InvoiceTypeTop
    {
        public string ID { get; set; }
    }

    public class OrderDateStatisticFunc
    {
        public string ID { get; set; }
    }

    public class OrderModelStatisticFunc
    {
        public string ID { get; set; }
    }

    public class OrderStatsForDailyFunc
    {
        public string ID { get; set; }
    }

    public class PartNumberStatisticFunc
    {
        public string ID { get; set; }
    }

    /// <summary>
    /// Its only member is SiteID, which EF Core's naming convention does not take as a key for this
    /// class name.
    /// </summary>
    public class SiteInfoForSalesQuoteFunc
    {
        public string SiteID { get; set; }
    }

    public class SitesTop
    {
        public string ID { get; set; }
    }

    public class SuppliersTop
    {
        public string ID { get; set; }
    }
}
