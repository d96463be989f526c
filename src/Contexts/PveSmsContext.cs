/*
 * Exposes one database to Entity Framework Core. Each DbSet property registers an entity or view
 * type that callers query with LINQ. Each method ending in FuncView returns a composable query
 * over a database function. The caller supplies the repository and connection string, which go to
 * SqlDbContext, so tables, views and functions all run over that one connection. Nothing executes
 * until a returned query is enumerated, so callers can add Where, OrderBy or paging and still get
 * a single SQL statement.
 */
using Layers.Data.Models.PveSms;
using Layers.Data.Models.PveSms.Views;
using Layers.Data.Models.Underly.View;
using Layers.Linq.Core;
using Microsoft.EntityFrameworkCore;
using System.Linq;

namespace Layers.Data.Core.Contexts
{
    public class PveSmsContext : SqlDbContext
    {
        /// <summary>
        /// Both arguments go unchanged to SqlDbContext and the body adds no setup. Any model or
        /// connection configuration therefore comes from the base class, from attributes on the
        /// entity types, or from EF Core conventions.
        /// </summary>
        public PveSmsContext(SqlRepository repository, string connectionString) : base(repository, connectionString)
        {

        }

        #region 表
        /// <summary>
        /// Fully qualified so the Views type named Admin is the one mapped, whichever other
        /// imported namespace might also declare an Admin.
        /// </summary>
        public DbSet<Models.PveSms.Views.Admin> Admin { get; set; }
        public DbSet<PcFile> PcFiles { get; set; }
        public DbSet<Contract> Contracts { get; set; }
        #endregion


        #region 保险
        public DbSet<Guarantee> Guarantees { get; set; }
        #endregion

        #region 宝工互通
        public DbSet<Models.PveSms.Product> Products { get; set; }
        public DbSet<Models.PveSms.Qprice> Qprices { get; set; }
        #endregion

        #region 日志
        public DbSet<Models.PveSms.OperationLog> OperationLogs { get; set; }
        public DbSet<Models.PveSms.SystemLog> SystemLogs { get; set; }

        /// <summary>
        /// EF Core uses the property name as the default table name, so this singular name and the
        /// plural ones above map exactly as written unless an entity type overrides it.
        /// </summary>
        public DbSet<Models.PveSms.ExceptionLog> ExceptionLog { get; set; }
        #endregion

        #region 订单
        public DbSet<Models.PveSms.TradeOrder> TradeOrder { get; set; }
        public DbSet<Models.PveSms.TradeOrderItem> TradeOrderItem { get; set; }
        public DbSet<Models.PveSms.OrderTransport> OrderTransport { get; set; }
        #endregion

        #region 订单金额预警配置表
        public DbSet<Models.PveSms.AmountRatifyConfig> AmountRatifyConfig { get; set; }
        #endregion

        #region 物料码
        public DbSet<Models.PveSms.CustomizMATCode> CustomizMATCode { get; set; }
        #endregion

        #region 特殊关单类型
        public DbSet<Models.PveSms.SpecialSort> SpecialSort { get; set; }
        #endregion

        #region 下游客户相关视图
        public DbSet<ClientSitesAddressOutwardView> ClientSitesAddressOutwardView { get; set; }
        public DbSet<ClientSitesAssistantsVueView> ClientSitesAssistantsVueView { get; set; }
        public DbSet<ClientSitesCreditsOutwardView> ClientSitesCreditsOutwardView { get; set; }
        public DbSet<ClientSitesMapEnterpriseOutwardView> ClientSitesMapEnterpriseOutwardView { get; set; }
        public DbSet<ClientSitesOwnerVueView> ClientSitesOwnerVueView { get; set; }
        #endregion

        #region 上游供应商相关视图
        public DbSet<SupplierSitesAssistantsVueView> SupplierSitesAssistantsVueView { get; set; }
        public DbSet<SupplierSitesOwnerVueView> SupplierSitesOwnerVueView { get; set; }
        #endregion

        #region 下游客户管理工具相关视图
        public DbSet<ClientRecordsOutwardView> ClientRecordsOutward { get; set; }
        #endregion

        #region 虚拟公司
        public DbSet<EnterprisesView> Enterprise { get; set; }
        #endregion

        #region 代理公司
        public DbSet<CompaniesVueView> Companys { get; set; }
        public DbSet<CompaniesContactsVueView> CompaniesContacts { get; set; }
        public DbSet<CompaniesBookAccountsVueView> CompaniesBookAccounts { get; set; }
        #endregion

        #region 后台权重 
        public DbSet<SuppliersTop> SuppliersTop { get; set; }
        public DbSet<Models.PveSms.Views.AdminsTop> AdminsTop { get; set; }
        public DbSet<AdminsRegionTopView> AdminsRegionTop { get; set; }
        public DbSet<AdminRolesView> AdminRolesView { get; set; }
        #endregion

        #region 基于订单的标准品统计分析数据库函数
        public IQueryable<OrderDateStatisticFunc> OrderDateStatisticFuncView(string ClientName, string StartIndex, string EndIndex)
        {
            // The lambda is never executed, so calling this same method inside it causes no
            // recursion. FromExpression only reads the expression tree, and EF Core turns the call
            // into a call to the database function mapped to this method, sending the three
            // strings as SQL parameters.
            return FromExpression(() => OrderDateStatisticFuncView(ClientName, StartIndex, EndIndex));
        }

        /// <summary>
        /// Same translation with a single parameter; the result can be filtered or joined further
        /// before it runs.
        /// </summary>
        public IQueryable<OrderModelStatisticFunc> OrderModelStatisticFuncView(string SiteID)
        {
            return FromExpression(() => OrderModelStatisticFuncView(SiteID));
        }

        /// <summary>
        /// Both range arguments reach SQL as plain text, so any parsing or comparison of them
        /// happens inside the database function, not in C#.
        /// </summary>
        public IQueryable<PartNumberStatisticFunc> PartNumberStatisticFuncView(string SiteID, string StartIndex, string EndIndex)
        {
            return FromExpression(() => PartNumberStatisticFuncView(SiteID, StartIndex, EndIndex));
        }

        public IQueryable<BrandStatisticFunc> BrandStatisticFuncView(string SiteID, string StartIndex, string EndIndex)
        {
            return FromExpression(() => BrandStatisticFuncView(SiteID, StartIndex, EndIndex));
        }

        /// <summary>
        /// Keyed by OwnerID rather than SiteID; it still builds a deferred query through the same
        /// self-referencing expression.
        /// </summary>
        public IQueryable<OrderStatsForDailyFunc> OrderStatsForDailyFuncView(string OwnerID, string StartIndex, string EndIndex)
        {
            return FromExpression(() => OrderStatsForDailyFuncView(OwnerID, StartIndex, EndIndex));
        }
        #endregion

        #region 客户下单报价系统数据库函数
        /// <summary>
        /// Takes a client id, unlike the site-based functions. Because it returns a deferred query,
        /// it can be joined with the SalesQuote set below in one statement.
        /// </summary>
        public IQueryable<SiteInfoForSalesQuoteFunc> SiteInfoForSalesQuoteFuncView(string clientId)
        {
            return FromExpression(() => SiteInfoForSalesQuoteFuncView(clientId));
        }

        public DbSet<SalesQuote> SalesQuote { get; set; }
        #endregion

        #region 据点权重
        public DbSet<SitesTop> SitesTop { get; set; }
        #endregion


        #region 站内信
        public DbSet<TradeOrdersForStatistics> TradeOrdersForStatistics { get; set; }
        #endregion

        #region 客户管理

        public DbSet<InquirysView> InquirysView { get; set; }

        #endregion

        #region 发票分类
        public DbSet<InvoiceTypeTop> InvoiceTypeTop { get; set; }
        #endregion
    }
}
