/*
 * Checks each repository's database context without running a query: the catalog in its connection
 * string, the keys and value converters in its model, and the SQL that EF Core's ToQueryString
 * renders for its sets and table-valued functions. Four static helpers turn a repository or
 * context into a comparable string or count. Each fact builds a fresh repository, casts its
 * DbContext to the concrete context type and checks it through them. A wrong cast fails with
 * InvalidCastException. No reachable server is needed, since reading a connection string and
 * rendering SQL open no connection.
 */
using System;
using System.Linq;
using Hnut.Underly;
using Layers.Data.Core.Contexts;
using Layers.Data.Core.Sqls.Reponsitories;
using Layers.Data.Core.Sqls.Repositories;
using Layers.Linq.Core;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Soltetia.Underly;
using Xunit;

namespace Layers.Data.Core.Tests
{
    /// <summary>
    /// Each repository as a caller makes it: its connection string from src/appsettings.json, the
    /// model its mapping builds, and the SQL its sets and table functions translate to.
    /// </summary>
    public class RepositoryTests
    {
        /// <summary>
        /// Parses the context's connection string and returns only its Initial Catalog, so a test
        /// sees which database a repository targets. For example, a string containing Initial
        /// Catalog=PveWms gives "PveWms".
        /// </summary>
        static string Catalog(SqlRepository repository)
        {
            return new SqlConnectionStringBuilder(repository.DbContext.Database.GetConnectionString()).InitialCatalog;
        }

        /// <summary>
        /// Returns the primary key as its property names joined by commas in key order, e.g.
        /// "SiteID,Currency", or null for a keyless type. T must be mapped in the context:
        /// otherwise FindEntityType returns null and FindPrimaryKey on it throws a
        /// NullReferenceException.
        /// </summary>
        static string Key<T>(SqlDbContext context)
        {
            var key = context.Model.FindEntityType(typeof(T)).FindPrimaryKey();
            return key == null ? null : string.Join(",", key.Properties.Select(item => item.Name));
        }

        /// <summary>
        /// Counts, over every property of every entity type, those of CLR type Currency whose value
        /// converter stores a string. A property with no converter yields null through ?. and is
        /// skipped. A nullable property has ClrType Nullable&lt;Currency&gt;, so it is not counted
        /// either.
        /// </summary>
        static int CurrenciesByName(SqlDbContext context)
        {
            return context.Model.GetEntityTypes().SelectMany(item => item.GetProperties())
                .Count(item => item.ClrType == typeof(Currency) && item.GetValueConverter()?.ProviderClrType == typeof(string));
        }

        /// <summary>
        /// Requires the rendered SQL to select from the dbo-schema function of that name with an
        /// argument list that opens with a parameter. Arguments must therefore reach the function
        /// as parameters, not inlined literals; a call with no arguments would fail this check.
        /// </summary>
        static void AssertFunction(IQueryable query, string name)
        {
            Assert.Contains($"FROM [dbo].[{name}](@", query.ToQueryString());
        }

        /// <summary>
        /// Origin.Remote is a constant, so EF inlines it. The N'Remote' literal shows the Origin
        /// column holds the member name as Unicode text rather than its number. MapsTest's
        /// composite key lists MainID before SubID.
        /// </summary>
        [Fact]
        public void BvTester_stores_origin_by_name_and_keys_maps_by_pair()
        {
            var repository = new BvTesterRepository();
            var context = (BvTesterContext)repository.DbContext;

            Assert.Equal("BvTester", Catalog(repository));
            Assert.Contains("N'Remote'", context.Admins.Where(item => item.Origin == Origin.Remote).ToQueryString());
            Assert.Equal("MainID,SubID", Key<Models.BvTester.MapsTest>(context));
        }

        /// <summary>
        /// Twelve is the exact entity-type count of this model. [AdminsTopView] must appear without
        /// a schema: a configured schema would render [dbo].[AdminsTopView] and fail the Contains
        /// check.
        /// </summary>
        [Fact]
        public void PveWorkflow_maps_its_tables_and_view()
        {
            var repository = new PveWorkflowRepository();
            var context = (PveWorkflowContext)repository.DbContext;

            Assert.Equal("PveWorkflow", Catalog(repository));
            Assert.Equal(12, context.Model.GetEntityTypes().Count());
            Assert.Contains("FROM [AdminsTopView]", context.AdminsTopView.ToQueryString());
        }

        /// <summary>
        /// The repository name PvWms differs from the catalog it reads, PveWms; this fact pins that
        /// pairing along with an exact count of thirteen entity types.
        /// </summary>
        [Fact]
        public void PvWms_reads_the_PveWms_entry()
        {
            var repository = new PvWmsRepository();

            Assert.Equal("PveWms", Catalog(repository));
            Assert.Equal(13, repository.DbContext.Model.GetEntityTypes().Count());
            Assert.Contains("FROM [Storages]", ((PveWmsContext)repository.DbContext).Storages.ToQueryString());
        }

        /// <summary>
        /// Each function takes one string argument. "R1,R2" reaches GetAdminsByRoleFuncView as a
        /// single string parameter, not as two values.
        /// </summary>
        [Fact]
        public void PveStandard_calls_its_four_table_functions()
        {
            var repository = new PveStandardRepository();
            var context = (PveStandardContext)repository.DbContext;

            Assert.Equal("PveStandard", Catalog(repository));
            AssertFunction(context.GetStandardPartnumbersFuncView("LM358"), "GetStandardPartnumbersFuncView");
            AssertFunction(context.GetStandardPartnumbersForPluginFuncView("LM358"), "GetStandardPartnumbersForPluginFuncView");
            AssertFunction(context.MyCategoriesFuncView("C1"), "MyCategoriesFuncView");
            AssertFunction(context.GetAdminsByRoleFuncView("R1,R2"), "GetAdminsByRoleFuncView");
        }

        /// <summary>
        /// OriginalDataRepository uses the PveStandardContext type against the OrgData catalog.
        /// Assert.IsType demands that exact type, so a context derived from it would fail here.
        /// </summary>
        [Fact]
        public void OriginalData_opens_a_standard_context_on_OrgData()
        {
            var repository = new OriginalDataRepository();

            Assert.Equal("OrgData", Catalog(repository));
            Assert.Contains("FROM [Brands]", Assert.IsType<PveStandardContext>(repository.DbContext).Brands.ToQueryString());
        }

        [Fact]
        public void VAERP_maps_the_purchase_table()
        {
            var repository = new VAERPRepository();

            Assert.Equal("VAERP", Catalog(repository));
            Assert.Contains("FROM [PRILAVELPurchase]", ((VAERPContext)repository.DbContext).PRILAVELPurchase.ToQueryString());
        }

        /// <summary>
        /// V_LP has an ID property that EF would take as key by convention, yet Key returns null,
        /// so this context maps it keyless. Its set still reads from [V_LP].
        /// </summary>
        [Fact]
        public void PRILAVELErpV4_reads_keyless_V_LP_and_its_function()
        {
            var repository = new PRILAVELErpV4Repository();
            var context = (PRILAVELErpV4Context)repository.DbContext;

            Assert.Equal("PRILAVELErpV4", Catalog(repository));
            Assert.Null(Key<Models.PveStandard.View.V_LP>(context));
            Assert.Contains("FROM [V_LP]", context.V_LP.ToQueryString());
            AssertFunction(context.GetStandardPartnumbersForLPFuncView("LM358"), "GetStandardPartnumbersForLPFuncView");
        }

        [Fact]
        public void PvData_maps_partnumbers_and_logs()
        {
            var repository = new PvDataRepository();
            var context = (PvDataContext)repository.DbContext;

            Assert.Equal("PvData", Catalog(repository));
            Assert.Contains("FROM [StandardPartnumbersForPlugin]", context.StandardPartnumbersForPlugin.ToQueryString());
            Assert.Contains("FROM [Logs_TalmetorByName]", context.Logs_TalmetorByName.ToQueryString());
            Assert.Contains("FROM [Logs_TalmetorByKeyword]", context.Logs_TalmetorByKeyword.ToQueryString());
        }

        [Fact]
        public void PveBcs_maps_units_currencies_regions_and_invoices()
        {
            var repository = new PveBcsRepository();
            var context = (PveBcsContext)repository.DbContext;

            Assert.Equal("PveBcs", Catalog(repository));
            Assert.Contains("FROM [Units]", context.Units.ToQueryString());
            Assert.Contains("FROM [Currencies]", context.Currencies.ToQueryString());
            Assert.Contains("FROM [Regions]", context.Regions.ToQueryString());
            Assert.Contains("FROM [Invoices]", context.Invoices.ToQueryString());
        }

        /// <summary>
        /// PveCrm stores fourteen Currency properties as strings. ClientSitesCreditsOutwardView is
        /// keyless here, while PveSms keys it by SiteID and Currency, so each context configures
        /// the same class its own way. The credit functions take the currency as a string such as
        /// "USD", and the address function takes two integers after the site ID.
        /// </summary>
        [Fact]
        public void PveCrm_maps_currencies_keys_views_and_functions()
        {
            var repository = new PveCrmRepository();
            var context = (PveCrmContext)repository.DbContext;

            Assert.Equal("PveCrm", Catalog(repository));
            Assert.Equal(14, CurrenciesByName(context));
            Assert.Equal("SiteID,CompanyID", Key<Models.PveCrm.SitesCompany>(context));
            Assert.Equal("AdminID", Key<Models.PveCrm.Views.AdminsByRoleFuncView>(context));
            Assert.Null(Key<Models.Underly.View.ClientSitesCreditsOutwardView>(context));
            Assert.Null(Key<Models.PveCrm.Prilavel.ClientData>(context));
            Assert.Null(Key<Models.PveCrm.Prilavel.SupplierData>(context));
            Assert.Null(Key<Models.PveCrm.Views.ClientSharedCreditsIncreaseFunc>(context));
            AssertFunction(context.ClientSitesAddressOutwardFuncView("S1", 0, 5), "ClientSitesAddressOutwardFuncView");
            AssertFunction(context.ClientSitesRelationCompaniesOutwardFuncView("S1"), "ClientSitesRelationCompaniesOutwardFuncView");
            AssertFunction(context.ClientSitesContactsOutwardFuncView("S1", 0), "ClientSitesContactsOutwardFuncView");
            AssertFunction(context.AdminsByRoleFuncView("R1"), "AdminsByRoleFuncView");
            AssertFunction(context.ClientSitesSharedCreditsIncreaseFuncView("C1", "USD", "S1"), "ClientSitesSharedCreditsIncreaseFuncView");
            AssertFunction(context.ClientSitesSharedCreditsDecreaseFuncView("C1", "USD", "S1"), "ClientSitesSharedCreditsDecreaseFuncView");
            AssertFunction(context.ClientSharedCreditsIncreaseFuncView("C1", "USD"), "ClientSharedCreditsIncreaseFuncView");
            AssertFunction(context.ClientSharedCreditsDecreaseFuncView("C1", "USD"), "ClientSharedCreditsDecreaseFuncView");
        }

        /// <summary>
        /// The counts are exact: four here, fourteen in PveCrm, eight in PveRfq. A Currency
        /// property added with a string converter raises the count; one mapped without a converter
        /// is not counted.
        /// </summary>
        [Fact]
        public void PveDaily_maps_currencies_keys_and_functions()
        {
            var repository = new PveDailyRepository();
            var context = (PveDailyContext)repository.DbContext;

            Assert.Equal("PveDaily", Catalog(repository));
            Assert.Equal(4, CurrenciesByName(context));
            Assert.Equal("SiteID", Key<Models.PveDaily.Views.CverdueVisitView>(context));
            Assert.Equal("BrandID", Key<Models.PveDaily.Views.AdminBrandsOutwardFunc>(context));
            Assert.Equal("ClientID", Key<Models.PveDaily.Views.SupplierQuoteCrmView>(context));
            Assert.Equal("AdminID", Key<Models.PveDaily.Views.AdminsByRoleFuncView>(context));
            AssertFunction(context.SiteAdminsOutwardFuncView("S1"), "SiteAdminsOutwardFuncView");
            AssertFunction(context.AdminSitesOutwardFuncView("A1"), "AdminSitesOutwardFuncView");
            AssertFunction(context.AdminBrandsOutwardFuncView("A1"), "AdminBrandsOutwardFuncView");
            AssertFunction(context.AdminBrandSitesOutwardFuncView("A1"), "AdminBrandSitesOutwardFuncView");
            AssertFunction(context.AdminsByRoleFuncView("R1"), "AdminsByRoleFuncView");
        }

        /// <summary>
        /// Admin is keyed by ID, as the naming convention would give, while MyLeadersFuncView's
        /// result type is keyed by AdminID.
        /// </summary>
        [Fact]
        public void PveErm_keys_admins_and_calls_its_functions()
        {
            var repository = new PveErmRepository();
            var context = (PveErmContext)repository.DbContext;

            Assert.Equal("PveErm", Catalog(repository));
            Assert.Equal("ID", Key<Models.PveErm.Admin>(context));
            Assert.Equal("AdminID", Key<Models.PveErm.Views.MyLeadersFuncView>(context));
            AssertFunction(context.MyAdminsFuncView("A1"), "MyAdminsFuncView");
            AssertFunction(context.MyLeadersFuncView("A1"), "MyLeadersFuncView");
        }

        /// <summary>
        /// MapAssign's composite key puts InquiryID before QuoterID. The QPrices property Currency1
        /// is stored by name too, so filtering on Currency.HKD renders the literal N'HKD'.
        /// </summary>
        [Fact]
        public void PveRfq_maps_assignments_views_currencies_and_functions()
        {
            var repository = new PveRfqRepository();
            var context = (PveRfqContext)repository.DbContext;

            Assert.Equal("PveRfq", Catalog(repository));
            Assert.Equal("InquiryID,QuoterID", Key<Models.PveRfq.MapAssign>(context));
            Assert.Null(Key<Models.PveRfq.Views.SalesStatsCountView>(context));
            Assert.Null(Key<Models.PveRfq.Views.Erm.AdminRolesView>(context));
            Assert.Equal(8, CurrenciesByName(context));
            Assert.Contains("N'HKD'", context.QPrices.Where(item => item.Currency1 == Currency.HKD).ToQueryString());
            AssertFunction(context.MyInquiriesFuncView("A1"), "MyInquiriesFuncView");
            AssertFunction(context.MyInquiriesAssistantFuncView("A1"), "MyInquiriesAssistantFuncView");
        }

        /// <summary>
        /// The statistics functions take numeric-looking arguments such as "1" and "10" as strings,
        /// and each still reaches the function as a parameter.
        /// </summary>
        [Fact]
        public void PveSms_keys_credits_by_site_and_currency_and_calls_its_functions()
        {
            var repository = new PveSmsRepository();
            var context = (PveSmsContext)repository.DbContext;

            Assert.Equal("PveSms", Catalog(repository));
            Assert.Equal("SiteID,Currency", Key<Models.Underly.View.ClientSitesCreditsOutwardView>(context));
            Assert.Equal("SiteID", Key<Models.PveSms.Views.SiteInfoForSalesQuoteFunc>(context));
            AssertFunction(context.OrderDateStatisticFuncView("Client", "1", "10"), "OrderDateStatisticFuncView");
            AssertFunction(context.OrderModelStatisticFuncView("S1"), "OrderModelStatisticFuncView");
            AssertFunction(context.PartNumberStatisticFuncView("S1", "1", "10"), "PartNumberStatisticFuncView");
            AssertFunction(context.BrandStatisticFuncView("S1", "1", "10"), "BrandStatisticFuncView");
            AssertFunction(context.OrderStatsForDailyFuncView("O1", "1", "10"), "OrderStatsForDailyFuncView");
            AssertFunction(context.SiteInfoForSalesQuoteFuncView("C1"), "SiteInfoForSalesQuoteFuncView");
        }

        /// <summary>
        /// Reads BookAccount's Currency converter straight from the model. Writing Currency.USD
        /// renders N'USD', reading "USD" gives Currency.USD, and an unknown name like "XYZ" must
        /// throw ArgumentException rather than yield some member. Without a converter on that
        /// property, GetValueConverter returns null and the calls after it throw.
        /// </summary>
        [Fact]
        public void Currency_is_written_and_read_by_name_and_an_unknown_name_fails()
        {
            var context = (PveCrmContext)new PveCrmRepository().DbContext;
            var converter = context.Model.FindEntityType(typeof(Models.PveCrm.BookAccount)).FindProperty("Currency").GetValueConverter();

            Assert.Contains("N'USD'", context.BookAccounts.Where(item => item.Currency == Currency.USD).ToQueryString());
            Assert.Equal(Currency.USD, converter.ConvertFromProvider("USD"));
            Assert.Throws<ArgumentException>(() => converter.ConvertFromProvider("XYZ"));
        }
    }
}
