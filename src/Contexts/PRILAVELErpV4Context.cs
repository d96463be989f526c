/*
 * Exposes PRILAVELErpV4 rows of the V_LP shape in two ways: as a plain view set, and through a
 * part-number database function whose results stay composable as IQueryable.
 */
using Layers.Data.Models;
using Layers.Data.Models.PveStandard.View;
using Layers.Linq.Core;
using Microsoft.EntityFrameworkCore;
using System.Linq;

namespace Layers.Data.Core.Contexts
{
    /// <summary>
    /// PRILAVELErpV4 数据库操作上下文
    /// </summary>
    public class PRILAVELErpV4Context : SqlDbContext
    {
        /// <summary>
        /// 初始化 PRILAVELErpV4Context 类型的新实例
        /// </summary>
        /// <param name="repository"></param>
        /// <param name="connectionString"></param>
        public PRILAVELErpV4Context(SqlRepository repository, string connectionString)
            : base(repository, connectionString)
        { }

        /// <summary>
        /// V_LP 视图集
        /// </summary>
        public DbSet<V_LP> V_LP { get; set; }

        public IQueryable<V_LP> GetStandardPartnumbersForLPFuncView(string partNumber)
        {
            // The lambda names this method itself, so EF Core turns the call into the mapped
            // database function instead of recursing. Further LINQ on the result then runs in SQL.
            return this.FromExpression(() => GetStandardPartnumbersForLPFuncView(partNumber));
        } 
    }
}
