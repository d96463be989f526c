using Layers.Data.Models;
using Layers.Data.Models.BvTester;
using Layers.Data.Models.BvTester.Synonyms;
using Layers.Data.Models.BvTester.Views;
using Layers.Data.Models.Underly;
using Layers.Linq.Core;
using Microsoft.EntityFrameworkCore;

namespace Layers.Data.Core.Contexts
{
    /// <summary>
    /// BvTester 数据库操作上下文
    /// </summary>
    public class BvTesterContext : SqlDbContext
    {
        /// <summary>
        /// 初始化 BvTesterContext 类型的新实例
        /// </summary>
        /// <param name="repository"></param>
        /// <param name="connectionString"></param>
        public BvTesterContext(SqlRepository repository, string connectionString)
            : base(repository, connectionString)
        { }

        /// <summary>
        /// 管理员
        /// </summary>
        public DbSet<Admin> Admins { get; set; }

        /// <summary>
        /// 管理员日志
        /// </summary>
        public DbSet<Logs_Admins> Logs_Admins { get; set; }

        /// <summary>
        /// 我的主键集合
        /// </summary>
        public DbSet<PrimaryKeys> PrimaryKeys { get; set; }

        /// <summary>
        /// 令牌集
        /// </summary>
        public DbSet<Tokens> Tokens { get; set; }

        /// <summary>
        /// 令牌视图
        /// </summary>
        public DbSet<TokenView> TokenView { get; set; }

        /// <summary>
        /// 令牌同义词
        /// </summary>
        public DbSet<TokenSynonym> TokenSynonym { get; set; }

        /// <summary>
        /// 请求日志
        /// </summary>
        public DbSet<LogsHttp> LogsHttp { get; set; }

        /// <summary>
        /// TesterMap 的实体集
        /// </summary>
        public DbSet<MapsTest> MapsTest { get; set; }
    }
}
