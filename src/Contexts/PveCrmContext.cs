/*
 * Sets up the Entity Framework Core context for the CRM database, exposing entity sets over tables
 * and views and wrapping several database table-valued functions as composable queries. The
 * constructor passes a repository and a connection string to SqlDbContext unchanged. Callers read
 * the DbSet properties or call the function wrappers, add LINQ to the returned IQueryable, and the
 * query runs only when enumerated. Each function wrapper hands FromExpression an expression tree
 * of a call to itself, so EF Core can translate that call into SQL instead of running the method
 * body again.
 */
using Layers.Data.Models.PveCrm;
using Layers.Data.Models.PveCrm.Prilavel;
using Layers.Data.Models.PveCrm.Views;
using Layers.Data.Models.PveCrm.Views.Sms;
using Layers.Data.Models.Underly.View;
using Layers.Linq.Core;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using System.Linq.Expressions;

namespace Layers.Data.Core.Contexts
{
    /// <summary>
    /// Derives from SqlDbContext, so construction goes through that base; the members added here
    /// are public DbSet properties and IQueryable-returning wrappers, with no fields or overrides
    /// of their own.
    /// </summary>
    public class PveCrmContext : SqlDbContext
    {
        /// <summary>
        /// No checks are made here; both arguments reach SqlDbContext exactly as given.
        /// </summary>
        public PveCrmContext(SqlRepository repository, string connectionString) :
            base(repository, connectionString)
        {
        }

        #region 数据表

        /// <summary>
        /// EF Core finds public get/set DbSet properties when it builds the model, and the
        /// DbContext base assigns them on construction, so none are initialised here; by convention
        /// the property name is also the default table name, so renaming one can change which table
        /// it reads.
        /// </summary>
        public DbSet<ChannelAssign> ChannelAssigns { get; set; }
        public DbSet<Address> Addresses { get; set; }
        public DbSet<Advantage> Advantages { get; set; }
        public DbSet<ApplyTask> ApplyTasks { get; set; }
        public DbSet<BookAccount> BookAccounts { get; set; }
        public DbSet<Carrier> Carriers { get; set; }
        public DbSet<Certificate> Certificates { get; set; }
        public DbSet<Client> Clients { get; set; }
        public DbSet<ClientReport> ClientReports { get; set; }
        public DbSet<Coding> Codings { get; set; }
        public DbSet<Commission> Commissions { get; set; }
        public DbSet<Company> Companies { get; set; }
        public DbSet<Contact> Contacts { get; set; }
        public DbSet<Contract> Contracts { get; set; }
        public DbSet<Credit> Credits { get; set; }
        public DbSet<Dishonest> Dishonests { get; set; }
        public DbSet<PrilavelInterfaceSyncRecord> PrilavelInterfaceSyncRecords { get; set; }
        public DbSet<Enterprise> Enterprises { get; set; }
        public DbSet<EnterpriseRegister> EnterpriseRegisters { get; set; }
        public DbSet<EnumsDictionary> EnumsDictionaries { get; set; }
        public DbSet<FixedSupplier> FixedSuppliers { get; set; }
        public DbSet<FlowCredit> FlowCredits { get; set; }
        public DbSet<FlowCreditsLog> FlowCreditsLog { get; set; }
        public DbSet<Invoice> Invoices { get; set; }
        public DbSet<LogsHandOver> LogsHandOvers { get; set; }
        public DbSet<LogsOperating> LogsOperating { get; set; }
        public DbSet<MapsCertificate> MapsCertificate { get; set; }
        public DbSet<MapsEnterprise> MapsEnterprise { get; set; }
        public DbSet<MapsRegion> MapsRegion { get; set; }
        public DbSet<MapsSiteuser> MapsSiteuser { get; set; }
        public DbSet<MapsStructure> MapsStructure { get; set; }
        public DbSet<MapsTopN> MapsTopN { get; set; }
        public DbSet<nBrand> nBrands { get; set; }
        public DbSet<oAddress> oAddresses { get; set; }
        public DbSet<oContact> oContacts { get; set; }
        public DbSet<oDoor> oDoors { get; set; }
        public DbSet<oDriver> oDrivers { get; set; }
        public DbSet<Organization> Organizations { get; set; }
        public DbSet<oTransport> oTransports { get; set; }
        public DbSet<PcFile> PcFiles { get; set; }
        public DbSet<Person> Persons { get; set; }
        public DbSet<PrimaryKey> PrimaryKeys { get; set; }
        public DbSet<Project> Projects { get; set; }
        public DbSet<ProjectCompelete> ProjectCompeletes { get; set; }
        public DbSet<ProjectProduct> ProjectProducts { get; set; }
        public DbSet<ProjectReport> ProjectReports { get; set; }
        public DbSet<PublicRecord> PublicRecords { get; set; }
        public DbSet<Quote> Quotes { get; set; }
        public DbSet<Record> Records { get; set; }
        public DbSet<Region> Regions { get; set; }
        public DbSet<Relation> Relations { get; set; }
        public DbSet<Requirement> Requirements { get; set; }
        public DbSet<Sample> Samples { get; set; }
        public DbSet<SampleItem> SampleItems { get; set; }
        public DbSet<Site> Sites { get; set; }
        public DbSet<SitesLog> SitesLog { get; set; }
        public DbSet<SiteAccount> SiteAccounts { get; set; }
        public DbSet<SitesAddress> SitesAddress { get; set; }
        public DbSet<SitesBrand> SitesBrand { get; set; }
        public DbSet<SitesCertificate> SitesCertificate { get; set; }
        public DbSet<SitesCommission> SitesCommission { get; set; }
        public DbSet<SitesConduct> SitesConduct { get; set; }
        public DbSet<SitesContact> SitesContact { get; set; }
        public DbSet<SitesCredit> SitesCredit { get; set; }
        public DbSet<SitesFixedSupplier> SitesFixedSupplier { get; set; }
        public DbSet<SitesFlowCredit> SitesFlowCredit { get; set; }
        public DbSet<SitesMapEnterprise> SitesMapEnterprise { get; set; }
        public DbSet<SitesPartNumber> SitesPartNumber { get; set; }
        public DbSet<SitesRequirement> SitesRequirement { get; set; }
        public DbSet<SiteUser> SiteUsers { get; set; }
        public DbSet<Special> Specials { get; set; }
        public DbSet<StandardBrand> StandardBrands { get; set; }
        public DbSet<StandardPartNumber> StandardPartNumbers { get; set; }
        public DbSet<Structure> Structures { get; set; }
        public DbSet<Supplier> Suppliers { get; set; }
        public DbSet<SysNotice> SysNotice { get; set; }
        public DbSet<TraceComment> TraceComments { get; set; }
        public DbSet<TraceRecord> TraceRecords { get; set; }
        public DbSet<TradeSettlement> TradeSettlements { get; set; }
        public DbSet<vAddress> vAddresses { get; set; }
        public DbSet<vBrand> vBrands { get; set; }
        public DbSet<vComplaint> vComplaints { get; set; }
        public DbSet<vContract> vContracts { get; set; }
        public DbSet<vDishonest> vDishonests { get; set; }
        public DbSet<vEnterprise> vEnterprises { get; set; }
        public DbSet<vInvoice> vInvoices { get; set; }
        public DbSet<WareHouse> WareHouses { get; set; }
        public DbSet<Share> Shares { get; set; }
        public DbSet<MapsShare> MapsShares { get; set; }
        public DbSet<SharesAssistant> SharesAssistant { get; set; }
        public DbSet<ClientData> ClientData { get; set; }
        public DbSet<SupplierData> SupplierData { get; set; }
        public DbSet<MapsEnterpriseShareData> MapsEnterpriseShareData { get; set; }
        public DbSet<CreditFlowsApprovalLevel> CreditFlowsApprovalLevel { get; set; }
        public DbSet<EnterpriseIndusty> EnterpriseIndusty { get; set; }


        #endregion



        #region Sites模块相关

        /// <summary>
        /// Like the table sets above, these are picked up as entity sets; those that read views are
        /// queried the same way, with LINQ translated to SQL against the mapped view.
        /// </summary>
        public DbSet<SupplierSitesAssistant> SupplierSitesAssistant { get; set; } // SuppliersAssistant 供应商的协作者
        public DbSet<SupplierSitesOwner> SupplierSitesOwner { get; set; } // SuppliersOwner 供应商的负责人
        public DbSet<ClientSitesAssistant> ClientSitesAssistant { get; set; } // ClientsAssistant 客户的协作者
        public DbSet<SitesCompany> SitesCompany { get; set; } // SitesCompany 公司{设/客}
        public DbSet<StandardBrandsTopView> StandardBrandsTopView { get; set; } // StandardBrandsTopView 标准品牌
        public DbSet<StandardPartNumbersTopView> StandardPartNumbersTopView { get; set; } // StandardPartNumbersTopView 标准型号
        public DbSet<Admin> Admins { get; set; }
        public DbSet<AdminSitesTopView> AdminSitesTopView { get; set; } // AdminSitesTopView 销售
        public DbSet<SitesCreditTopView> SitesCreditTopView { get; set; } // SitesCreditTopView
        /// <summary>
        /// Credit increases and decreases come from separate sets, as they do in the function
        /// wrappers lower down, so a caller wanting both directions has to query the two and
        /// combine them.
        /// </summary>
        public DbSet<SitesCreditsStatisticsIncreaseView> SitesCreditsStatisticsIncreaseView { get; set; } // SitesCreditsStatisticsIncreaseView 客户信用额度变更情况-增加
        public DbSet<SitesCreditsStatisticsDecreaseView> SitesCreditsStatisticsDecreaseView { get; set; } // SitesCreditsStatisticsDecreaseView 客户信用额度变更情况-减少
        public DbSet<CreditsStatisticsIncreaseView> CreditsStatisticsIncreaseView { get; set; } // CreditsStatisticsIncreaseView 创建客户信用额度变更情况-增加
        public DbSet<CreditsStatisticsDecreaseView> CreditsStatisticsDecreaseView { get; set; } // CreditsStatisticsDecreaseView 创建客户信用额度变更情况-减少
        public DbSet<SitesClientTopView> SitesClientTopView { get; set; } // SitesClientTopView 客户site视图
        public DbSet<SitesSupplierTopView> SitesSupplierTopView { get; set; } // SitesSupplierTopView 供应商site视图
        public DbSet<ClientSitesOwnerTopView> ClientSitesOwnerTopView { get; set; } // ClientSitesOwnerTopView 客户的负责人视图
        public DbSet<ClientSitesAssistantsTopView> ClientSitesAssistantsTopView { get; set; } // ClientSitesAssistantsTopView 客户的协作者视图
        public DbSet<SupplierSitesOwnerTopView> SupplierSitesOwnerTopView { get; set; } // SupplierSitesOwnerTopView 供应商的负责人视图
        public DbSet<SupplierSitesAssistantsTopView> SupplierSitesAssistantsTopView { get; set; } // SupplierSitesAssistantsTopView 供应商的协作者视图
        public DbSet<SitesAllMapEnterpriseTopView> SitesAllMapEnterpriseTopView { get; set; } // SitesAllMapEnterpriseTopView 站点所有映射企业
        public DbSet<SuppliersView> SuppliersView { get; set; } // SuppliersView supplier 视图
        public DbSet<SupplierSitesOwnerView> SupplierSitesOwnerView { get; set; } // SupplierSitesOwnerView supplier 视图
        public DbSet<SitesClientsOwnerSharesView> SitesClientsOwnerSharesView { get; set; } // SitesClientsOwnerSharesView 我的客户-负责人
        public DbSet<SitesClientsAssistantSharesView> SitesClientsAssistantSharesView { get; set; } // SitesClientsAssistantSharesView 我的客户-协作者
        public DbSet<SitesSuppliersOwnerSharesView> SitesSuppliersOwnerSharesView { get; set; } // SitesSuppliersOwnerSharesView 我的供应商-负责人
        public DbSet<SitesSuppliersAssistantSharesView> SitesSuppliersAssistantSharesView { get; set; } // SitesSuppliersAssistantSharesView 我的供应商-协作者
        public DbSet<SiteMapsSharesView> SiteMapsSharesView { get; set; } // SiteMapsSharesView 站点与共享客户对接的站点
        public DbSet<CertificatesApplyTaskView> CertificatesApplyTaskView { get; set; } // CertificatesApplyTaskView 证件的走动情况

        #endregion

        #region VIPCRM通用报表视图

        /// <summary>
        /// The region grouping has no effect on the model; these are registered with EF Core
        /// exactly like every other DbSet property.
        /// </summary>
        public DbSet<ClientsView> ClientsView { get; set; } // 客户视图
        public DbSet<AdminsStationTopView> AdminsStationTopView { get; set; } // 按站点分组的客户| 供应商数量
        public DbSet<FirstFlowCreditsView> FirstFlowCreditsView { get; set; } // 初级授信
        #endregion

        #region VIPCRM中的视图转移到Vip企业服务中的CRM-结构

        /// <summary>
        /// These sets take no arguments; the parameterised address and contact lookups are the
        /// function wrappers below, which take a site ID and other values.
        /// </summary>
        public DbSet<ClientSitesAddressOutwardView> ClientSitesAddressOutwardView { get; set; } //查询通讯地址
        public DbSet<ClientSitesAssistantsVueView> ClientSitesAssistantsVueView { get; set; } // 查询协作者
        public DbSet<ClientSitesCreditsOutwardView> ClientSitesCreditsOutwardView { get; set; } // 查询信用
        public DbSet<ClientSitesMapEnterpriseOutwardView> ClientSitesMapEnterpriseOutwardView { get; set; } // 查询企业证件
        public DbSet<ClientSitesOwnerVueView> ClientSitesOwnerVueView { get; set; } // 查询负责人
        public DbSet<SupplierSitesAssistantsVueView> SupplierSitesAssistantsVueView { get; set; } // 查询协作者
        public DbSet<SupplierSitesOwnerVueView> SupplierSitesOwnerVueView { get; set; } // 查询负责人
        #endregion


        #region CRM函数

        #region 站点通讯地址函数
        /// <summary>
        /// 根据站点ID获取站点的通讯地址
        /// </summary>
        /// <param name="SiteID">站点ID</param>
        /// <param name="AddrStatus">状态如：0</param>
        /// <param name="AddrType">类型如：5</param>
        public IQueryable<ClientSitesAddressOutwardFunc> ClientSitesAddressOutwardFuncView(string SiteID, int AddrStatus, int AddrType)
        {
            // FromExpression takes the lambda as an expression tree, so the inner call to this
            // same method is recorded rather than run, and there is no recursion; EF Core turns
            // the recorded call into a table-valued function in SQL, which works only if the
            // method is mapped as a database function in the model. Example:
            // ClientSitesAddressOutwardFuncView("S1", 0, 5).Where(a => ...) builds one query with
            // S1, 0 and 5 captured as parameters and the filter composed on top, and nothing
            // reaches the database until it is enumerated.
            return FromExpression<ClientSitesAddressOutwardFunc>(() => ClientSitesAddressOutwardFuncView(SiteID, AddrStatus, AddrType));
        }
        #endregion

        #region 站点关联公司函数
        public IQueryable<ClientSitesRelationCompaniesOutwardFunc> ClientSitesRelationCompaniesOutwardFuncView(string SiteID)
        {
            // Same pattern with one argument: the closure captures the site ID and passes it
            // unchanged, with no null or empty check here, so the database function alone decides
            // what such a value returns.
            return FromExpression<ClientSitesRelationCompaniesOutwardFunc>(() => ClientSitesRelationCompaniesOutwardFuncView(SiteID));
        }
        #endregion
        #region 站点通讯录函数
        /// <summary>
        /// 站点通讯录函数
        /// </summary>
        public IQueryable<ClientSitesContactsOutwardFuncView> ClientSitesContactsOutwardFuncView(string SiteID, int AddrStatus)
        {
            // The generic argument names the result type, while the call inside the lambda binds
            // to this method because only the method can be invoked with these two arguments; both
            // share one name, so renaming either must keep the expression pointing at the method.
            return FromExpression<ClientSitesContactsOutwardFuncView>(() => ClientSitesContactsOutwardFuncView(SiteID, AddrStatus));
        }
        #endregion

        #region 隶属于某角色的员工列表
        /// <summary>
        /// 隶属于某角色的员工列表
        /// </summary>
        /// <param name="RoleIDs">角色</param>
        public IQueryable<AdminsByRoleFuncView> AdminsByRoleFuncView(string RoleIDs)
        {
            // RoleIDs is forwarded as one string exactly as received; nothing here splits or
            // validates it, and the same sharing of one name between the method and its result
            // type applies as above.
            return FromExpression<AdminsByRoleFuncView>(() => AdminsByRoleFuncView(RoleIDs));
        }
        #endregion


        #region 信用额度变更情况函数

        /// <summary>
        /// 客户信用额度变更情况-增加
        /// </summary>
        public IQueryable<ClientSitesSharedCreditsIncreaseFunc> ClientSitesSharedCreditsIncreaseFuncView(string clientID, string currency, string siteID)
        {
            // The site-scoped variants add siteID after clientID and currency; because the
            // captured call is what gets translated, the argument order inside the lambda must
            // match the declaration, or the function would receive the values in the wrong places.
            return FromExpression<ClientSitesSharedCreditsIncreaseFunc>(() => ClientSitesSharedCreditsIncreaseFuncView(clientID, currency, siteID));
        }
        /// <summary>
        /// 客户信用额度变更情况-减少
        /// </summary>
        public IQueryable<ClientSitesSharedCreditsDecreaseFunc> ClientSitesSharedCreditsDecreaseFuncView(string clientID, string currency, string siteID)
        {
            // Mirrors the increase wrapper argument for argument but targets a separate function
            // and result type, so increases and decreases are fetched by separate queries unless
            // the caller concatenates them.
            return FromExpression<ClientSitesSharedCreditsDecreaseFunc>(() => ClientSitesSharedCreditsDecreaseFuncView(clientID, currency, siteID));
        }
        /// <summary>
        /// 创建客户信用额度变更情况-增加
        /// </summary>
        public IQueryable<ClientSharedCreditsIncreaseFunc> ClientSharedCreditsIncreaseFuncView(string clientID, string currency)
        {
            // Client-level form: only clientID and currency are captured and no site argument is
            // passed; a caller can still add a Where clause, which EF Core composes onto the
            // function call.
            return FromExpression<ClientSharedCreditsIncreaseFunc>(() => ClientSharedCreditsIncreaseFuncView(clientID, currency));
        }
        /// <summary>
        /// 创建客户信用额度变更情况-减少
        /// </summary>
        public IQueryable<ClientSharedCreditsDecreaseFunc> ClientSharedCreditsDecreaseFuncView(string clientID, string currency)
        {
            // Like every wrapper here, this returns at once without touching the database; an
            // unmapped method or a failing function raises its error only when the query is
            // enumerated.
            return FromExpression<ClientSharedCreditsDecreaseFunc>(() => ClientSharedCreditsDecreaseFuncView(clientID, currency));
        }
        #endregion

        #endregion

    }
}
