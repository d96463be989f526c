/*
 * Registers the sets that EF Core needs to query and save inquiry and quote data: main tables, one
 * log table per status kind, view sets, and two functions keyed by an admin ID. Because tables and
 * views share one model, a LINQ query can join them and still be sent as a single SQL statement
 * over the connection given at construction.
 */
using Layers.Data.Models.PveRfq;
using Layers.Linq.Core;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using Layers.Data.Models.PveRfq.Views;
using Layers.Data.Models.PveRfq.Views.Bcs;
using Layers.Data.Models.PveRfq.Views.Erm;
using Layers.Data.Models.PveRfq.Views.Standard;
using Layers.Data.Models.PveRfq.Views.Crm;
using Layers.Data.Models.PveRfq.Views.Sms;
using Layers.Data.Models.PveRfq.FuncViews;

namespace Layers.Data.Core.Contexts
{
    /// <summary>
    /// Maps the inquiry and quote database, its logs, the views it reads from the other databases
    /// and its table functions.
    /// </summary>
    public class PveRfqContext : SqlDbContext
    {
        /// <summary>
        /// Nothing is configured here. The repository and connection string go to SqlDbContext
        /// unchanged.
        /// </summary>
        public PveRfqContext(SqlRepository repository, string connectionString) : base(repository, connectionString)
        {
        }

        public DbSet<Approval> Approvals { get; set; }
        public DbSet<AutoMatch> AutoMatchs { get; set; }
        public DbSet<InquiryBom> InquiryBoms { get; set; }
        public DbSet<InquiryItem> InquiryItems { get; set; }
        public DbSet<MapAssign> MapsAssign { get; set; }
        public DbSet<PcFile> PcFiles { get; set; }
        public DbSet<Product> Products { get; set; }
        public DbSet<Quote> Quotes { get; set; }
        public DbSet<QPrice> QPrices { get; set; }
        public DbSet<SalesQuote> SalesQuotes { get; set; }
        public DbSet<SpGroup> SpGroups { get; set; }
        public DbSet<SpGroupPurchase> SpGroupsPurchase { get; set; }
        public DbSet<SpGroupSale> SpGroupsSale { get; set; }
        public DbSet<SupplierInquiry> SupplierInquiries { get; set; }
        public DbSet<SupplierQuote> SupplierQuotes { get; set; }
        public DbSet<MyPartNumber> MyPartNumbers { get; set; }

        #region Log
        /// <summary>
        /// Each log entity has its own set. By convention, names such as Logs_QuoteStatus are also
        /// the default table names, so renaming a property can change which table it reads.
        /// </summary>
        public DbSet<Log_Errors> Logs_Errors { get; set; }
        public DbSet<Log_QuoteData> Logs_QuoteData { get; set; }
        public DbSet<Log_InquiryStatus> Logs_InquiryStatus { get; set; }
        public DbSet<Log_QuoteStatus> Logs_QuoteStatus { get; set; }
        public DbSet<Log_SaleQuoteStatus> Logs_SaleQuoteStatus { get; set; }
        public DbSet<Log_SupplierInquiryStatus> Logs_SupplierInquiryStatus { get; set; }
        public DbSet<Log_SupplierQuoteStatus> Logs_SupplierQuoteStatus { get; set; }
        #endregion

        #region Views
        //Standard视图
        public DbSet<Brand> BrandsView { get; set; }

        //Bcs视图
        public DbSet<Invoice> InvoicesTopView { get; set; }
        public DbSet<ExchangeRatio> ExchangeRatiosView { get; set; }

        //Erm视图
        public DbSet<Admin> AdminsView { get; set; }
        /// <summary>
        /// The type is written fully qualified, which pins it to the Erm views namespace among the
        /// several view namespaces imported above.
        /// </summary>
        public DbSet<Layers.Data.Models.PveRfq.Views.Erm.AdminRolesView> AdminRolesView { get; set; }
        /// <summary>
        /// The set name AdminsStationView differs from its type Station. Under the default
        /// convention the set name, not the type, decides the mapped name.
        /// </summary>
        public DbSet<Station> AdminsStationView { get; set; }
        public DbSet<Staff> StaffsView { get; set; }

        //Crm视图
        public DbSet<ClientSitesOwnerVueView> ClientSitesOwnerVueView { get; set; }
        public DbSet<ClientSitesShareVueView> ClientSitesShareVueView { get; set; }
        public DbSet<ClientSitesAssistantsVueView> ClientSitesAssistantsVueView { get; set; }
        public DbSet<ClientsTopView> ClientsTopView { get; set; }
        public DbSet<SitesBrandView> SitesBrandView { get; set; }
        public DbSet<SitesPartNumberView> SitesPartNumberView { get; set; }
        public DbSet<ChannelAssignsView> ChannelAssignsView { get; set; }
        public DbSet<SupplierSitesOwnerVueView> SupplierSitesOwnerVueView { get; set; }
        public DbSet<SupplierSitesShareVueView> SupplierSitesShareVueView { get; set; }
        public DbSet<SupplierSitesAssistantsVueView> SupplierSitesAssistantsVueView { get; set; }
        public DbSet<SuppliersTopView> SuppliersTopView { get; set; }

        // 销售订单接口
        public DbSet<TradeOrderItemsUPriceOutwardView> TradeOrderItemsUPriceOutwardView { get; set; }

        //询报价统计
        public DbSet<SalesStatsCountView> SalesStatsCountView { get; set; }
        public DbSet<MyInquiryStatisticsView> MyInquiryStatisticsView { get; set; }

        //采购统计
        public DbSet<PurchaseStatsCountView> PurchaseStatsCountView { get; set; }

        // 销售订单接口
        public DbSet<TradeOrderItemsView> TradeOrderItemsView { get; set; }
        #endregion

        //自定义视图
        public IQueryable<MyInquiriesFuncView> MyInquiriesFuncView(string adminId)
            => this.FromExpression(() => MyInquiriesFuncView(adminId));
        /// <summary>
        /// Works like the method above: EF Core reads the inner call as an expression and
        /// translates it into the database function, so it neither runs nor recurses. The adminId
        /// value is sent as the function's argument.
        /// </summary>
        public IQueryable<MyInquiriesAssistantFuncView> MyInquiriesAssistantFuncView(string adminId)
            => this.FromExpression(() => MyInquiriesAssistantFuncView(adminId));
    }
}
