/*
 * Exposes the tables, views and table-valued functions of one database to Entity Framework Core.
 * Like the sibling contexts, it forwards its repository and connection string to SqlDbContext and
 * adds no model configuration of its own, so each DbSet is mapped by convention or by entity
 * attributes. The function wrappers return deferred queries that compose with these sets, so a
 * combined LINQ query costs one round trip.
 */
using Layers.Data.Models.PveStandard;
using Layers.Data.Models.PveStandard.View;
using Layers.Data.Models.PveStandard.View.Crm;
using Layers.Data.Models.PvData;
using Layers.Linq.Core;
using Microsoft.EntityFrameworkCore;
using System.Linq;

namespace Layers.Data.Core.Contexts
{
    public class PveStandardContext : SqlDbContext
    {
        public PveStandardContext(SqlRepository repository, string connectionString) : base(repository, connectionString)
        {
        }

        #region 配置表
        public DbSet<Category> Categories { get; set; }
        public DbSet<Property> Properties { get; set; }
        public DbSet<PropertyGroups> PropertyGroups { get; set; }
        public DbSet<CategoryProduct> CategoriesProduct { get; set; }
        public DbSet<CategoryProperty> CategoriesProperty { get; set; }
        public DbSet<Brand> Brands { get; set; }
        public DbSet<OrgBrand> OrgBrands { get; set; }
        public DbSet<CategoryBrand> Brandcategories { get; set; }
        public DbSet<PetName> BrandAlias { get; set; }
        public DbSet<AdminBrand> BrandAdmin { get; set; }
        public DbSet<MapsBrand> BrandRelation { get; set; }

        /// <summary>
        /// A PcFiles set also exists on PveSmsContext, but each context instance tracks only its
        /// own entities over its own connection. Changes made here are therefore invisible to that
        /// context's change tracker until reloaded.
        /// </summary>
        public DbSet<PcFile> PcFiles { get; set; }

        public DbSet<PrimaryKeys> PrimaryKeys { get; set; }
        #endregion

        #region 产品表
        public DbSet<Product> Products { get; set; }
        public DbSet<ProductProperty> ProductProperty { get; set; }
        public DbSet<CustomerPartNumber> CustomerPartNumbers { get; set; }
        #endregion

        #region 进销存表
        public DbSet<PMSeting> PMSeting { get; set; }
        public DbSet<ProductUnique> ProductUnique { get; set; }
        public DbSet<Feedback> Feedback { get; set; }
        public DbSet<MapProduct> MapProduct { get; set; }
        #endregion

        #region 供应链代理表
        public DbSet<Agent> Agent { get; set; }
        public DbSet<Approval> Approval { get; set; }
        #endregion

        #region CRM数据
        public DbSet<CrmData> CrmData { get; set; }
        #endregion

        #region 任务表
        public DbSet<OrgTask> OrgTask { get; set; }
        #endregion

        #region 视图

        public DbSet<Admin> Admin { get; set; }
        public DbSet<Client> Client { get; set; }
        public DbSet<Supplier> Supplier { get; set; }
        public DbSet<Companie> Companie { get; set; }

        public DbSet<AdminsRole> AdminsRole { get; set; }
        public DbSet<AdminsStation> AdminsStation { get; set; }
        #endregion

        #region 函数

        public IQueryable<StandardPartnumbersFuncView> GetStandardPartnumbersFuncView(string partNumber)
        {
            // As in the other contexts, the self-call inside the lambda is only read as an
            // expression tree, so EF Core emits a function call with partNumber as a parameter
            // instead of recursing.
            return FromExpression(() => GetStandardPartnumbersFuncView(partNumber));
        }

        public IQueryable<StandardPartnumbersForPlugin> GetStandardPartnumbersForPluginFuncView(string partNumber)
        {
            return FromExpression(() => GetStandardPartnumbersForPluginFuncView(partNumber));
        }

        public IQueryable<MyCategoriesFuncView> MyCategoriesFuncView(string categoryId)
        {
            return FromExpression(() => MyCategoriesFuncView(categoryId));
        }

        /// <summary>
        /// The fully qualified return type pins the View namespace's AdminsRole. roleIds reaches
        /// the function as one string, so how several ids are encoded in it is decided by the
        /// database function, not here.
        /// </summary>
        public IQueryable<Models.PveStandard.View.AdminsRole> GetAdminsByRoleFuncView(string roleIds)
        {
            return FromExpression(() => GetAdminsByRoleFuncView(roleIds));
        }

        #endregion
    }
}
