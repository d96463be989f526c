using Layers.Data.Core.Contexts;
using Layers.Linq.Core;
using Soltetia.Configuration;

namespace Layers.Data.Core.Sqls.Repositories
{
    /// <summary>
    /// Pv Wms 数据库上下文仓储
    /// </summary>
    public class PvWmsRepository : SqlRepository
    {
        /// <summary>
        /// 初始化 PvWmsRepository 类型的新实例
        /// </summary>
        public PvWmsRepository()
            : base()
        { }

        /// <summary>
        /// 初始化基础设施数据库上下文
        /// </summary>
        /// <returns></returns>
        protected override SqlDbContext InitDbContext()
        {
            // The configuration key is "PveWms", not the class name's "PvWms". A configuration
            // entry named after the class would not be found.
            return new PveWmsContext(this, ConfigurationManager.ConnectionStrings["PveWms"]);

        }
    }
}
