// Stand-in for the maker's framework VallaLio.Seed.NLayer.Data.EntityFramework, which can't be had.
using System.Data.Entity;
using System.Data.Entity.Migrations;

namespace VallaLio.Seed.NLayer.Data.EntityFramework
{
    /// <summary>
    /// Initializer that brings a context's database to its latest migration.
    /// </summary>
    public class EfMigrateDatabaseToLatestVersion<TContext, TConfiguration> : MigrateDatabaseToLatestVersion<TContext, TConfiguration>
        where TContext : DbContext
        where TConfiguration : DbMigrationsConfiguration<TContext>, new()
    {
    }
}
