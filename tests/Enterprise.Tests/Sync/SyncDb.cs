using System;
using System.Diagnostics;
using System.Threading;
using Devart.Data.MySql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace Enterprise.Tests.Sync
{
    // The two databases of scripts/create-databases.sh, seen from the tests, and a sync run.
    static class SyncDb
    {
        public const string LogPath = "/var/tmp/cyneLio.log";

        // The station's location (its LocationUid setting, without dashes).
        public static string Location
        {
            get { return (string)Local("SELECT REPLACE(setting_value, '-', '') FROM settings WHERE setting_name = 'LocationUid' AND user_id = 0"); }
        }

        static SyncDb()
        {
            // The service's S3 storage here: moto_server on this machine.
            Environment.SetEnvironmentVariable("AWS_ENDPOINT_URL_S3", "http://127.0.0.1:5000");
            Environment.SetEnvironmentVariable("AWS_ACCESS_KEY_ID", "test");
            Environment.SetEnvironmentVariable("AWS_SECRET_ACCESS_KEY", "test");
        }

        // Both take their values as :p0, :p1... parameters.
        public static object Local(string sql, params object[] args)
        {
            return Scalar(GlobalSettings.C_SQL_DB_NAME, sql, args);
        }

        public static object Central(string sql, params object[] args)
        {
            return Scalar(GlobalSettings.C_DEFAULT_MYSQL_DATABASE, sql, args);
        }

        static object Scalar(string database, string sql, object[] args)
        {
            var connection = new MySqlConnectionEx(GlobalSettings.C_DEFAULT_MYSQL_HOST, GlobalSettings.C_DEFAULT_MYSQL_PORT,
                GlobalSettings.C_DEFAULT_MYSQL_USER, GlobalSettings.C_DEFAULT_MYSQL_PASSWORD, database, true, false, true);
            string error;
            if (!connection.TryOpen(out error))
                throw new Exception(error);
            try
            {
                var command = new MySqlCommand();
                command.Connection = connection;
                command.CommandText = sql;
                for (int i = 0; i < args.Length; i++)
                    command.Parameters.AddWithValue("p" + i, args[i]);
                return command.ExecuteScalar();
            }
            finally
            {
                connection.Close();
            }
        }

        // Starts the service's Connector and waits (at most a minute) until done() holds.
        public static bool RunConnectorUntil(Func<bool> done)
        {
            var connector = new cyneLio.Connector();
            connector.Start();
            try
            {
                var watch = Stopwatch.StartNew();
                while (watch.Elapsed < TimeSpan.FromSeconds(60))
                {
                    if (done())
                        return true;
                    Thread.Sleep(500);
                }
                return false;
            }
            finally
            {
                connector.Stop();
            }
        }

        public static string NewUid()
        {
            return Guid.NewGuid().ToString("N");
        }
    }
}
