/*
 * Runs an SQL script embedded in this assembly against a SQL Server database named on the command
 * line. Main takes a connection string and a resource name, loads the script text through
 * GetSqlScript, runs it in one SMO call, and prints "OK" or the error message.
 */
using System;
using System.IO;
using System.Reflection;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.Data.SqlClient;

namespace PatchDb
{
    class Program
    {
        static void Main(string[] args)
        {
            var cmd_args = Environment.GetCommandLineArgs();
            // Element 0 is the executable path, so exactly two user arguments are needed;
            // otherwise the program exits without output.
            if (cmd_args.Length != 3)
                return;
            var conn_str = cmd_args[1];
            var sql_script = cmd_args[2];
            string script, error;
            if (!GetSqlScript(sql_script, out script, out error))
            {
                Console.WriteLine(error);
                return;
            }
            try
            {
                var conn = new SqlConnection(conn_str);
                var server = new Server(new ServerConnection(conn));
                // Each statement may run up to 180 seconds.
                server.ConnectionContext.StatementTimeout = 180;
                server.ConnectionContext.ExecuteNonQuery(script);
                conn.Close();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.Message);
                return;
            }
            Console.WriteLine("OK");
        }

        private static bool GetSqlScript(string scriptName, out string script, out string error)
        {
            script = String.Empty;
            error = String.Empty;
            try
            {
                var rAssembly = Assembly.GetExecutingAssembly();
                // If no resource has this name, the stream is null and the StreamReader
                // constructor throws, so the method returns false with that message.
                var stream = rAssembly.GetManifestResourceStream(rAssembly.GetName().Name + ".Resources." + scriptName);
                var sr = new StreamReader(stream);
                script = sr.ReadToEnd();
                sr.Close();
                stream.Close();
                return true;
            }
            catch (Exception e)
            {
                error = e.Message;
                return false;
            }
        }
    }
}
