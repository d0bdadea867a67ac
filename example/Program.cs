using System;
using System.Data.Entity;
using System.Data.Entity.Migrations;
using System.Data.Entity.Migrations.Infrastructure;
using VallaLio.Business.Survey.Migrations;
using VallaLio.Stubs.SqlServer;

namespace VallaLio.Business.Survey.Example
{
    /// <summary>
    /// Prints the T-SQL that brings an empty database to the latest migration, or to the one named
    /// by the first argument, as Update-Database -Script does.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            DbConfiguration.SetConfiguration(new SqlServerStandIn());
            var target = args.Length > 0 ? args[0] : null;
            try
            {
                var scripter = new MigratorScriptingDecorator(new DbMigrator(new Configuration()));
                Console.WriteLine(scripter.ScriptUpdate(DbMigrator.InitialDatabase, target));
                return 0;
            }
            catch (MigrationsException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }
    }
}
