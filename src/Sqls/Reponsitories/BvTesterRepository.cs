/*
 * Binds the BvTester database to the shared repository base. InitDbContext builds a context tied
 * to this repository and its configured connection, and OnModelCreating adds mappings EF Core
 * cannot infer.
 */
using Layers.Data.Core.Contexts;
using Layers.Data.Models;
using Layers.Data.Models.BvTester;
using Layers.Data.Models.Underly;
using Layers.Linq.Core;
using Soltetia.Configuration;
using Soltetia.Underly;
using Microsoft.EntityFrameworkCore;
using System;

namespace Layers.Data.Core.Sqls.Reponsitories
{
    /// <summary>
    /// BvTesterContext 数据库上下文仓储
    /// </summary>
    public class BvTesterRepository : SqlRepository
    {
        /// <summary>
        /// 初始化 BvTesterContext 类型的新实例
        /// </summary>
        public BvTesterRepository()
            : base()
        { }

        /// <summary>
        /// 初始化基础设施数据库上下文
        /// </summary>
        /// <returns></returns>
        protected override SqlDbContext InitDbContext()
        {
            // The connection string is read from configuration under the key "BvTester".
            return new BvTesterContext(this, ConfigurationManager.ConnectionStrings["BvTester"]);
        }

        /// <summary>
        /// 初始化数据库模型
        /// </summary>
        /// <param name="modelBuilder"></param>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Origin is stored as its enum member name and read back with Enum.Parse. Stored text
            // that matches no member throws.
            modelBuilder.Entity<Admin>().Property(item => item.Origin).HasConversion(item => item.ToString(), item => Enum.Parse<Origin>(item));

            // Composite key: a row is identified by the MainID and SubID pair together.
            modelBuilder.Entity<MapsTest>().HasKey(keys => new { keys.MainID, keys.SubID });
        }
    }
}
