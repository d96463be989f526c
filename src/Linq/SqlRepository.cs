using Microsoft.EntityFrameworkCore;

namespace Layers.Linq.Core
{
    /// <summary>
    /// A repository over one SQL Server database: it makes its context once and supplies that
    /// context's model configuration.
    /// </summary>
    public abstract class SqlRepository : IRepository
    {
        SqlDbContext dbContext;

        /// <summary>
        /// The context of this repository, made by InitDbContext on first use.
        /// </summary>
        public SqlDbContext DbContext
        {
            get { return dbContext ??= InitDbContext(); }
        }

        /// <summary>
        /// Makes the context of this repository.
        /// </summary>
        protected abstract SqlDbContext InitDbContext();

        /// <summary>
        /// Configures the model of this repository's context; nothing by default.
        /// </summary>
        protected virtual void OnModelCreating(ModelBuilder modelBuilder)
        {
        }

        internal void BuildModel(ModelBuilder modelBuilder)
        {
            OnModelCreating(modelBuilder);
        }
    }
}
