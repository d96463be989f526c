/*
 * Binds the PveWorkflow database to the shared repository base by overriding InitDbContext, so
 * this repository's context is a PveWorkflowContext.
 */
using Layers.Data.Core.Contexts;
using Layers.Data.Models.Underly;
using Layers.Linq.Core;
using Soltetia.Configuration;

namespace Layers.Data.Core.Sqls.Reponsitories
{
    /// <summary>
    /// WorkflowRepository 数据库上下文仓储
    /// </summary>
    public class PveWorkflowRepository : SqlRepository
    {
        /// <summary>
        /// 初始化 PveWorkflowRepository 类型的新实例
        /// </summary>
        public PveWorkflowRepository()
            : base()
        { }

        /// <summary>
        /// 初始化基础设施数据库上下文
        /// </summary>
        /// <returns></returns>
        protected override SqlDbContext InitDbContext()
        {
            // The context receives this repository, and its connection string comes from the
            // "PveWorkflow" configuration key.
            return new PveWorkflowContext(this, ConfigurationManager.ConnectionStrings["PveWorkflow"]);
        }
    }
}
