using Layers.Data.Models.PveBcs;
using Layers.Linq.Core;
using Microsoft.EntityFrameworkCore;

namespace Layers.Data.Core.Contexts
{
    /// <summary>
    /// PveBcs 数据库操作上下文
    /// </summary>
    public class PveBcsContext : SqlDbContext
    {
        /// <summary>
        /// 初始化 PveBcsContext 类型的新实例
        /// </summary>
        /// <param name="repository"></param>
        /// <param name="connectionString"></param>
        public PveBcsContext(SqlRepository repository, string connectionString)
            : base(repository, connectionString)
        { }

        /// <summary>
        /// 分类的实体集
        /// </summary>
        public DbSet<Category> Categories { get; set; }

        /// <summary>
        /// 实体类的实体集
        /// </summary>
        public DbSet<Argument> Arguments { get; set; }

        /// <summary>
        /// 单位集合
        /// </summary>
        public DbSet<Unit> Units { get; set; }

        /// <summary>
        /// 单位比例集合
        /// </summary>
        public DbSet<UnitRatio> UnitRatios { get; set; }

        /// <summary>
        /// 币种集合
        /// </summary>
        public DbSet<oCurrency> Currencies { get; set; }

        /// <summary>
        /// 币种汇率集合
        /// </summary>
        public DbSet<ExchangeRatio> ExchangeRatios { get; set; }

        /// <summary>
        /// 地区集合
        /// </summary>
        public DbSet<Area> Areas { get; set; }

        /// <summary>
        /// 地域集合
        /// </summary>
        public DbSet<Region> Regions { get; set; }

        /// <summary>
        /// 行业集合
        /// </summary>
        public DbSet<Industry> Industries { get; set; }

        /// <summary>
        /// 发票集合
        /// </summary>
        public DbSet<Invoice> Invoices { get; set; }

        /// <summary>
        /// 系统菜单最上层视图集合
        /// </summary>
        public DbSet<Menu> SystemMenusTopView { get; set; }

        /// <summary>
        /// 发票最上层视图集合
        /// </summary>
        public DbSet<InvoiceView> InvoicesTopView { get; set; }
    }
}
