/*
 * Uploads custom files listed by the local SQL Server to remote storage and records each one in
 * MySQL and then locally. DoSync loads the Files table through Sync_Custom_Files and splits its
 * rows by ID across four long-running tasks. Each task opens its own Ftp connection built from the
 * S3 settings. For each row it uploads the local file, calls CC_CustomFiles_Add on a fresh MySQL
 * connection, marks the row through Sync_After, and deletes the local file once the server record
 * is saved. Task errors are collected under a lock and joined into LastError. The write-only
 * settings must be assigned before DoSync.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;

using Devart.Data.MySql;

using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using Settings = quaviVia.Settings;

using cyneLio.Util;

namespace cyneLio.Sync
{
    internal class CustomFiles : IDisposable
    {
        /// <summary>
        /// OnDeadlock is forwarded from every connection that SaveServerDatabase opens, and those
        /// connections are opened inside the worker tasks, so a handler can be called while other
        /// tasks are still running.
        /// </summary>
        public delegate void OnDeadlockHandler();
        public event OnDeadlockHandler OnDeadlock;

        #region Variables

        private string locationUID;

        private string mySqlHost;
        private int mySqlPort;
        private string mySqlUser;
        private string mySqlPassword;
        private string mySqlDatabase;
        private bool mySqlPooling;
        private bool mySqlConnectWithoutSsl;
        private bool mySqlPreventDeadlock;

        private string s3BucketName;
        private string s3RegionName;
        private bool useS3Http;

        private int ftpLocationID;

        #endregion

        #region Variables Public

        /// <summary>
        /// These values are read by SaveServerDatabase, which builds a new connection from them for
        /// every row, so changing them between rows affects later rows.
        /// </summary>
        public string MySqlHost { set { this.mySqlHost = value; } }
        public int MySqlPort { set { this.mySqlPort = value; } }
        public string MySqlUser { set { this.mySqlUser = value; } }
        public string MySqlPassword { set { this.mySqlPassword = value; } }
        public string MySqlDatabase { set { this.mySqlDatabase = value; } }
        public bool MySqlPooling { set { this.mySqlPooling = value; } }
        public bool MySqlConnectWithoutSsl { set { this.mySqlConnectWithoutSsl = value; } }
        public bool MySqlPreventDeadlock { set { this.mySqlPreventDeadlock = value; } }

        /// <summary>
        /// Bucket and region are passed to the Ftp constructor once per task in RunTask.
        /// </summary>
        public string S3BucketName { set { this.s3BucketName = value; } }
        public string S3RegionName { set { this.s3RegionName = value; } }
        public bool UseS3Http { set { this.useS3Http = value; } }

        /// <summary>
        /// The location ID becomes one folder level of the remote upload path.
        /// </summary>
        public int FtpLocationID { set { this.ftpLocationID = value; } }

        #endregion

        /// <summary>
        /// Typed dataset filled by GetSqlData and read by DoJob; Dispose clears and releases it, so
        /// DoSync must not be called after Dispose.
        /// </summary>
        private DataSet DataSource;

        private string lastError;

        #region Variaveis Publicas

        /// <summary>
        /// Empty after a successful DoSync; otherwise holds the load error or the task errors
        /// joined by newlines.
        /// </summary>
        public string LastError { get { return this.lastError; } }

        #endregion

        /// <summary>
        /// Used both as the number of worker tasks and as the divisor for splitting rows by ID.
        /// </summary>
        private int connections = 4;

        #region Constructor

        public CustomFiles(string locationUID)
        {
            this.locationUID = locationUID;

            this.DataSource = new DataSets.CustomFiles();
        }

        #endregion

        #region Functions Public

        /// <summary>
        /// Returns true without starting any task when the procedure returns no rows; a false
        /// result always leaves a message in LastError.
        /// </summary>
        public bool DoSync()
        {
            if (!GetSqlData())
                return false;

            if (this.DataSource.Tables["Files"].Rows.Count == 0)
                return true;

            if (!DoJob())
                return false;

            return true;
        }

        public void Dispose()
        {
            try
            {
                this.DataSource.Clear();
                this.DataSource.Dispose();
            }
            catch { }
        }

        #endregion

        #region Functions Private

        /// <summary>
        /// Errors are prefixed with the procedure name and "---", matching the format of the other
        /// sync errors.
        /// </summary>
        private bool GetSqlData()
        {
            this.lastError = string.Empty;

            bool res = true;

            try
            {
                Database.LoadDataSet(this.DataSource, new string[] { "Files" }, "Sync_Custom_Files");
            }
            catch (Exception ex)
            {
                this.lastError = "Sync_Custom_Files---" + ex.Message;
                res = false;
            }

            return res;
        }

        private bool DoJob()
        {
            // TaskErrorList is shared by all tasks, so every write to it takes a lock on the list.
            var FileSource = this.DataSource.Tables["Files"];

            var tasks = new List<Task>();

            var TaskErrorList = new List<string>();

            for (int i = 1; i <= this.connections; i++)
            {
                var connectionNumber = i;
                // Rows are grouped by ID modulo 4, so task 1 gets remainder 0 and task 3 gets
                // remainder 2; an ID of 10 gives 10 % 4 = 2 and goes to task 3. A negative ID
                // gives a negative remainder and matches no group. ToList evaluates the filter
                // now, so each task receives a fixed list of rows. A row without an ID throws here
                // because .Value is read.
                List<DataRow> TaskFileSource = FileSource.AsEnumerable().Where(Line => Settings.DataRowExt.GetValue<int>(Line, "ID").Value % this.connections == connectionNumber - 1).ToList();

                // Tasks are only constructed here, so every row list is built before any task
                // starts running.
                var task = new Task(() => 
                {
                    var error = string.Empty;
                    if (!RunTask(TaskFileSource, out error))
                    {
                        lock (TaskErrorList)
                            TaskErrorList.Add(error);
                    }
                }, TaskCreationOptions.LongRunning);
                tasks.Add(task);
            }

            foreach (var task in tasks)
                task.Start();

            // Blocks until all four tasks finish. An exception that escapes RunTask surfaces here
            // as an AggregateException, which DoJob does not catch.
            Task.WaitAll(tasks.ToArray());

            if (TaskErrorList.Count != 0)
            {
                // Messages are joined by newlines, so errors "A" and "B" become "A" newline "B".
                var smb = new System.Text.StringBuilder();
                foreach (var str in TaskErrorList)
                {
                    if (smb.Length == 0)
                        smb.Append(str);
                    else
                        smb.Append(Environment.NewLine + str);
                }
                this.lastError = smb.ToString();

                return false;
            }

            return true;
        }

        /// <summary>
        /// Processes every row even after a failure and returns false if any row failed. error
        /// holds only the first available failure message. An empty list returns true without
        /// opening an Ftp connection.
        /// </summary>
        private bool RunTask(List<DataRow> FileSource, out string error)
        {
            error = string.Empty;

            if (FileSource.Count == 0)
                return true;

            Ftp myFtp = new Ftp(s3BucketName, s3RegionName, false);

            try
            {
                // A failed Connect is turned into an exception so that a single catch block
                // disposes the connection and reports the message.
                if (!myFtp.Connect())
                    throw new Exception(myFtp.LastError);

            }
            catch (Exception ex)
            {
                myFtp.Dispose();

                error = ex.Message;
                return false;
            }

            bool res = true;
            foreach (DataRow Line in FileSource)
            {
                string serialNumber = Settings.DataRowExt.GetText(Line, "serial_number");
                string fileName = Settings.DataRowExt.GetText(Line, "file_name");
                // The configured folder is concatenated as is, with no separator added between it
                // and the serial number; only the serial number is followed by the platform
                // separator.
                string filePath = Settings.PathSettingsExt.GetSettings(Settings.PathSettings.CustomFilesFolder) + serialNumber + Path.DirectorySeparatorChar + fileName;

                bool ret1 = false;
                string error1 = string.Empty;
                // A missing local file leaves ret1 false with no message, so the row counts as
                // failed and the later database steps are skipped.
                if (File.Exists(filePath))
                {
                    // For location 7, serial SN1 and file a.bin this gives "/" + the upload folder
                    // constant + "/7/SN1/a.bin".
                    string FTP_Path = "/" + GlobalSettings.C_FTP_FOLDER_UPLOAD_CUSTOM_FILES + "/" + ftpLocationID.ToString() + "/" + serialNumber + "/" + fileName;
                    ret1 = myFtp.UploadFile(filePath, @FTP_Path);
                    if (!ret1)
                        error1 = myFtp.LastError;
                }

                bool ret2 = false;
                string error2 = string.Empty;
                // Each step runs only if the previous one succeeded: the MySQL record is written
                // only after an upload, and the local Sync_After call only after the MySQL record.
                if (ret1)
                    ret2 = SaveServerDatabase(Line, out error2);

                bool ret3 = false;
                string error3 = string.Empty;
                if (ret2)
                    ret3 = SaveLocalDatabase(Line, out error3);

                // Deletion depends on the MySQL save, not on Sync_After, so the local file is
                // removed even if the local marking fails. A failed delete is ignored.
                if (ret2)
                {
                    if (File.Exists(filePath))
                    {
                        try
                        {
                            File.Delete(filePath);
                        }
                        catch { }
                    }
                }

                // Once a row fails, res stays false for the rest of the loop.
                if (res)
                    res = ret1 && ret2 && ret3;

                // The message is taken from the first failing row that has one, preferring the
                // upload error, then the MySQL error, then the local error. A row that failed only
                // because its file was missing leaves error empty, so a later row's message can
                // fill it.
                if (error == string.Empty && !res)
                {
                    if (error1 != string.Empty)
                        error = error1;
                    else if (error2 != string.Empty)
                        error = error2;
                    else if (error3 != string.Empty)
                        error = error3;
                }
            }

            myFtp.Dispose();

            return res;
        }

        /// <summary>
        /// Opens a dedicated connection for one row, calls CC_CustomFiles_Add and closes the
        /// connection in finally. A result of -1 or any exception returns false with the command
        /// text in error.
        /// </summary>
        private bool SaveServerDatabase(DataRow Line, out string error)
        {
            error = string.Empty;

            // Cria a Classe
            MySqlConnectionEx myConn = new MySqlConnectionEx(this.mySqlHost, this.mySqlPort, this.mySqlUser, this.mySqlPassword, this.mySqlDatabase, this.mySqlPooling, this.mySqlConnectWithoutSsl, this.mySqlPreventDeadlock);
            myConn.OnDeadlock += delegate()
            {
                if (this.OnDeadlock != null)
                    this.OnDeadlock();
            };
            // Tenta abrir a conexão
            if (!myConn.TryOpen(out error))
            {
                // Se der erro, fecha a conexão e retorna erro
                myConn.Close();
                return false;
            }

            // Adiciona os parametro de Inserção
            StringBuilder myParams = new StringBuilder();
            // The identifiers and the file name are bound as named parameters, while the three
            // dates are written directly into the command text as literals produced by
            // FormatFieldSql.
            myParams.Append(":location_uid, ");
            myParams.Append(":file_type_uid, ");
            myParams.Append(":file_uid, ");
            myParams.Append(":device_uid, ");
            myParams.Append(":vehicle_uid, ");
            myParams.Append(":driver_uid, ");

            string txtRecordDateLocal = string.Empty;
            if (!Util.StringUtil.FormatFieldSql(typeof(DateTime), Line["record_date_local"], Util.DbType.MySql, out txtRecordDateLocal, out error))
                return false;
            string txtRecordDate = string.Empty;
            if (!Util.StringUtil.FormatFieldSql(typeof(DateTime), Line["record_date"], Util.DbType.MySql, out txtRecordDate, out error))
                return false;
            string txtDownloadDate = string.Empty;
            if (!Util.StringUtil.FormatFieldSql(typeof(DateTime), Line["download_date"], Util.DbType.MySql, out txtDownloadDate, out error))
                return false;

            myParams.Append(txtRecordDateLocal + ", ");
            myParams.Append(txtRecordDate + ", ");
            myParams.Append(txtDownloadDate + ", ");

            myParams.Append(":file_name");

            // Inicializa os parameteros do comando
            MySqlCommand myCmd = new MySqlCommand();
            myCmd.CommandType = CommandType.Text;
            myCmd.Connection = myConn;
            myCmd.CommandText = "CALL CC_CustomFiles_Add (" + myParams.ToString() + ")";
            // Hyphens are removed from each identifier, so "ab-cd" is sent as "abcd"; file_name is
            // sent unchanged.
            myCmd.Parameters.AddWithValue("location_uid", Settings.DataRowExt.GetText(Line, "location_uid").Replace("-", ""));
            myCmd.Parameters.AddWithValue("file_type_uid", Settings.DataRowExt.GetText(Line, "file_type_uid").Replace("-", ""));
            myCmd.Parameters.AddWithValue("file_uid", Settings.DataRowExt.GetText(Line, "file_uid").Replace("-", ""));
            myCmd.Parameters.AddWithValue("device_uid", Settings.DataRowExt.GetText(Line, "device_uid").Replace("-", ""));
            myCmd.Parameters.AddWithValue("vehicle_uid", Settings.DataRowExt.GetText(Line, "vehicle_uid").Replace("-", ""));
            myCmd.Parameters.AddWithValue("driver_uid", Settings.DataRowExt.GetText(Line, "driver_uid").Replace("-", ""));
            myCmd.Parameters.AddWithValue("file_name", Settings.DataRowExt.GetText(Line, "file_name"));

            bool res = true;
            try
            {
                // The scalar is converted with 0 as the fallback, and only -1 is treated as
                // failure, so any other value counts as success.
                int retVal = Settings.Conversion.ToInteger(myCmd.ExecuteScalar(), 0);
                if (retVal == -1)
                    throw new Exception("res = -1");
            }
            catch (Exception ex)
            {
                error = myCmd.CommandText + "---" + ex.Message;
                res = false;
            }
            finally
            {
                myConn.Close();
            }

            return res;
        }

        /// <summary>
        /// Marks one row as synced by wrapping its file_id in the same XML ID list that
        /// SyncStandard builds, and passing it to Sync_After under the custom_files entity name.
        /// </summary>
        private bool SaveLocalDatabase(DataRow Line, out string error)
        {
            if (!StringUtil.BuildXmlForSqlAfterMySqlUpdate(new List<int> { Settings.DataRowExt.GetValue<int>(Line, "file_id").Value }, out string xmlIDs, out error))
                return false;

            List<object> lstParams = new List<object>();
            lstParams.Add("custom_files");
            lstParams.Add(xmlIDs);
            try
            {
                quaviVia.DatabaseSql.Database.ExecuteNonQuery("Sync_After", lstParams.ToArray());
                return true;
            }
            catch (Exception ex)
            {
                error = "Sync_After---" + ex.Message;
                return false;
            }
        }

        #endregion
    }
}
