// Stand-in for Microsoft.SqlServer.Management.Common.ServerConnection (SQL Server can't be had here):
// runs a script on this machine's MariaDB through MySqlConnector, one batch per part between GO lines.
using System;
using System.Data.SqlClient;
using System.Text.RegularExpressions;
using MySqlConnector;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        private static readonly Regex GoLines = new Regex(@"^[ \t]*GO[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        private static readonly Regex CommentLines = new Regex(@"^[ \t]*--.*$", RegexOptions.Multiline);

        private readonly SqlConnection sqlConnection;

        public ServerConnection(SqlConnection sqlConnection)
        {
            this.sqlConnection = sqlConnection;
        }

        /// <summary>
        /// Seconds each batch may run.
        /// </summary>
        public int StatementTimeout { get; set; } = 600;

        /// <summary>
        /// Runs each batch of the script in order and stops at the first that fails; returns the
        /// rows the batches touched.
        /// </summary>
        public int ExecuteNonQuery(string sqlCommand)
        {
            // The SQL Server form of the connection string: "Data Source=host[\instance][,port]".
            var source = new SqlConnectionStringBuilder(sqlConnection.ConnectionString);
            string[] hostPort = source.DataSource.Split(',');
            var target = new MySqlConnectionStringBuilder();
            target.Server = hostPort[0].Split('\\')[0];
            if (hostPort.Length > 1)
                target.Port = uint.Parse(hostPort[1]);
            target.Database = source.InitialCatalog;
            target.UserID = source.UserID;
            target.Password = source.Password;
            target.AllowUserVariables = true;
            target.DefaultCommandTimeout = (uint)StatementTimeout;

            int rows = 0;
            using (var connection = new MySqlConnection(target.ConnectionString))
            {
                connection.Open();
                foreach (string batch in GoLines.Split(sqlCommand))
                {
                    if (CommentLines.Replace(batch, string.Empty).Trim().Length == 0)
                        continue;
                    using (var command = new MySqlCommand(batch, connection))
                    {
                        command.CommandTimeout = StatementTimeout;
                        rows += Math.Max(command.ExecuteNonQuery(), 0);
                    }
                }
            }
            return rows;
        }
    }
}
