// Stand-in for SQL Server with the store's database: Entity Framework's own SQL Server commands,
// run on SQLite. Stored procedures run the SQL bodies in sql/, one file a procedure.
namespace Stubs
{
    using System.Data;
    using System.Data.Common;
    using System.Data.Entity;
    using System.Data.Entity.Core.Common;
    using System.Data.Entity.Core.Common.CommandTrees;
    using System.Data.Entity.SqlServer;
    using System.IO;
    using System.Text.RegularExpressions;
    using Microsoft.Data.Sqlite;

    /// <summary>Named by the host's config (codeConfigurationType) in place of SQL Server's provider.</summary>
    public class StandInConfiguration : DbConfiguration
    {
        public StandInConfiguration()
        {
            SetProviderFactory("System.Data.SqlClient", SqliteFactory.Instance);
            SetProviderServices("System.Data.SqlClient", new SqlServerStandIn());
        }
    }

    public class SqlServerStandIn : DbProviderServices
    {
        /// <summary>Makes the database from sql/schema.sql when its file is missing.</summary>
        public static void CreateDatabase(string connectionString)
        {
            var connection = new SqliteConnection(connectionString);
            if (File.Exists(connection.DataSource))
                return;
            using (connection)
            {
                connection.Open();
                new SqliteCommand(Script("schema"), connection).ExecuteNonQuery();
            }
        }

        static string Script(string name)
        {
            using (var reader = new StreamReader(typeof(SqlServerStandIn).Assembly.GetManifestResourceStream(name + ".sql")))
                return reader.ReadToEnd();
        }

        protected override string GetDbProviderManifestToken(DbConnection connection) => "2012";

        protected override DbProviderManifest GetDbProviderManifest(string manifestToken) =>
            SqlProviderServices.Instance.GetProviderManifest(manifestToken);

        protected override DbCommandDefinition CreateDbCommandDefinition(DbProviderManifest providerManifest, DbCommandTree commandTree) =>
            new CommandDefinition(SqlProviderServices.Instance.CreateCommandDefinition(providerManifest, commandTree).CreateCommand());

        class CommandDefinition : DbCommandDefinition
        {
            readonly string m_Text;
            readonly DbParameterCollection m_Parameters;

            public CommandDefinition(DbCommand sqlServer)
            {
                m_Parameters = sqlServer.Parameters;
                if (sqlServer.CommandType == CommandType.StoredProcedure)
                    m_Text = Script(sqlServer.CommandText.Replace("[dbo].", "").Trim('[', ']'));
                else
                {
                    // [name] becomes "name", without the dbo. schema; TOP (n) becomes LIMIT n at the end of its query.
                    m_Text = Regex.Replace(sqlServer.CommandText.Replace("[dbo].", ""), @"\[([^\]]*)\]", "\"$1\"");
                    for (var top = Regex.Match(m_Text, @"SELECT TOP \((\d+)\)"); top.Success; top = Regex.Match(m_Text, @"SELECT TOP \((\d+)\)"))
                    {
                        int end = top.Index + top.Length;
                        for (int depth = 0; end < m_Text.Length; end++)
                        {
                            depth += m_Text[end] == '(' ? 1 : m_Text[end] == ')' ? -1 : 0;
                            if (depth < 0)
                                break;
                        }
                        m_Text = m_Text.Insert(end, " LIMIT " + top.Groups[1].Value).Remove(top.Index + 6, top.Length - 6);
                    }
                }
            }

            // Entity Framework sets the values by name after this, so the names stay (without '@').
            public override DbCommand CreateCommand()
            {
                var command = new SqliteCommand(m_Text);
                foreach (DbParameter parameter in m_Parameters)
                    command.Parameters.Add(new SqliteParameter(parameter.ParameterName.TrimStart('@'), parameter.Value));
                return command;
            }
        }
    }
}
