using Layers.Data.Core.Contexts;
using Layers.Data.Models.Underly;
using Layers.Linq.Core;
using Soltetia.Configuration;
using Microsoft.EntityFrameworkCore;

namespace Layers.Data.Core.Sqls.Repositories
{
    /// <summary>
    /// PveStandard 数据库上下文仓储
    /// </summary>
    public class PveStandardRepository : SqlRepository
    {
        /// <summary>
        /// 初始化 PveStandardRepository 类型的新实例
        /// </summary>
        public PveStandardRepository()
            : base()
        { }

        /// <summary>
        /// 初始化基础设施数据库上下文
        /// </summary>
        /// <returns></returns>
        protected override SqlDbContext InitDbContext()
        {
            // The connection string comes from the "PveStandard" configuration entry, and the
            // context receives this repository as its owner. Renaming the key here or in
            // configuration breaks both ends.
            return new PveStandardContext(this, ConfigurationManager.ConnectionStrings["PveStandard"]);

        }

        /// <summary>
        /// 初始化数据库模型
        /// </summary>
        /// <param name="modelBuilder"></param>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
        }
    }
}
