/*
 * Maps a daily-work database to Entity Framework Core, with sets for the tables (projects,
 * samples, traces, work planning, reports and files), further sets over views, and five methods
 * that expose parameterised database functions as queryables. Callers compose LINQ on these
 * members, and EF Core turns each query into SQL sent over the connection that the constructor
 * hands on to SqlDbContext.
 */
using Layers.Data.Models.PveDaily;
using Layers.Data.Models.PveDaily.Views;
using Layers.Linq.Core;
using Microsoft.EntityFrameworkCore;
using System.Linq;

namespace Layers.Data.Core.Contexts
{
    /// <summary>
    /// EF Core finds each DbSet property below by convention and adds it to the model. Without
    /// other configuration, the table or view name comes from the property name, not from the type
    /// name.
    /// </summary>
    public class PveDailyContext : SqlDbContext
    {
        /// <summary>
        /// Adds no setup of its own, so which server and which repository a context uses is fixed
        /// when it is created.
        /// </summary>
        public PveDailyContext(SqlRepository repository, string connectionString) : base(repository, connectionString)
        {
        }

        public DbSet<Project> Projects { get; set; }
        public DbSet<Sample> Samples { get; set; }
        public DbSet<SampleItem> SampleItems { get; set; }
        public DbSet<SampleWaybill> SampleWaybills { get; set; }
        public DbSet<PcFile> PcFiles { get; set; }
        public DbSet<ProjectProduct> ProjectProducts { get; set; }
        public DbSet<ProjectPrductCompete> ProjectPrductCompetes { get; set; }
        public DbSet<Report> Reports { get; set; }
        public DbSet<TraceRecord> TraceRecords { get; set; }
        public DbSet<TraceRead> TraceReads { get; set; }
        public DbSet<TraceStaff> TraceStaffs { get; set; }
        public DbSet<TraceComment> TraceComments { get; set; }
        public DbSet<WorkCalendar> WorkCalendars { get; set; }
        public DbSet<WorkTask> WorkTasks { get; set; }
        public DbSet<WorkReport> WorkReports { get; set; }
        public DbSet<WorkReportRecord> WorkReportRecords { get; set; }
        public DbSet<ApplyTask> ApplyTasks { get; set; }
        public DbSet<Category> Categories { get; set; }
        public DbSet<ProjectStatistic> ProjectStatistics { get; set; }
        public DbSet<File> Files { get; set; }
        public DbSet<DesignStatusLog> DesignStatusLogs { get; set; }


        //自定义视图
        public IQueryable<SiteAdminsOutwardFunc> SiteAdminsOutwardFuncView(string SiteID)
            => this.FromExpression(() => SiteAdminsOutwardFuncView(SiteID));
        /// <summary>
        /// The call inside the lambda is never run. FromExpression takes it as an expression tree,
        /// and EF Core translates it into the mapped database function, so the method does not
        /// recurse. The query only translates if the method is registered as a function in the
        /// model.
        /// </summary>
        public IQueryable<AdminSitesOutwardFunc> AdminSitesOutwardFuncView(string adminID)
            => this.FromExpression(() => AdminSitesOutwardFuncView(adminID));
        public IQueryable<AdminBrandsOutwardFunc> AdminBrandsOutwardFuncView(string adminID)
            => this.FromExpression(() => AdminBrandsOutwardFuncView(adminID));
        public IQueryable<AdminBrandSitesOutwardFunc> AdminBrandSitesOutwardFuncView(string adminID)
            => this.FromExpression(() => AdminBrandSitesOutwardFuncView(adminID));
        /// <summary>
        /// All role IDs travel in one string argument, so any splitting of that string happens in
        /// the database function, not here.
        /// </summary>
        public IQueryable<AdminsByRoleFuncView> AdminsByRoleFuncView(string RoleIDs)
            => this.FromExpression(() => AdminsByRoleFuncView(RoleIDs));
        public DbSet<ClientsTopView> ClientsTopView { get; set; }
        public DbSet<SuppliersTopView> SuppliersTopView { get; set; }
        public DbSet<StandardBrandsTopView> StandardBrandsTopView { get; set; }
        public DbSet<StandardPartNumbersTopView> StandardPartNumbersTopView { get; set; }
        public DbSet<SitesTopView> SitesTopView { get; set; }
        /// <summary>
        /// Unlike its neighbours, this property name is plural, so by default the mapped name is
        /// CompaniesTopViews unless the type sets its own.
        /// </summary>
        public DbSet<CompaniesTopView> CompaniesTopViews { get; set; }
        public DbSet<ClientSitesAssistantsTopView> ClientSitesAssistantsTopView { get; set; }
        public DbSet<AdminsTopView> AdminsTopView { get; set; }
        public DbSet<ClientSitesContactsTopView> ClientSitesContactsTopView { get; set; }
        public DbSet<ClientSitesAddressTopView> ClientSitesAddressTopView { get; set; }
        public DbSet<TraceRecordsView> TraceRecordsView { get; set; }
        public DbSet<StaffsTopView> StaffsTopView { get; set; }
        public DbSet<SupplierQuoteCrmView> SupplierQuoteCrmView { get; set; }
        public DbSet<CverdueVisitView> CverdueVisitView { get; set; }
        /// <summary>
        /// The property name starts in lower case, and the default mapping name follows the
        /// property, so renaming it to match the others can change what it maps to.
        /// </summary>
        public DbSet<StandardPartnumbersForPluginTopView> standardPartnumbersForPluginTopViews { get; set; }
        public DbSet<BrandPMTopView> BrandPMTopView { get; set; }
        public DbSet<EnterpriseIndustryTopView> EnterpriseIndustryTopView { get; set; }
        public DbSet<SiteMapsSharesView> SiteMapsSharesView { get; set; }
        public DbSet<ClientSitesMapEnterpriseView> ClientSitesMapEnterpriseView { get; set; }
        public DbSet<SitesBrandsView> SitesBrandsView { get; set; }
        public DbSet<SitesPartNumbersView> SitesPartNumbersView { get; set; }

    }
}
