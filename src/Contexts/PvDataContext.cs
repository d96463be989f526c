using Layers.Data.Models.PvData;
using Layers.Linq.Core;
using Microsoft.EntityFrameworkCore;

namespace Layers.Data.Core.Contexts
{
    /// <summary>
    /// PvData 数据库操作上下文
    /// </summary>
    public class PvDataContext : SqlDbContext
    {
        /// <summary>
        /// 初始化 PvDataContext 类型的新实例
        /// </summary>
        /// <param name="repository"></param>
        /// <param name="connectionString"></param>
        public PvDataContext(SqlRepository repository, string connectionString)
            : base(repository, connectionString)
        { }

        /// <summary>
        /// 标准零件号插件数据集
        /// </summary>
        public DbSet<StandardPartnumbersForPlugin> StandardPartnumbersForPlugin { get; set; }

        /// <summary>
        /// 网站名称换取日志
        /// </summary>
        public DbSet<Logs_TalmetorByName> Logs_TalmetorByName { get; set; }

        /// <summary>
        /// 网站关键词换取日志
        /// </summary>
        public DbSet<Logs_TalmetorByKeyword> Logs_TalmetorByKeyword { get; set; }
    }
}
