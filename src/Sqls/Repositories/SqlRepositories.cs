/*
 * Defines one repository per database, each pairing a context class with a connection string entry
 * looked up by name in configuration. InitDbContext builds the context. Most repositories also
 * override OnModelCreating to finish the EF Core model: giving keys to views and function results,
 * marking others keyless, and storing Currency enum properties as text. A keyed read model is
 * tracked by the key chosen here, so that key must be unique in the rows it returns. Keyless types
 * can be queried but not tracked or saved.
 */
using Soltetia.Configuration;
using Layers.Data.Core.Contexts;
using Layers.Data.Models.PveCrm;
using Layers.Data.Models.PveCrm.Views;
using Layers.Data.Models.PveDaily.Views;
using Layers.Data.Models.Underly.View;
using Layers.Linq.Core;
using Microsoft.EntityFrameworkCore;
using System;
using System.Linq.Expressions;

namespace Layers.Data.Core.Sqls.Repositories
{
    public class PRILAVELErpV4Repository : SqlRepository
    {
        public PRILAVELErpV4Repository() { }
        /// <summary>
        /// Creates this repository's context from the PRILAVELErpV4 entry; the other repositories
        /// differ here only in context type and entry name.
        /// </summary>
        protected override SqlDbContext InitDbContext()
        {
            return new PRILAVELErpV4Context(this, ConfigurationManager.ConnectionStrings["PRILAVELErpV4"]);
        }
        protected override void OnModelCreating(ModelBuilder builder)
        {
            // V_LP is mapped without a key. Otherwise EF Core would refuse to build the model
            // unless it could find a key property by convention.
            builder.Entity<Layers.Data.Models.PveStandard.View.V_LP>(_ =>
            {
                _.HasNoKey();
            });

            // The base model setup runs after the settings made above.
            base.OnModelCreating(builder);
        }

    }
    /// <summary>
    /// This and the next two repositories add no model settings of their own, only a context type
    /// and a connection string entry.
    /// </summary>
    public class OriginalDataRepository : SqlRepository
    {
        public OriginalDataRepository() { }
        protected override SqlDbContext InitDbContext()
        {
            return new PveStandardContext(this, ConfigurationManager.ConnectionStrings["OrgData"]);
        }
    }
    public class PvDataRepository : SqlRepository
    {
        public PvDataRepository() { }
        protected override SqlDbContext InitDbContext()
        {
            return new PvDataContext(this, ConfigurationManager.ConnectionStrings["PvData"]);
        }
    }
    public class PveBcsRepository : SqlRepository
    {
        public PveBcsRepository() { }
        protected override SqlDbContext InitDbContext()
        {
            return new PveBcsContext(this, ConfigurationManager.ConnectionStrings["PveBcs"]);
        }
    }
    public class PveCrmRepository : SqlRepository
    {
        public PveCrmRepository() { }
        protected override void OnModelCreating(ModelBuilder builder)
        {
            // Writes a Currency as its member name, so a member named X is stored as the text X,
            // and reads the text back with Enum.Parse. Parse throws on text that matches no member
            // name or number, so such a column value fails when its row loads.
            var converter = new Microsoft.EntityFrameworkCore.Storage.ValueConversion.ValueConverter<Hnut.Underly.Currency, string>(item => item.ToString(), item =>
             (Hnut.Underly.Currency)Enum.Parse(typeof(Hnut.Underly.Currency), item));
            // Tracked by AdminID, so two rows with the same AdminID in one tracking query resolve
            // to a single instance.
            builder.Entity<Layers.Data.Models.PveCrm.Views.AdminsByRoleFuncView>().HasKey(item => item.AdminID);
            // The keyless types below are read-only through this context: they can be queried but
            // never tracked, updated or saved.
            builder.Entity<ClientSitesCreditsOutwardView>().HasNoKey();
            builder.Entity<Layers.Data.Models.PveCrm.Prilavel.ClientData>().HasNoKey();
            builder.Entity<Layers.Data.Models.PveCrm.Prilavel.SupplierData>().HasNoKey();
            // A composite key: rows (1, 7) and (1, 8) are different entities because SiteID and
            // CompanyID must both match.
            builder.Entity<SitesCompany>().HasKey(item => new { item.SiteID, item.CompanyID });
            builder.Entity<ClientSitesSharedCreditsIncreaseFunc>().HasNoKey();
            builder.Entity<ClientSitesSharedCreditsDecreaseFunc>().HasNoKey();
            builder.Entity<ClientSharedCreditsIncreaseFunc>().HasNoKey();
            builder.Entity<ClientSharedCreditsDecreaseFunc>().HasNoKey();

            // Every Currency property configured from here on uses the one converter. Entities
            // with two currency properties, such as EnterpriseRegister and FlowCredit, need a line
            // for each.
            builder.Entity<EnterpriseRegister>()
                .Property(item => item.Currency).HasConversion(converter);
            builder.Entity<EnterpriseRegister>()
                .Property(item => item.RegistCurrency).HasConversion(converter);
            builder.Entity<Commission>()
                           .Property(item => item.Currency).HasConversion(converter);
            builder.Entity<BookAccount>()
               .Property(item => item.Currency).HasConversion(converter);
            // The generic form names string as the stored type, which the converter already
            // produces, so it maps the same way as the plain HasConversion(converter) calls above.
            builder.Entity<FlowCredit>()
                .Property(item => item.Currency).HasConversion<string>(converter);
            builder.Entity<FlowCredit>()
                .Property(item => item.Currency1).HasConversion<string>(converter);
            builder.Entity<FlowCreditsLog>()
               .Property(item => item.Currency).HasConversion<string>(converter);
            builder.Entity<FlowCreditsLog>()
               .Property(item => item.Currency1).HasConversion<string>(converter);
            builder.Entity<FirstFlowCreditsView>()
              .Property(item => item.Currency).HasConversion<string>(converter);
            builder.Entity<FirstFlowCreditsView>()
                .Property(item => item.Currency1).HasConversion<string>(converter);
            builder.Entity<SitesCreditsStatisticsIncreaseView>()
                .Property(item => item.Currency).HasConversion<string>(converter);
            builder.Entity<SitesCreditsStatisticsDecreaseView>()
                .Property(item => item.Currency).HasConversion<string>(converter);

            builder.Entity<CreditsStatisticsIncreaseView>()
                .Property(item => item.Currency).HasConversion<string>(converter);
            builder.Entity<CreditsStatisticsDecreaseView>()
                .Property(item => item.Currency).HasConversion<string>(converter);
            // The base setup runs last, after the keys, keyless types and conversions above.
            base.OnModelCreating(builder);
        }
        protected override SqlDbContext InitDbContext()
        {
            return new PveCrmContext(this, ConfigurationManager.ConnectionStrings["PveCrm"]);
        }

    }
    public class PveDailyRepository : SqlRepository
    {
        public PveDailyRepository() { }
        protected override void OnModelCreating(ModelBuilder builder)
        {
            var converter = new Microsoft.EntityFrameworkCore.Storage.ValueConversion.ValueConverter<Hnut.Underly.Currency, string>(item => item.ToString(), item =>
            (Hnut.Underly.Currency)Enum.Parse(typeof(Hnut.Underly.Currency), item));


            // Single-column keys on read models: if CverdueVisitView returned two rows with the
            // same SiteID, a tracking query would hand back the first instance twice, so each of
            // these columns must be unique in a result.
            builder.Entity<SupplierQuoteCrmView>().HasKey(item => item.ClientID);
            builder.Entity<CverdueVisitView>().HasKey(item => item.SiteID);
            builder.Entity<AdminSitesOutwardFunc>().HasKey(item => item.SiteID);
            builder.Entity<AdminBrandsOutwardFunc>().HasKey(item => item.BrandID);
            builder.Entity<AdminBrandSitesOutwardFunc>().HasKey(item => item.BrandID);
            // The CRM repository marks this view keyless, while here it is keyed by SiteID and the
            // SMS repository keys it by SiteID with Currency; each setting applies to the model it
            // is made in.
            builder.Entity<ClientSitesCreditsOutwardView>().HasKey(item => item.SiteID);
            builder.Entity<Layers.Data.Models.PveDaily.Views.AdminsByRoleFuncView>().HasKey(item => item.AdminID);

            // Project, project product and competitor entities and SupplierQuoteCrmView store
            // Currency as text. SupplierQuoteCrmView is also keyed above; the key and the
            // conversion are separate settings on one entity type.
            builder.Entity<Layers.Data.Models.PveDaily.Project>()
               .Property(item => item.Currency).HasConversion<string>(converter);
            builder.Entity<Layers.Data.Models.PveDaily.ProjectProduct>()
                .Property(item => item.Currency).HasConversion<string>(converter);
            builder.Entity<Layers.Data.Models.PveDaily.ProjectPrductCompete>()
                .Property(item => item.Currency).HasConversion<string>(converter);
            builder.Entity<SupplierQuoteCrmView>()
                .Property(item => item.Currency).HasConversion<string>(converter);
            base.OnModelCreating(builder);
        }
        protected override SqlDbContext InitDbContext()
        {
            return new PveDailyContext(this, ConfigurationManager.ConnectionStrings["PveDaily"]);
        }

    }
    public class PveErmRepository : SqlRepository
    {
        public PveErmRepository() { }
        /// <summary>
        /// Creates the context from the PveErm entry.
        /// </summary>
        protected override SqlDbContext InitDbContext()
        {
            return new PveErmContext(this, ConfigurationManager.ConnectionStrings["PveErm"]);
        }
        protected override void OnModelCreating(ModelBuilder builder)
        {
            // Admin is keyed by ID explicitly, and the two function views by AdminID, so each
            // AdminID must appear once per result.
            builder.Entity<Layers.Data.Models.PveErm.Admin>().HasKey(item => item.ID);
            builder.Entity<Layers.Data.Models.PveErm.Views.MyLeadersFuncView>().HasKey(item => item.AdminID);

            builder.Entity<Layers.Data.Models.PveErm.Views.MyAdminsFuncView>().HasKey(item => item.AdminID);
            base.OnModelCreating(builder);
        }

    }
    public class PveRfqRepository : SqlRepository
    {
        public PveRfqRepository() { }
        protected override SqlDbContext InitDbContext()
        {
            return new PveRfqContext(this, ConfigurationManager.ConnectionStrings["PveRfq"]);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // A row is identified by inquiry and quoter together, so one inquiry can map to many
            // quoters and one quoter to many inquiries, while each pair stands for one entity.
            modelBuilder.Entity<Layers.Data.Models.PveRfq.MapAssign>().HasKey(item => new { item.InquiryID, item.QuoterID });

            // Site, function, statistics and admin-role views are mapped keyless, so they are
            // read-only here.
            modelBuilder.Entity<Layers.Data.Models.PveRfq.Views.Crm.SitesBrandView>().HasNoKey();
            modelBuilder.Entity<Layers.Data.Models.PveRfq.Views.Crm.SitesPartNumberView>().HasNoKey();

            modelBuilder.Entity<Layers.Data.Models.PveRfq.FuncViews.MyInquiriesFuncView>().HasNoKey();
            modelBuilder.Entity<Layers.Data.Models.PveRfq.FuncViews.MyInquiriesAssistantFuncView>().HasNoKey();


            modelBuilder.Entity<Layers.Data.Models.PveRfq.Views.SalesStatsCountView>().HasNoKey();
            modelBuilder.Entity<Layers.Data.Models.PveRfq.Views.PurchaseStatsCountView>().HasNoKey();


            modelBuilder.Entity<Layers.Data.Models.PveRfq.Views.Erm.AdminRolesView>().HasNoKey();
            // Same name-as-text converter as in the CRM and daily repositories, built here for the
            // RFQ entities below.
            var converter = new Microsoft.EntityFrameworkCore.Storage.ValueConversion.ValueConverter<Hnut.Underly.Currency, string>(item => item.ToString(), item =>
  (Hnut.Underly.Currency)Enum.Parse(typeof(Hnut.Underly.Currency), item));

            modelBuilder.Entity<Layers.Data.Models.PveRfq.Views.Sms.TradeOrderItemsUPriceOutwardView>()
    .Property(item => item.Currency).HasConversion<string>(converter);

            modelBuilder.Entity<Layers.Data.Models.PveRfq.InquiryBom>()
          .Property(item => item.Currency).HasConversion<string>(converter);
            modelBuilder.Entity<Layers.Data.Models.PveRfq.InquiryItem>()
                .Property(item => item.Currency).HasConversion(converter);
            modelBuilder.Entity<Layers.Data.Models.PveRfq.MyPartNumber>()
                .Property(item => item.Currency).HasConversion(converter);
            modelBuilder.Entity<Layers.Data.Models.PveRfq.QPrice>()
                .Property(item => item.Currency).HasConversion<string>(converter);
            // QPrice has two currency properties, Currency and Currency1, and each gets the
            // converter on its own line.
            modelBuilder.Entity<Layers.Data.Models.PveRfq.QPrice>()
                .Property(item => item.Currency1).HasConversion<string>(converter);
            modelBuilder.Entity<Layers.Data.Models.PveRfq.MyPartNumber>()
                .Property(item => item.Currency).HasConversion(converter);

            // Supplier inquiry and quote rows keep their currency as text too.
            modelBuilder.Entity<Layers.Data.Models.PveRfq.SupplierInquiry>()
                .Property(item => item.Currency).HasConversion<string>(converter);
            modelBuilder.Entity<Layers.Data.Models.PveRfq.SupplierQuote>()
                .Property(item => item.Currency).HasConversion<string>(converter);

            base.OnModelCreating(modelBuilder);
        }
    }

    public class PveSmsRepository : SqlRepository
    {
        public PveSmsRepository() { }
        protected override SqlDbContext InitDbContext()
        {
            return new PveSmsContext(this, ConfigurationManager.ConnectionStrings["PveSms"]);
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Keyed by SiteID and Currency, so one site appears once per currency: site 5 in two
            // currencies gives two tracked entities.
            modelBuilder.Entity<ClientSitesCreditsOutwardView>().HasKey(item => new { item.SiteID, item.Currency });
            // Keyed by SiteID alone, so each site must appear at most once in a result.
            modelBuilder.Entity<Layers.Data.Models.PveSms.Views.SiteInfoForSalesQuoteFunc>().HasKey(item => item.SiteID);
        }
    }
}
