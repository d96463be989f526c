/*
 * Exposes a set of tables and one admin view to Entity Framework Core. The constructor only
 * forwards its repository and connection string to SqlDbContext, and no model configuration
 * appears here, so each set maps by convention or entity attributes. By default, each property
 * name becomes its table name. Callers query through LINQ and save through the same instance,
 * which tracks changes across all of its sets.
 */
using Layers.Data.Models.PveWorkflow;
using Layers.Linq.Core;
using Microsoft.EntityFrameworkCore;

namespace Layers.Data.Core.Contexts
{
    public class PveWorkflowContext : SqlDbContext
    {
        public PveWorkflowContext(SqlRepository repository, string connectionString) : base(repository, connectionString)
        {
        }

        #region 表

        /// <summary>
        /// 工作流表
        /// </summary>
        public DbSet<Activities> Activities { get; set; }
        /// <summary>
        /// 工作流数据表
        /// </summary>
        public DbSet<ActivityData> ActivityData { get; set; }
        /// <summary>
        /// 工作流Log表
        /// </summary>
        public DbSet<LogsFlow> LogsFlow { get; set; }
        /// <summary>
        /// 工作流签名Log表
        /// </summary>
        public DbSet<LogsSigner> LogsSigner { get; set; }
        /// <summary>
        /// 工作流步骤Log表
        /// </summary>
        public DbSet<LogsStep> LogsStep { get; set; }
        /// <summary>
        /// 工作流超时Log表
        /// </summary>
        public DbSet<LogsTimeout> LogsTimeout { get; set; }
        /// <summary>
        /// 工作流文件表
        /// </summary>
        public DbSet<PcFiles> PcFiles { get; set; }
        /// <summary>
        /// 审批人表
        /// </summary>
        public DbSet<Signers> Signers { get; set; }
        /// <summary>
        /// 工作步骤表
        /// </summary>
        public DbSet<Steps> Steps { get; set; }
        /// <summary>
        /// 步骤期限表
        /// </summary>
        public DbSet<StepTimeouts> StepTimeouts { get; set; }
        /// <summary>
        /// 工作流模板表
        /// </summary>
        public DbSet<Workflows> Workflows { get; set; }
        #endregion

        #region 视图
        /// <summary>
        /// Qualified by namespace so the Views type is mapped regardless of any same-named type in
        /// the imported model namespace.
        /// </summary>
        public DbSet<Models.PveWorkflow.Views.AdminsTopView> AdminsTopView { get; set; }
        #endregion
    }
}
