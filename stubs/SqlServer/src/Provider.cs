// Stand-in for SQL Server: EF6 provider services registered for System.Data.SqlClient. The
// manifest is SQL Server's own (EntityFramework.SqlServer, tokens 2005/2008/2012), so the SSDL's
// store types (uniqueidentifier, nvarchar, bit, tinyint, money, datetime ...) are understood as
// written; the commands are generated in PostgreSQL's dialect (PgSqlGen) and run on StandInConnection.
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core.Common;
using System.Data.Entity.Core.Common.CommandTrees;
using System.Data.Entity.Core.Metadata.Edm;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.SqlServer;

namespace SqlServer.StandIn
{
    public sealed class StandInProviderServices : DbProviderServices
    {
        public const string InvariantName = "System.Data.SqlClient";
        public static readonly StandInProviderServices Instance = new StandInProviderServices();

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
            => CreateCommandDefinition(CreateCommand(commandTree));

        public static StandInCommand CreateCommand(DbCommandTree tree)
        {
            var gen = new PgSqlGen();
            var cmd = new StandInCommand { IsPostgreSql = true, CommandText = gen.Generate(tree) };
            foreach (var p in gen.Parameters) cmd.Parameters.Add(p);
            foreach (var kv in tree.Parameters)
            {
                var p = new StandInParameter { ParameterName = kv.Key };
                var dbt = PgSqlGen.DbTypeOf(kv.Value);
                if (dbt.HasValue) p.DbType = dbt.Value;
                cmd.Parameters.Add(p);
            }
            if (tree is DbFunctionCommandTree ft)
            {
                cmd.IsFunctionCall = true;
                foreach (var fp in ft.EdmFunction.Parameters)
                    if (fp.Mode != ParameterMode.In && cmd.Parameters.Contains(fp.Name))
                        cmd.Parameters[fp.Name].Direction = fp.Mode == ParameterMode.Out ? System.Data.ParameterDirection.Output : System.Data.ParameterDirection.InputOutput;
            }
            return cmd;
        }

        /// <summary>
        /// The token is always 2012 and the connection is never opened, whereas SqlProviderServices
        /// reads the server's version to choose 2005, 2008 or 2012.
        /// </summary>
        protected override string GetDbProviderManifestToken(DbConnection connection) => "2012";

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
            => SqlProviderServices.Instance.GetProviderManifest(string.IsNullOrEmpty(manifestToken) ? "2012" : manifestToken);

        /// <summary>
        /// The timeout and store items are ignored. Existence means only that the connection is
        /// open or opens, and any exception gives false. SqlProviderServices instead checks the
        /// server's catalog for the named database.
        /// </summary>
        protected override bool DbDatabaseExists(DbConnection connection, int? commandTimeout, StoreItemCollection storeItemCollection)
        {
            try
            {
                if (connection.State == System.Data.ConnectionState.Open) return true;
                connection.Open(); connection.Close(); return true;
            }
            catch { return false; }
        }
    }

    /// <summary>Named by each program's .config: &lt;entityFramework codeConfigurationType="SqlServer.StandIn.SqlServerStandInConfiguration, SqlServer.StandIn"&gt;.</summary>
    public class SqlServerStandInConfiguration : DbConfiguration
    {
        public SqlServerStandInConfiguration()
        {
            SetProviderFactory(StandInProviderServices.InvariantName, SqlServerStandInFactory.Instance);
            SetProviderServices(StandInProviderServices.InvariantName, StandInProviderServices.Instance);
            SetManifestTokenResolver(new TokenResolver());
            SetDefaultConnectionFactory(new ConnectionFactory());
        }

        sealed class TokenResolver : IManifestTokenResolver
        {
            public string ResolveManifestToken(DbConnection connection) => "2012";
        }

        sealed class ConnectionFactory : IDbConnectionFactory
        {
            public DbConnection CreateConnection(string nameOrConnectionString)
                => new StandInConnection(nameOrConnectionString.Contains("=") ? nameOrConnectionString
                    : "Data Source=127.0.0.1;Initial Catalog=" + nameOrConnectionString + ";Integrated Security=True");
        }
    }
}
