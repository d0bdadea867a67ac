// Stand-in for SQL Server, the host database, which these machines don't have. It is not part of the
// library: it answers the provider manifest token that Entity Framework would ask a live server for,
// so the model, the migration scripts and query SQL build with no server.
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace VallaLio.Stubs.SqlServer
{
    /// <summary>
    /// Entity Framework configuration that takes SQL Server 2012 as the server version.
    /// </summary>
    public class SqlServerStandIn : DbConfiguration, IManifestTokenResolver
    {
        public SqlServerStandIn()
        {
            SetManifestTokenResolver(this);
        }

        public string ResolveManifestToken(DbConnection connection)
        {
            return "2012";
        }
    }
}
