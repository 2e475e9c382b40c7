// Stand-in for SQL Server: EF's own SqlProviderServices writes the T-SQL, and this runs it on SQLite.
namespace SelsaVik.Stubs
{
    using System.Data.Common;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.SqlServer;
    using System.Data.SqlClient;
    using System.Text.RegularExpressions;
    using Mono.Data.Sqlite;

    public class SqliteServices : DbProviderServices
    {
        public static readonly SqliteServices Instance = new SqliteServices();

        protected override string GetDbProviderManifestToken(DbConnection connection)
        {
            return "2008";
        }

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken)
        {
            return SqlProviderServices.Instance.GetProviderManifest(manifestToken);
        }

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree)
        {
            return new Definition(SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand());
        }

        class Definition : DbCommandDefinition
        {
            readonly DbCommand sql;

            public Definition(DbCommand sql)
            {
                this.sql = sql;
            }

            public override DbCommand CreateCommand()
            {
                var text = sql.CommandText.Replace("[dbo].", "").Replace("INSERT [", "INSERT INTO [").Replace("@@ROWCOUNT", "changes()")
                    .Replace("scope_identity()", "last_insert_rowid()").Replace(")\nSELECT", ");\nSELECT");
                var top = Regex.Match(text, @"^SELECT TOP \((.+?)\)");
                if (top.Success)
                {
                    text = "SELECT" + text.Substring(top.Length) + " LIMIT " + top.Groups[1].Value;
                }
                var command = new SqliteCommand(text);
                foreach (SqlParameter parameter in sql.Parameters)
                {
                    command.Parameters.Add(new SqliteParameter(parameter.ParameterName, parameter.Value));
                }
                return command;
            }
        }
    }
}
