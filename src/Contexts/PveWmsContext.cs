using Layers.Data.Models.PveWms;
using Layers.Linq.Core;
using Microsoft.EntityFrameworkCore;


namespace Layers.Data.Core.Contexts
{
    /// <summary>
    /// Maps the warehouse and customs database; every set here is a table.
    /// </summary>
    public class PveWmsContext : SqlDbContext
    {
        /// <summary>
        /// Nothing beyond the base setup is needed, since all mappings are plain table sets.
        /// </summary>
        public PveWmsContext(SqlRepository repository, string connectionString) : base(repository, connectionString)
        { 
        }

        #region 表
        public DbSet<CheckOperating> CheckOperatings { get; set; }
        /// <summary>
        /// 报关明细表
        /// </summary>
        public DbSet<DeclareItems> DeclareItems { get; set; }
        /// <summary>
        /// 报关表
        /// </summary>
        public DbSet<Declares> Declares { get; set; }
        /// <summary>
        /// 进出货通知单
        /// </summary>
        public DbSet<Notices> Notices { get; set; }
        /// <summary>
        /// 进出货通知单明细
        /// </summary>
        public DbSet<NoticeItems> NoticeItems { get; set; }
        /// <summary>
        /// /运输物流
        /// </summary>
        public DbSet<NoticeTransports> NoticeTransports { get; set; }
        /// <summary>
        /// 上传文件表
        /// </summary>
        public DbSet<PcFiles> PcFiles { get; set; }
        /// <summary>
        /// 产品表
        /// </summary>
        public DbSet<Products> Products { get; set; }
        /// <summary>
        /// 计价单表
        /// </summary>
        public DbSet<QPrices> QPrices { get; set; }
        /// <summary>
        /// 报告行表
        /// </summary>
        public DbSet<ReportItems> ReportItems { get; set; }
        /// <summary>
        /// 报告表
        /// </summary>
        public DbSet<Reports> Reports { get; set; }
        /// <summary>
        /// 库存
        /// </summary>
        public DbSet<Shelves> Shelves { get; set; }
        /// <summary>
        /// 仓库表
        /// </summary>
        public DbSet<Storages> Storages { get; set; }
        #endregion
    }
}
