/*
 * Entity Framework Core context with a single set, forwarding repository and connection string to
 * SqlDbContext like the other contexts.
 */
using Layers.Data.Models.VAERP;
using Layers.Linq.Core;
using Microsoft.EntityFrameworkCore;

namespace Layers.Data.Core.Contexts
{
    public class VAERPContext : SqlDbContext
    {
        public VAERPContext(SqlRepository repository, string connectionString) : base(repository, connectionString)
        {
        }

        #region 
        public DbSet<PRILAVELPurchase> PRILAVELPurchase { get; set; }
        #endregion
}
}
