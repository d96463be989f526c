using System.Linq;
using System.Reflection;
using Microsoft.EntityFrameworkCore;

namespace Layers.Linq.Core
{
    /// <summary>
    /// A context on SQL Server whose model its repository configures.
    /// </summary>
    public abstract class SqlDbContext : DbContext
    {
        readonly SqlRepository repository;
        readonly string connectionString;

        protected SqlDbContext(SqlRepository repository, string connectionString)
        {
            this.repository = repository;
            this.connectionString = connectionString;
        }

        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            optionsBuilder.UseSqlServer(connectionString);
        }

        /// <summary>
        /// Maps each public method of the context that returns IQueryable&lt;T&gt; as a table-valued
        /// function of the same name, then applies the repository's configuration.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            foreach (var method in GetType().GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (method.ReturnType.IsGenericType && method.ReturnType.GetGenericTypeDefinition() == typeof(IQueryable<>))
                    modelBuilder.HasDbFunction(method);
            }
            repository.BuildModel(modelBuilder);
        }
    }
}
