// Stand-in for SQL Server: Entity Framework provider services that run the library on SQLite.
// Every call is handed on to the EF6 SQLite provider; the manifest adds SQL Server's STR.
using System;
using System.Data.Common;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.SQLite;
using System.Data.SQLite.EF6;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInProviderServices : DbProviderServices
    {
        public static readonly SqlServerStandInProviderServices Instance = new SqlServerStandInProviderServices();

        private readonly DbProviderServices inner =
            (DbProviderServices)((IServiceProvider)SQLiteProviderFactory.Instance).GetService(typeof(DbProviderServices));

        private SqlServerStandInProviderServices()
        {
            SQLiteFunction.RegisterFunction(typeof(Str));
        }

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return inner.GetProviderManifestToken(connection);
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return new SqlServerStandInProviderManifest(inner.GetProviderManifest(manifestToken));
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return inner.CreateCommandDefinition(((SqlServerStandInProviderManifest)providerManifest).Inner, commandTree);
        }
    }
}
