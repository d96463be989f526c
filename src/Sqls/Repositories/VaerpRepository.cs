using Layers.Data.Core.Contexts;
using Layers.Data.Models.Underly;
using Layers.Data.Models.VAERP;
using Layers.Linq.Core;
using Soltetia.Configuration;
using Microsoft.EntityFrameworkCore;

namespace Layers.Data.Core.Sqls.Repositories
{
    /// <summary>
    /// VAERP 数据库上下文仓储
    /// </summary>
    public class VAERPRepository : SqlRepository
    {
        /// <summary>
        /// 初始化 VAERPRepository 类型的新实例
        /// </summary>
        public VAERPRepository()
            : base()
        { }

        /// <summary>
        /// 初始化基础设施数据库上下文
        /// </summary>
        /// <returns></returns>
        protected override SqlDbContext InitDbContext()
        {
            // The connection string is read from the "VAERP" configuration entry each time a
            // context is created. That key must be present in configuration.
            return new VAERPContext(this, ConfigurationManager.ConnectionStrings["VAERP"]);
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
