using System;
using System.Data;

using MySqlConnector;
using quaviVia.Settings;

namespace quaviVia.DatabaseSql
{
   /// <summary>
   /// The local database: stored procedures called with their arguments in order, and whole
   /// statements (Query). Each call opens its own connection from the pool and closes it.
   /// </summary>
   public static class Database
   {
      #region MEMBERS

      /// <summary>
      /// The server as the callers name it: this machine's SQL Server Express instance.
      /// </summary>
      private const string C_LOCAL_SERVER = "(local)\\SQLEXPRESS";

      private static string connString = string.Empty;
      private static string mySqlConnString = string.Empty;

      #endregion

      #region PROPERTIES

      /// <summary>
      /// The connection string in SQL Server's form, as handed to PatchDb.exe.
      /// </summary>
      public static string GetConnString
      {
         get { return connString; }
      }

      /// <summary>
      /// Seconds a command may run.
      /// </summary>
      public static int CommandTimeout { get; set; } = 30;

      #endregion

      #region PUBLIC METHODS

      public static void SetConnString()
      {
         SetConnString(C_LOCAL_SERVER, GlobalSettings.C_SQL_DB_NAME);
      }
      public static void SetConnString(string host)
      {
         SetConnString(host, GlobalSettings.C_SQL_DB_NAME);
      }
      /// <summary>
      /// server is "host" or "host\instance"; "(local)" and "." mean this machine.
      /// </summary>
      public static void SetConnString(string server, string db)
      {
         string host = server.Split('\\')[0];
         if (host == "(local)" || host == ".")
         {
            host = "127.0.0.1";
         }

         connString = "Data Source=" + host + "," + GlobalSettings.C_DEFAULT_MYSQL_PORT + ";Initial Catalog=" + db +
                      ";User ID=" + GlobalSettings.C_DEFAULT_MYSQL_USER + ";Password=" + GlobalSettings.C_DEFAULT_MYSQL_PASSWORD;

         MySqlConnectionStringBuilder builder = new MySqlConnectionStringBuilder();
         builder.Server = host;
         builder.Port = (uint)GlobalSettings.C_DEFAULT_MYSQL_PORT;
         builder.Database = db;
         builder.UserID = GlobalSettings.C_DEFAULT_MYSQL_USER;
         builder.Password = GlobalSettings.C_DEFAULT_MYSQL_PASSWORD;
         mySqlConnString = builder.ConnectionString;
      }

      public static int ExecuteNonQuery(string sp, params object[] args)
      {
         return Run(CreateCommand(sp, args), command => command.ExecuteNonQuery());
      }
      public static int ExecuteNonQuery(Query query)
      {
         return Run(CreateCommand(query), command => command.ExecuteNonQuery());
      }

      public static object ExecuteScalar(string sp, params object[] args)
      {
         return Run(CreateCommand(sp, args), command => command.ExecuteScalar());
      }
      public static object ExecuteScalar(Query query)
      {
         return Run(CreateCommand(query), command => command.ExecuteScalar());
      }

      /// <summary>
      /// One table per result set: "Table", "Table1", ...
      /// </summary>
      public static DataSet ExecuteDataSet(string sp, params object[] args)
      {
         DataSet ds = new DataSet();
         LoadDataSet(ds, new string[0], sp, args);
         return ds;
      }

      /// <summary>
      /// The connection closes with the reader.
      /// </summary>
      public static IDataReader ExecuteDataReader(string sp, params object[] args)
      {
         MySqlCommand command = CreateCommand(sp, args);
         try
         {
            command.Connection.Open();
            return command.ExecuteReader(CommandBehavior.CloseConnection);
         }
         catch
         {
            command.Connection.Close();
            throw;
         }
      }

      /// <summary>
      /// The result sets fill the named tables in order; result sets beyond the names go to
      /// "Table&lt;n&gt;".
      /// </summary>
      public static void LoadDataSet(DataSet ds, string[] tables, string sp, params object[] args)
      {
         MySqlDataAdapter adapter = new MySqlDataAdapter(CreateCommand(sp, args));
         for (int i = 0; i < tables.Length; i++)
         {
            adapter.TableMappings.Add(i == 0 ? "Table" : "Table" + i, tables[i]);
         }

         Run(adapter.SelectCommand, command => adapter.Fill(ds));
      }

      #endregion

      #region PRIVATE METHODS

      /// <summary>
      /// CALL sp(@p0, @p1, ...): the procedure takes the arguments by position.
      /// </summary>
      private static MySqlCommand CreateCommand(string sp, object[] args)
      {
         string[] names = new string[args.Length];
         MySqlCommand command = new MySqlCommand();
         for (int i = 0; i < args.Length; i++)
         {
            names[i] = "@p" + i;
            command.Parameters.AddWithValue(names[i], args[i] ?? DBNull.Value);
         }
         command.CommandText = "CALL " + sp + "(" + string.Join(", ", names) + ")";

         return Prepare(command);
      }
      private static MySqlCommand CreateCommand(Query query)
      {
         return Prepare(new MySqlCommand(query.Sql));
      }
      private static MySqlCommand Prepare(MySqlCommand command)
      {
         command.Connection = new MySqlConnection(mySqlConnString);
         command.CommandTimeout = CommandTimeout;
         return command;
      }
      private static T Run<T>(MySqlCommand command, Func<MySqlCommand, T> execute)
      {
         using (MySqlConnection connection = command.Connection)
         {
            connection.Open();
            return execute(command);
         }
      }

      #endregion
   }
}
