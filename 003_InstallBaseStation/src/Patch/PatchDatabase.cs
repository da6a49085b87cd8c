/*
 * Creates or upgrades the local SQLEXPRESS database named by GlobalSettings.C_SQL_DB_NAME. A
 * missing database is created and filled by db_create.sql and db_populate.sql, and dropped again
 * if any of that fails. An existing database has its stored version compared with the current one;
 * when they differ, it gets each later patch in order before the new version is saved. Scripts run
 * in PatchDb.exe. Every step uses the shared connection string, which Database.SetConnString
 * switches between master and the target database.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Diagnostics;

using quaviVia.DatabaseSql;
using quaviVia.Settings;
using quaviVia.Installer;

namespace InstallBaseStation.Patch
{
   internal class PatchDatabase
   {
      #region PUBLIC METHODS

      public static bool Patch(out bool existsDatabase, out string error)
      {
         Database.SetConnString("(local)\\SQLEXPRESS", "master");

         string dbName = GlobalSettings.C_SQL_DB_NAME;

         // An existence check that threw returns false with error set, and that case is told apart
         // here from a database that is simply absent.
         existsDatabase = ExistsDatabase(dbName, out error);

         if (!existsDatabase)
         {
            if (error != string.Empty)
            {
               return false;
            }

            if (!CreateDatabase(dbName, out error))
            {
               DropDatabase();
               return false;
            }

            // The scripts run against the current connection string, so it must point at the new
            // database before they start.
            Database.SetConnString("(local)\\SQLEXPRESS", dbName);

            if (!CreateDatabaseScript(out error))
            {
               DropDatabase();
               return false;
            }
         }
         else
         {
            Database.SetConnString("(local)\\SQLEXPRESS", dbName);

            string version = GetVersion();
            if (version != GlobalSettings.C_BRIVEDOR_VERSION_BASE_STATION)
            {
               bool find = false;
               List<string> listPatch = new List<string>();

               // An empty stored version queues every previous version. Otherwise only versions
               // after the matching one are queued, so the stored version's own patch is not
               // rerun. Example: with a list of 2.0.8, 2.1.0, 2.1.2 and a stored 2.1.0, only 2.1.2
               // is queued. A stored version that is not in the list queues nothing.
               foreach (string v in GlobalSettings.C_BRIVEDOR_PREVIOUS_VERSIONS_BASE_STATION)
               {
                  if (version == string.Empty)
                  {
                     listPatch.Add(v);
                     continue;
                  }

                  if (find)
                  {
                     listPatch.Add(v);
                  }
                  if (version == v)
                  {
                     find = true;
                  }
               }

               foreach (string v in listPatch)
               {
                  if (!PatchVersion(v, out error))
                  {
                     return false;
                  }
               }

               // The current version's patch runs last, and the version is saved only after every
               // patch succeeded. A failure therefore leaves the old version stored, and the same
               // patches run again next time.
               if (!PatchVersion(GlobalSettings.C_BRIVEDOR_VERSION_BASE_STATION, out error))
               {
                  return false;
               }

               SaveVersion(GlobalSettings.C_BRIVEDOR_VERSION_BASE_STATION);
            }
         }

         return true;
      }
      /// <summary>
      /// Maps a version to its script; versions without a script and unknown versions succeed
      /// without doing anything.
      /// </summary>
      private static bool PatchVersion(string version, out string error)
      {
         error = string.Empty;

         if (version == "2.0.6")
         {
            return RunScript("db_2_0_6.sql", out error);
         }
         if (version == "2.0.7")
         {
            return true;
         }
         if (version == "2.0.8")
         {
            return RunScript("db_2_0_8.sql", out error);
         }
         if (version == "2.0.9")
         {
            return true;
         }
         if (version == "2.1.0")
         {
            return RunScript("db_2_1_0.sql", out error);
         }
         if (version == "2.1.1")
         {
            return true;
         }
         if (version == "2.1.2")
         {
            return RunScript("db_2_1_2.sql", out error);
         }
         if (version == "2.1.3")
         {
            return true;
         }
         if (version == "2.2.0")
         {
            return RunScript("db_2_2_0.sql", out error);
         }
         if (version == "2.2.1")
         {
            return RunScript("db_2_2_1.sql", out error);
         }

         return true;
      }

      /// <summary>
      /// Reads the SoftwareVersionCC setting. Any exception yields an empty string, which Patch
      /// treats as needing every previous patch.
      /// </summary>
      private static string GetVersion()
      {
         string version = string.Empty;

         List<object> objParams = new List<object>();
         objParams.Add(SettingsType.SoftwareVersionCC.ToString());
         objParams.Add(DBNull.Value);

         try
         {
            version = Conversion.ToString(Database.ExecuteScalar("Common_Settings_Get", objParams.ToArray()));
         }
         catch (Exception)
         {
            version = string.Empty;
         }

         return version;
      }
      /// <summary>
      /// Failures are swallowed, so Patch still returns true when the version could not be saved.
      /// </summary>
      private static void SaveVersion(string version)
      {
         List<object> objParams = new List<object>();
         objParams.Add(SettingsType.SoftwareVersionCC.ToString());
         objParams.Add(version);
         objParams.Add(DBNull.Value);

         try
         {
            Database.ExecuteNonQuery("Common_Settings_Insert", objParams.ToArray());
         }
         catch (Exception)
         {
            // do nothing
         }
      }

      public static void DropDatabase()
      {
         // Connects to master first because SQL Server will not drop the database a connection is
         // using. The connection string stays on master afterwards, and any drop error is ignored.
         Database.SetConnString("(local)\\SQLEXPRESS", "master");

         string dbName = GlobalSettings.C_SQL_DB_NAME;

         string error;
         if (ExistsDatabase(dbName, out error))
         {
            string sql = "DROP database " + dbName;
            try
            {
               Query query = new Query(sql);
               Database.ExecuteNonQuery(query);
            }
            catch (Exception)
            {
               // do nothing
            }
         }
      }
      private static bool ExistsDatabase(string dbName, out string error)
      {
         // Counts matching rows in sys.databases; on an exception it returns false and puts the
         // message in error.
         string sql = "SELECT COUNT(*) from sys.databases where name = '" + dbName + "'";

         bool isDbExist = false;

         error = string.Empty;

         try
         {
            Query query = new Query(sql);
            int databasesCount = Conversion.ToInteger(Database.ExecuteScalar(query), 0);

            isDbExist = (databasesCount != 0);
         }
         catch (Exception ex)
         {
            error = ex.Message;
         }

         return isDbExist;
      }
      private static bool CreateDatabase(string dbName, out string error)
      {
         error = string.Empty;

         string sql = "CREATE database " + dbName;
         try
         {
            Query query = new Query(sql);
            Database.ExecuteNonQuery(query);

            return true;
         }
         catch (Exception ex)
         {
            error = ex.Message;
            return false;

         }
      }
      /// <summary>
      /// db_populate.sql runs only after db_create.sql succeeded.
      /// </summary>
      private static bool CreateDatabaseScript(out string error)
      {
         bool res = RunScript("db_create.sql", out error);
         if (res)
         {
            res = RunScript("db_populate.sql", out error);
         }

         return res;
      }
      private static bool RunScript(string scriptName, out string error)
      {
         error = string.Empty;

         Process proc = new Process();
         proc.StartInfo.UseShellExecute = false;
         proc.StartInfo.ErrorDialog = false;
         proc.StartInfo.RedirectStandardOutput = true;
         proc.StartInfo.RedirectStandardError = true;
         proc.StartInfo.CreateNoWindow = true;

         // PatchDb.exe is taken from the install folder and receives the current connection string
         // and the script name as two quoted arguments.
         proc.StartInfo.FileName = InstallUtils.GetInstallPath() + "PatchDb.exe";
         proc.StartInfo.Arguments = "\""+Database.GetConnString+"\" ";
         proc.StartInfo.Arguments += "\"" + scriptName + "\" ";

         try
         {
            proc.Start();

            // Standard error is drained in the background and discarded.
            proc.BeginErrorReadLine();
            StreamReader sr = proc.StandardOutput;
            
            // Standard output is read to the end before WaitForExit so that a full output pipe
            // cannot block the child. The run counts as successful only when the trimmed output is
            // exactly OK, and any other output becomes the error text.
            string result = sr.ReadToEnd().Trim();
            proc.WaitForExit();
            sr.Close();

            if (result != "OK")
            {
               throw new Exception(result);
            }
         }
         catch (Exception ex)
         {
            error = "The script " + scriptName + " has errors: " + ex.Message;

            return false;
         }

         return true;
      }

      #endregion
   }
}
