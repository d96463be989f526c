/*
 * Maps a staff and permission database to Entity Framework Core. It has sets for admins, roles,
 * menus, structures, staff, companies, stations and tokens, some view sets, and two function
 * wrappers keyed by an admin ID. The constructor only passes the repository and connection string
 * to SqlDbContext.
 */
using Layers.Data.Models.PveErm;
using Layers.Linq.Core;
using Microsoft.EntityFrameworkCore;
using System.Linq;
using Layers.Data.Models.PveErm.Views;

namespace Layers.Data.Core.Contexts
{
    public class PveErmContext : SqlDbContext
    {
        public PveErmContext(SqlRepository repository, string connectionString) : base(repository, connectionString)
        {
        }

        public DbSet<Admin> Admins { get; set; }
        public DbSet<MapRole> MapsRole { get; set; }
        public DbSet<MapRoleCompose> MapsRoleCompose { get; set; }
        public DbSet<Menu> Menus { get; set; }
        public DbSet<Role> Roles { get; set; }
        public DbSet<Structure> Structures { get; set; }
        public DbSet<Staff> Staffs { get; set; }
        public DbSet<MapStructure> MapsStructure { get; set; }
        public DbSet<Position> Positions { get; set; }
        public DbSet<Tokens> Tokens { get; set; }
        public DbSet<HomeMenu> HomesMenu { get; set; }
        public DbSet<Company> Companies { get; set; }
        public DbSet<Station> Stations { get; set; }
        public DbSet<MapStation> MapsStation { get; set; }
        public DbSet<StationLevel> StationLevels { get; set; }
        public DbSet<AdminStation> AdminStations { get; set; }
        public DbSet<StructureNode> StructureNodes { get; set; }
        public DbSet<RegionsTopView> RegionsTopView { get; set; }
        public DbSet<StaffWx> StaffWxs { get; set; }


        //自定义视图
        public IQueryable<MyAdminsFuncView> MyAdminsFuncView(string adminId)
            => this.FromExpression(() => MyAdminsFuncView(adminId));

        /// <summary>
        /// As with the method above, EF Core translates the inner call into the database function
        /// instead of executing it, so the method does not recurse.
        /// </summary>
        public IQueryable<MyLeadersFuncView> MyLeadersFuncView(string adminId)
            => this.FromExpression(() => MyLeadersFuncView(adminId));

        /// <summary>
        /// This set is declared after the function wrappers but is still picked up by convention
        /// like the other DbSet properties.
        /// </summary>
        public DbSet<AdminRolesView> AdminRolesView { get; set; }
    }
}
