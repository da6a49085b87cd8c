/*
 * Pushes files that the local database lists as pending to remote storage and records them on a
 * MySQL server. DoSync loads the pending rows from Sync_Download_Point_Get, then DoJob splits them
 * by ID across parallel tasks. Each task opens its own Amazon S3 or FTP connection and uploads
 * each file, registering it with CC_DownloadPoint_Add on a fresh MySQL connection. It can then
 * delete the local copy and marks the row through Sync_Download_Point_Get_After. The write-only
 * settings must be assigned before DoSync, and task errors are joined into LastError.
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
using cyneLio.DataSets;

namespace cyneLio.DownloadPoint.Upload
{
    internal class Upload : IDisposable
    {
        /// <summary>
        /// Forwarded from every MySQL connection opened in SaveServerDatabase, so it can fire on
        /// worker task threads.
        /// </summary>
        public delegate void OnDeadlockHandler();
        public event OnDeadlockHandler OnDeadlock;

        public int Connections { set { connections = value; } }
        public string MySqlHost { set { mySqlHost = value; } }
        public int MySqlPort { set { mySqlPort = value; } }
        public string MySqlUser { set { mySqlUser = value; } }
        public string MySqlPassword { set { mySqlPassword = value; } }
        public string MySqlDatabase { set { mySqlDatabase = value; } }
        public bool MySqlPooling { set { mySqlPooling = value; } }
        public bool MySqlConnectWithoutSsl { set { mySqlConnectWithoutSsl = value; } }
        public bool MySqlPreventDeadlock { set { mySqlPreventDeadlock = value; } }
        public bool UseAmazonS3 { set { useAmazonS3 = value; } }
        public string S3BucketName { set { s3BucketName = value; } }
        public string S3RegionName { set { s3RegionName = value; } }
        public bool UseS3Http { set { useS3Http = value; } }
        public string FtpHost { set { ftpHost = value; } }
        public string FtpUser { set { ftpUser = value; } }
        public string FtpPassword { set { ftpPassword = value; } }
        public int FtpLocationID { set { ftpLocationID = value; } }
        public bool DeleteData { set { deleteData = value; } }
        public string LastError { get { return lastError; } }

        private DataSets.DownloadPoint DataSource;
        /// <summary>
        /// Filled by GetSqlData; RunTask reads the columns ID, upload_id, upload_type, event_id,
        /// serial_number, upload_filename and target_location_uid.
        /// </summary>
        private DataTable UploadSource { get { return DataSource.Tables["UploadSource"]; } }
        private string locationUID;
        /// <summary>
        /// Number of parallel tasks and the divisor for splitting rows by ID; with 0 or less no
        /// task is created and DoJob succeeds without uploading anything.
        /// </summary>
        private int connections = 4;
        private string mySqlHost;
        private int mySqlPort;
        private string mySqlUser;
        private string mySqlPassword;
        private string mySqlDatabase;
        private bool mySqlPooling;
        private bool mySqlConnectWithoutSsl;
        private bool mySqlPreventDeadlock;
        /// <summary>
        /// S3 is the default; when false the FTP host, user and password are used instead.
        /// </summary>
        private bool useAmazonS3 = true;
        private string s3BucketName;
        private string s3RegionName;
        private bool useS3Http;
        private string ftpHost;
        private string ftpUser;
        private string ftpPassword;
        private int ftpLocationID;
        private bool deleteData;
        private string lastError;

        public Upload(string locationUID)
        {
            this.locationUID = locationUID;
            DataSource = new DataSets.DownloadPoint();
        }

        public bool DoSync()
        {
            if (!GetSqlData())
                return false;

            // With no pending rows, no task or connection is created.
            if (UploadSource.Rows.Count == 0)
                return true;

            if (!DoJob())
                return false;

            return true;
        }

        /// <summary>
        /// Clears and disposes the dataset, ignoring any error.
        /// </summary>
        public void Dispose()
        {
            try
            {
                DataSource.Clear();
                DataSource.Dispose();
            }
            catch { }
        }

        private bool GetSqlData()
        {
            lastError = string.Empty;
            // Cleared first so rows from a previous call do not remain alongside the new load.
            UploadSource.Clear();

            bool success = true;
            try { Database.LoadDataSet(DataSource, new string[] { UploadSource.TableName }, "Sync_Download_Point_Get"); }
            catch (Exception ex) { lastError = "Sync_Download_Point_Get---" + ex.Message; success = false; }

            return success;
        }

        private bool DoJob()
        {
            lastError = string.Empty;
            List<Task> taskList = new List<Task>();
            List<string> TaskErrorList = new List<string>();

            // A row goes to the task whose number minus one equals ID modulo connections. For
            // example, with 4 connections, ID 10 gives 10 % 4 = 2 and lands in task 3. A negative
            // ID gives a negative remainder and matches no task.
            for (int taskId = 1; taskId <= connections; taskId++)
            {
                // ToList evaluates the filter now, and the list is declared inside the loop, so
                // each task's lambda captures its own rows.
                List<DataRow> TaskSource = UploadSource.AsEnumerable().Where(Line => Line.GetValue<int>("ID").Value % connections == taskId - 1).ToList();
                // LongRunning asks the scheduler for a dedicated thread rather than a pool thread.
                Task t = new Task(() =>
                {
                    string taskError = string.Empty;
                    if (!RunTask(TaskSource, out taskError))
                    {
                        // Tasks fail concurrently, so additions to the shared list are locked.
                        lock (TaskErrorList)
                            TaskErrorList.Add(taskError);
                    }
                }, TaskCreationOptions.LongRunning);
                taskList.Add(t);
            }

            // All tasks are built before any starts, and WaitAll blocks until every one completes;
            // an exception escaping a task is rethrown by WaitAll as an AggregateException.
            foreach (Task t in taskList)
            {
                t.Start();
            }

            Task.WaitAll(taskList.ToArray());

            // One message per failed task, joined with newlines.
            if (TaskErrorList.Count != 0)
            {
                StringBuilder sb = new StringBuilder();
                foreach (string str in TaskErrorList)
                {
                    if (sb.Length == 0)
                        sb.Append(str);
                    else
                        sb.Append(Environment.NewLine + str);
                }

                lastError = sb.ToString();
                return false;
            }

            return true;
        }

        private bool RunTask(List<DataRow> Source, out string error)
        {
            error = string.Empty;

            // A task with no rows returns success without connecting.
            if (Source.Count == 0)
                return true;

            // One connection serves every row of the task and is disposed after the loop.
            Ftp ftp;
            if (useAmazonS3)
                ftp = new Ftp(s3BucketName, s3RegionName, useS3Http);
            else
                ftp = new Ftp(ftpHost, ftpUser, ftpPassword);

            // If the connection cannot be opened, the task fails and none of its rows are
            // processed.
            try { if (!ftp.Connect()) throw new Exception(ftp.LastError); }
            catch (Exception ex) { ftp.Dispose(); error = ex.Message; return false; }

            // Once false, noError stays false for the rest of the loop, and error keeps only the
            // first failing row's messages.
            bool noError = true;
            foreach (DataRow Line in Source)
            {
                int uploadID = Line.GetValue<int>("upload_id").Value;
                bool isEvent = Line.GetText("upload_type") == "event";
                string eventId = Line.GetText("event_id");
                string serialNumber = Line.GetText("serial_number");
                string fileName = Line.GetText("upload_filename");
                string targetLocationUid = Line.GetText("target_location_uid");

                string localPath = string.Empty;
                // The local file is found under the events or GPS folder, chosen by upload_type,
                // then the serial number, then the file name.
                if (isEvent)
                    localPath = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + serialNumber + Path.DirectorySeparatorChar + fileName;
                else
                    localPath = PathSettingsExt.GetSettings(PathSettings.GpsFolder) + serialNumber + Path.DirectorySeparatorChar + fileName;

                if (File.Exists(localPath))
                {
                    string remotePath = string.Empty;
                    // S3 keys omit the FTP folder prefix: location ID 7, serial A1 and file x.gps
                    // give "/7/A1/x.gps".
                    if (useAmazonS3)
                        remotePath = "/" + ftpLocationID.ToString() + "/" + serialNumber + "/" + fileName;
                    else
                        remotePath = "/" + GlobalSettings.C_FTP_FOLDER_DOWNLOAD_POINT + "/" + ftpLocationID.ToString() + "/" + serialNumber + "/" + fileName;

                    string ftpError = string.Empty, dbError = string.Empty, localError = string.Empty, deleteError = string.Empty;

                    DateTime startUpload = DateTime.Now;

                    bool isUpload = UploadFile(ftp, localPath, remotePath, out ftpError);
                    bool isDb = false;
                    bool isDelete = false;

                    if (isUpload)
                    {
                        DateTime endUpload = DateTime.Now;

                        int totalSeconds = 0;
                        try
                        {
                            // Convert.ToInt32 rounds the wall-clock upload time to the nearest
                            // second, halves going to even, so 2.5 s gives 2; any conversion error
                            // leaves 0.
                            totalSeconds = Convert.ToInt32((endUpload - startUpload).TotalSeconds);
                        }
                        catch { }

                        long fileSize = 0;
                        try
                        {
                            fileSize = new FileInfo(localPath).Length;
                        }
                        catch { }

                        // For S3 the bucket name is recorded as the host; this local shadows the
                        // ftpHost field.
                        string ftpHost = useAmazonS3 ? s3BucketName : this.ftpHost;

                        isDb = SaveServerDatabase(locationUID, targetLocationUid, eventId, isEvent, remotePath, ftpHost, fileSize, totalSeconds, out dbError);

                        if (isDb)
                        {
                            bool delete = false;
                            // The local file is deleted only after the server row is saved. A
                            // delete failure marks the task as failed, but the local row is still
                            // updated with delete left false.
                            if (deleteData)
                            {
                                try
                                {
                                    File.Delete(localPath);
                                    delete = true;
                                }
                                catch (Exception ex)
                                {
                                    deleteError = ex.Message;
                                    noError = false;
                                }

                                if (delete)
                                {
                                    if (isEvent)
                                    {
                                        try
                                        {
                                            // The event's map image is the same path with the
                                            // extension text replaced by .jpg, so x.evt becomes
                                            // x.jpg. String.Replace changes every occurrence of
                                            // that text in the path, and any error here is
                                            // ignored.
                                            FileInfo info = new FileInfo(localPath);
                                            string localMap = localPath.Replace(info.Extension, ".jpg");
                                            if (File.Exists(localMap))
                                                File.Delete(localMap);
                                        }
                                        catch { }
                                    }
                                }
                            }

                            // The local row is updated only when both the upload and the server
                            // save succeeded; otherwise it is left as it was.
                            isDelete = SaveLocalDatabase(uploadID, isEvent, delete, out localError);
                        }
                    }


                    if (noError)
                        noError = isUpload && isDb && isDelete;

                    // Message precedence is upload, then server database, then local database,
                    // with a delete error appended on its own line.
                    if (!noError && error == string.Empty)
                    {
                        if (ftpError != string.Empty)
                            error = "Upload file error: " + ftpError;
                        else if (dbError != string.Empty)
                            error = "Save server database error: " + dbError;
                        else if (localError != string.Empty)
                            error = "Local database error: " + localError;

                        if (deleteError != string.Empty)
                            if (error == string.Empty)
                                error = "Delete local file error: " + deleteError;
                            else
                                error = error + Environment.NewLine + "Delete local file error: " + deleteError;
                    }
                }
                else
                {
                    // A missing local file skips the upload and only updates the local row, with
                    // forceDelete false.
                    string localError = string.Empty;
                    bool isDelete = SaveLocalDatabase(uploadID, isEvent, false, out localError);
                    if (noError)
                        noError = isDelete;

                    if (!noError && error == string.Empty && localError != string.Empty)
                        error = "Local database error: " + localError;
                }
            }

            ftp.Dispose();

            return noError;
        }

        /// <summary>
        /// A false result from the Ftp helper is turned into its LastError text.
        /// </summary>
        private static bool UploadFile(Ftp ftp, string localPath, string remotePath, out string error)
        {
            error = string.Empty;

            try { if (!ftp.UploadFile(localPath, remotePath)) throw new Exception(ftp.LastError); }
            catch (Exception ex) { error = ex.Message; return false; }

            return true;
        }

        /// <summary>
        /// Opens a new MySQL connection for each file and closes it whether the call succeeds or
        /// fails.
        /// </summary>
        private bool SaveServerDatabase(string locationUid, string targetLocationUid, string eventID, bool isEvent, string remotePath, string ftpHost, long fileSize, int uploadTime, out string error)
        {
            error = string.Empty;

            MySqlConnectionEx mySqlConnection = new MySqlConnectionEx(mySqlHost, mySqlPort, mySqlUser, mySqlPassword, mySqlDatabase, mySqlPooling, mySqlConnectWithoutSsl, mySqlPreventDeadlock);
            mySqlConnection.OnDeadlock += () =>
                {
                    if (OnDeadlock != null)
                        OnDeadlock();
                };

            // On an open failure, error holds the text from TryOpen.
            if (!mySqlConnection.TryOpen(out error))
            {
                mySqlConnection.Close();
                return false;
            }

            MySqlCommand mySqlCommand = new MySqlCommand();
            mySqlCommand.CommandType = CommandType.Text;
            mySqlCommand.Connection = mySqlConnection;
            // Parameters use the colon prefix and are bound by name.
            mySqlCommand.CommandText = "CALL CC_DownloadPoint_Add (:locationUid, :targetLocationUid, :eventId, :uploadType, :remotePath, :fileSize, :uploadTime, :ftpHost)";
            // Dashes are removed from both location UIDs; this one reads the locationUID field,
            // not the locationUid argument.
            mySqlCommand.Parameters.AddWithValue("locationUid", locationUID.Replace("-", ""));
            mySqlCommand.Parameters.AddWithValue("targetLocationUid", targetLocationUid.Replace("-", ""));
            mySqlCommand.Parameters.AddWithValue("eventId", eventID ?? string.Empty);
            // Upload type is sent as "1" for events and "2" for GPS files; sizes and times are
            // also sent as strings.
            if (isEvent)
                mySqlCommand.Parameters.AddWithValue("uploadType", "1");
            else
                mySqlCommand.Parameters.AddWithValue("uploadType", "2");
            mySqlCommand.Parameters.AddWithValue("remotePath", remotePath ?? string.Empty);
            mySqlCommand.Parameters.AddWithValue("fileSize", fileSize.ToString());
            mySqlCommand.Parameters.AddWithValue("uploadTime", uploadTime.ToString());
            mySqlCommand.Parameters.AddWithValue("ftpHost", ftpHost ?? string.Empty);

            bool noError = true;
            try
            {
                // A result of -1 counts as failure; a null or unconvertible result falls back to 0
                // and counts as success.
                int res = Conversion.ToInteger(mySqlCommand.ExecuteScalar(), 0);
                if (res == -1)
                    throw new Exception("res = -1");
            }
            catch (Exception ex) { error = mySqlCommand.CommandText + "---" + ex.Message; noError = false; }

            mySqlConnection.Close();
            return noError;
        }

        /// <summary>
        /// Positional parameters for Sync_Download_Point_Get_After are the upload ID, "event" or
        /// "gps", and whether the local file was deleted.
        /// </summary>
        private bool SaveLocalDatabase(int uploadID, bool isEvent, bool forceDelete, out string error)
        {
            error = string.Empty;
            List<object> dbParams = new List<object>();
            dbParams.Add(uploadID);
            if (isEvent)
                dbParams.Add("event");
            else
                dbParams.Add("gps");
            dbParams.Add(forceDelete);

            try { Database.ExecuteNonQuery("Sync_Download_Point_Get_After", dbParams.ToArray()); }
            catch (Exception ex) { error = "Sync_Download_Point_Get_After---" + ex.Message; return false; }

            return true;
        }
    }
}
