// Stand-in for Devart.Data.MySql.MySqlConnection (Devart dotConnect is not served): the members the
// code calls, handed on to a MySqlConnector connection.
using System;
using System.Data;
using System.Data.Common;

namespace Devart.Data.MySql
{
    public class MySqlConnection : DbConnection
    {
        internal readonly MySqlConnector.MySqlConnection Inner = new MySqlConnector.MySqlConnection();

        public MySqlConnection()
        {
        }

        public MySqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// Strings travel as Unicode when set; MySqlConnector always talks utf8mb4, which is that.
        /// </summary>
        public bool Unicode { get; set; }

        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;

        public override void Open() => Inner.Open();
        public override void Close() => Inner.Close();
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Inner.BeginTransaction(isolationLevel);

        protected override DbCommand CreateDbCommand() => new MySqlCommand { Connection = this };

        /// <summary>
        /// Told by a command of this connection that the server refused its statement.
        /// </summary>
        protected internal virtual void OnCommandError(MySqlConnector.MySqlException error)
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
