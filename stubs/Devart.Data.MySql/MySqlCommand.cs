// Stand-in for Devart.Data.MySql.MySqlCommand (Devart dotConnect is not served): runs its text through
// MySqlConnector; Devart's ":name" (and "@name") parameters in the text become MySqlConnector's "@name".
using System;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace Devart.Data.MySql
{
    public class MySqlCommand : DbCommand
    {
        // Quoted text is matched first so that a ':' inside a literal stays as written.
        private static readonly Regex ParameterMarks = new Regex(@"'(?:[^'\\]|\\.|'')*'|""(?:[^""\\]|\\.)*""|`[^`]*`|(?<![\w:]):(?=[A-Za-z_])");

        private readonly MySqlParameterCollection parameters = new MySqlParameterCollection();

        public MySqlCommand()
        {
            CommandType = CommandType.Text;
            CommandTimeout = 30;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new MySqlConnection Connection { get; set; }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (MySqlConnection)value; }
        }

        public new MySqlParameterCollection Parameters => parameters;
        protected override DbParameterCollection DbParameterCollection => parameters;
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter() => new MySqlParameter();

        public override int ExecuteNonQuery() => Run(command => command.ExecuteNonQuery());
        public override object ExecuteScalar() => Run(command => command.ExecuteScalar());
        public new MySqlDataReader ExecuteReader() => new MySqlDataReader(Run(command => command.ExecuteReader()));

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Run(command => command.ExecuteReader(behavior));

        private T Run<T>(Func<MySqlConnector.MySqlCommand, T> execute)
        {
            var command = new MySqlConnector.MySqlCommand();
            command.Connection = Connection.Inner;
            command.Transaction = DbTransaction as MySqlConnector.MySqlTransaction;
            command.CommandType = CommandType;
            command.CommandTimeout = CommandTimeout;
            command.CommandText = ParameterMarks.Replace(CommandText, m => m.Value == ":" ? "@" : m.Value);
            foreach (MySqlParameter parameter in parameters)
            {
                command.Parameters.AddWithValue("@" + parameter.ParameterName.TrimStart(':', '@', '?'), parameter.Value ?? DBNull.Value);
            }

            try
            {
                return execute(command);
            }
            catch (MySqlConnector.MySqlException e)
            {
                Connection.OnCommandError(e);
                throw;
            }
        }
    }
}
