/*
 * Pulls the list of files waiting for this location from the MySQL server, downloads each file
 * from S3 or FTP storage, imports it, and reports the successful ones back to the server. DoSync
 * runs the steps in order: GetMySqlData fills the DownloadSource table, then DoJob splits its rows
 * across parallel tasks by ID. Each task runs RunTask with its own Ftp client and its own
 * subfolder, calls DownloadFile and ImportFile for each row, and then calls SendServerReport once
 * for the rows that succeeded. Errors come back as strings and end up in LastError. Deadlock
 * notices from either database connection are raised through OnDeadlock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using quaviVia.ExternalComponents;
using quaviVia.DatabaseSql;
using System.Data;
using System.Collections;
using quaviVia.Settings;
using System.IO;
using System.Threading.Tasks;

namespace cyneLio.DownloadPoint.Download
{
    /// <summary>
    /// Set the connection and storage properties before calling DoSync. Most of them have no
    /// getter, and LastError is the one value that can be read back.
    /// </summary>
    class Download:IDisposable
    {
        public delegate void OnDeadlockHandler();
        /// <summary>
        /// Raised when a MySqlConnectionEx used by GetMySqlData or SendServerReport reports a
        /// deadlock. During SendServerReport it fires from a worker task, because RunTask runs on
        /// tasks.
        /// </summary>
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
        public string LastError { get { return lastError; } }

        /// <summary>
        /// Number of parallel tasks DoJob starts, and also the divisor used to split rows by ID.
        /// Defaults to 4.
        /// </summary>
        private int connections = 4;

        private string locationUID;

        private string mySqlHost;
        private int mySqlPort;
        private string mySqlUser;
        private string mySqlPassword;
        private string mySqlDatabase;
        private bool mySqlPooling;
        private bool mySqlConnectWithoutSsl;
        private bool mySqlPreventDeadlock;

        /// <summary>
        /// Picks the storage each task's Ftp client first connects to. When true (the default) it
        /// uses the S3 bucket and region; otherwise it uses the FTP host and credentials.
        /// </summary>
        private bool useAmazonS3 = true;
        private string s3BucketName;
        private string s3RegionName;
        private bool useS3Http;

        private string ftpHost;
        private string ftpUser;
        private string ftpPassword;

        private int ftpLocationID;

        private string lastError;

        private DataSets.DownloadPoint DataSource;
        /// <summary>
        /// Table inside DataSource that the adapter fills from CC_DownloadPoint_Get. Each row
        /// describes one remote file.
        /// </summary>
        private DataTable DownloadSource { get { return DataSource.Tables["DownloadSource"]; } }

        public Download(string locationUID)
        {
            this.locationUID = locationUID;
            DataSource = new DataSets.DownloadPoint();
        }

        /// <summary>
        /// Returns false with LastError set when the query or the job fails. An empty result counts
        /// as success and skips DoJob, so the temp folder is not touched.
        /// </summary>
        public bool DoSync()
        {
            if (!GetMySqlData()) { return false; }
            if (DownloadSource.Rows.Count == 0) { return true; }
            if (!DoJob()) { return false; }
            return true;
        }

        /// <summary>
        /// Errors while clearing or disposing the DataSet are swallowed, so Dispose does not throw.
        /// </summary>
        public void Dispose()
        {
            try
            {
                DataSource.Clear();
                DataSource.Dispose();
            }
            catch
            {
            }
        }

        #region mySQL
        private bool GetMySqlData()
        {
            // Cleared first so that a repeated DoSync replaces the previous rows instead of adding
            // to them.
            DownloadSource.Clear();
            //Get sync data from the server database
            MySqlConnectionEx myConn = new MySqlConnectionEx(
                mySqlHost,
                mySqlPort, mySqlUser,
                mySqlPassword,
                mySqlDatabase,
                mySqlPooling,
                mySqlConnectWithoutSsl,
                mySqlPreventDeadlock);

            // Forwards the connection's deadlock notice to this object's OnDeadlock subscribers,
            // if there are any.
            myConn.OnDeadlock += delegate()
            {
                if (OnDeadlock != null)
                {
                    OnDeadlock();
                }
            };

            Devart.Data.MySql.MySqlCommand myCmd = new Devart.Data.MySql.MySqlCommand();
            myCmd.CommandType = CommandType.Text;
            myCmd.Connection = myConn;
            StringBuilder paramsBuilder = new StringBuilder();
            paramsBuilder.Append(":locationUID");
            // The location UID is sent with all hyphens removed, so "ab-cd" is sent as "abcd".
            myCmd.Parameters.AddWithValue("locationUID", locationUID.Replace("-", ""));
            myCmd.CommandText = "CALL CC_DownloadPoint_Get (" + paramsBuilder.ToString() + ")";
            
            Devart.Data.MySql.MySqlDataAdapter myAdapt = new Devart.Data.MySql.MySqlDataAdapter();
            // Maps the adapter's default result table name to DownloadSource, so Fill puts the
            // rows into that table of DataSource.
            myAdapt.TableMappings.Add("Table", DownloadSource.TableName);
            myAdapt.SelectCommand = myCmd;

            // On failure, TryOpen writes its own message into lastError.
            if (!myConn.TryOpen(out lastError))
            {
                myConn.Close();
                return false;
            }
            bool res = true;
            try
            {
                myAdapt.Fill(DataSource);
            }
            catch (Exception errCatch)
            {
                // The command text is prefixed to the message so the error shows which call
                // failed.
                lastError = myCmd.CommandText + "---" + errCatch.Message;
                res = false;
            }
            myConn.Close();
            return res;
        }
        #endregion mySQL

        private bool DoJob()
        {
            // lastError is reset here and is overwritten only when something fails.
            lastError = string.Empty;

            string workPath = PathSettingsExt.GetSettings(PathSettings.TempSyncDownloadPoint);
            // Any leftover temp folder is removed first. A failed delete is ignored, and the
            // existing folder is then reused.
            if (Directory.Exists(workPath))
            {
                try
                {
                    Directory.Delete(workPath, true);
                }
                catch
                {
                }
            }
            if (!Directory.Exists(workPath))
            {
                try
                {
                    Directory.CreateDirectory(workPath);
                }
                catch (Exception errCatch)
                {
                    lastError = errCatch.Message; 
                    return false;
                }
            }

            List<Task> tasks = new List<Task>();
            List<string> TaskErrorList = new List<string>();

            Func<DataRow, bool> divide = null;
            // Task j (1 to connections) takes the rows whose ID modulo connections equals j - 1.
            // With connections = 4, task 2 gets IDs 1, 5, 9 and so on. If connections is 0 or
            // less, the loop creates no tasks and DoJob returns true without downloading anything.
            for (int i = 1; i <= connections; i++)
            {
                // Copies the loop variable so each closure and task keeps its own number.
                int j = i;
                divide = delegate(DataRow Line)
                {
                    return Line.GetValue<int>("ID").Value % connections == j - 1;
                };

                // ToList fixes each task's rows before any task starts, so the tasks never
                // enumerate the DataTable themselves.
                List<DataRow> TaskSource = DataTableExtensions.AsEnumerable(DownloadSource).Where<DataRow>(divide).ToList<DataRow>();

                // LongRunning hints to the scheduler that this work should get its own thread.
                // Each task does blocking network and database calls.
                Task task = new Task(delegate()
                {
                    string errStr = string.Empty;
                    if (!RunTask(TaskSource, j, out errStr))
                    {
                        // Several tasks can add to this list at the same time, so each add is
                        // locked. DoJob reports the collected errors after all tasks finish.
                        lock (TaskErrorList)
                        {
                            TaskErrorList.Add(errStr);
                        }
                    }
                }, TaskCreationOptions.LongRunning);
                tasks.Add(task);
            }

            // All tasks are created first and then started together. WaitAll blocks until every
            // task has ended.
            foreach (Task task in tasks)
            {
                task.Start();
            }
            Task.WaitAll(tasks.ToArray());

            // The temp folder is removed once the tasks have ended. A failed delete is ignored.
            if (Directory.Exists(workPath))
            {
                try
                {
                    Directory.Delete(workPath, true);
                }
                catch
                {
                }
            }

            // Each failing task adds one line, joined with newlines, so two failing tasks give a
            // two-line LastError.
            if (TaskErrorList.Count > 0)
            {
                lastError = string.Join(Environment.NewLine, TaskErrorList.ToArray());
                return false;
            }

            return true;
        }

        /// <summary>
        /// Processes one task's rows one after another. It returns false if any row or the final
        /// report failed, and rows after a failure are still processed. error keeps the first row
        /// failure, and a report failure is added on a following line.
        /// </summary>
        private bool RunTask(List<DataRow> Source, int taskCounter, out string error)
        {
            error = string.Empty;
            // An empty share returns at once, without creating a folder or connecting.
            if (Source.Count == 0) { return true; }

            // Each task gets its own subfolder named by its number, so parallel downloads write
            // into different folders.
            string localFolder = PathSettingsExt.GetSettings(PathSettings.TempSyncDownloadPoint) + taskCounter.ToString() + Path.DirectorySeparatorChar;
            if (!Directory.Exists(localFolder))
            {
                try
                {
                    Directory.CreateDirectory(localFolder);
                }
                catch (Exception errCatch)
                {
                    error = errCatch.Message; 
                    return false;
                }
            }

            // One client per task, first connected to the default storage from the settings. A
            // failed connect ends the task before any row is tried.
            Ftp fTp;
            if (useAmazonS3)
            {
                fTp = new Ftp(s3BucketName, s3RegionName, useS3Http);
            }
            else
            {
                fTp = new Ftp(ftpHost, ftpUser, ftpPassword); 
            }
            try
            {
                if (!fTp.Connect())
                {
                    throw new Exception(fTp.LastError);
                }
            }
            catch (Exception errCatch)
            {
                fTp.Dispose();
                error = errCatch.Message; 
                return false;
            }

            #region Download Files
            bool result = true;
            List<ServerReport> ServerReportList = new List<ServerReport>();
            foreach (DataRow Line in Source)
            {
                string remotePath = Line.GetText("file_path");
                int downloadID = Line.GetValue<int>("file_id").Value;
                // The row names its own storage. StorageTypeDownloadPoint 1, or a missing value
                // (default 1), means S3 with bucket and region. Any other value means FTP, with
                // host, user and password taken from the same columns.
                bool isAmazon = Line.GetValue<int>("StorageTypeDownloadPoint", 1).Value == 1;
                string bucketNameOrFtpHost = Line.GetText("BucketNameDownloadPoint");
                string regionNameOrFtpUser = Line.GetText("RegionNameDownloadPoint");
                string noneOrFtpPassword = Line.GetText("PasswordDownloadPoint");
                string downErr = string.Empty;
                string impErr = string.Empty;

                string localPath = string.Empty;
                // The timing covers only the connect and download inside DownloadFile, not the
                // import.
                DateTime startDate = DateTime.Now;
                bool downloadRes = DownloadFile(fTp, isAmazon, bucketNameOrFtpHost, regionNameOrFtpUser, useS3Http, noneOrFtpPassword, remotePath, localFolder, out localPath, out downErr);
                bool importRes = false;
                if (downloadRes)
                {
                    DateTime endDate = DateTime.Now;
                    int duration = 0;
                    try
                    {
                        // Convert.ToInt32 rounds to the nearest whole second, with halves going to
                        // the even number: 2.5 s gives 2 and 3.5 s gives 4. On overflow, duration
                        // stays 0.
                        duration = Convert.ToInt32((endDate - startDate).TotalSeconds);
                    }
                    catch
                    {
                    }

                    // Rows with file_type 1 are events and go to the event importer with their
                    // eid. Any other value, or null, takes the other import path.
                    bool isEvent = Line.GetValue<int>("file_type") == 1 && Line.GetValue<int>("file_type").HasValue;
                    ImportFile iFile = new ImportFile(localPath, isEvent, Line.GetText("eid"));
                    try
                    {
                        importRes = iFile.DoImport();
                        if (!importRes)
                        {
                            throw new Exception(iFile.LastError);
                        }
                    }
                    catch (Exception errCatch)
                    {
                        importRes = false;
                        impErr = errCatch.Message; 
                    }
                    // The local copy is always deleted. The remote file is deleted only after a
                    // successful import, so a failed import can be retried.
                    try
                    {
                        File.Delete(localPath);
                    }
                    catch
                    {
                    }
                    if (importRes)
                    {
                        try
                        {
                            fTp.DeleteFile(remotePath);
                        }
                        catch
                        {
                        }

                        // A row is reported to the server only when its download and import
                        // both succeeded.
                        ServerReportList.Add(new ServerReport(downloadID, duration));
                    }
                }
                // result stays false after the first failed row. The error text comes from that
                // first failure only, using the download error before the import error.
                if (result)
                {
                    result = downloadRes && importRes;
                }
                if (!result && error == string.Empty)
                {
                    if (downErr != string.Empty)
                    {
                        error = "Download file error: " + downErr; ;
                    }
                    else if (impErr != string.Empty)
                    {
                        error = "Import file error: " + impErr; ;
                    }
                }
            }
            // The client is released after the last row, before the report is sent.
            fTp.Dispose();
            #endregion Download Files

            #region Send Server Report
            {
                string reportErr = string.Empty;
                // The report is sent even when some rows failed, and it covers only the rows in
                // ServerReportList.
                if (!SendServerReport(ServerReportList, out reportErr))
                {
                    result = false;
                    if (error == string.Empty)
                    {
                        error = "Server report error: " + reportErr;
                    }
                    else
                    {
                        error = error + Environment.NewLine + "Server report error: " + reportErr;
                    }
                }
                
                return result;
            }
            #endregion Send Server Report
        }

        /// <summary>
        /// Returns true at once, without opening a connection, when no row succeeded. Otherwise one
        /// connection is used for all pages.
        /// </summary>
        private bool SendServerReport(List<ServerReport> ServerReportList, out string error)
        {
            error = string.Empty;
            if (ServerReportList.Count == 0) { return true; }

            //Send server report to the server database
            MySqlConnectionEx myConn = new MySqlConnectionEx(
                mySqlHost,
                mySqlPort, mySqlUser,
                mySqlPassword,
                mySqlDatabase,
                mySqlPooling,
                mySqlConnectWithoutSsl,
                mySqlPreventDeadlock);

            myConn.OnDeadlock += delegate()
            {
                if (OnDeadlock != null)
                {
                    OnDeadlock();
                }
            };

            // If the open fails, TryOpen's message becomes the returned error.
            if (!myConn.TryOpen(out error))
            {
                myConn.Close();
                return false;
            }

            // The command is created once and reused for every page, which is why its parameters
            // are cleared before each call.
            Devart.Data.MySql.MySqlCommand myCmd = new Devart.Data.MySql.MySqlCommand();
            myCmd.CommandType = CommandType.Text;
            myCmd.Connection = myConn;
            
            bool res = true;
            string innerError = string.Empty;

            // PagingServerReport gets the list and 100. DoPaging raises OnPagingCollection for
            // each collection it produces, and the handler sends the update for that collection.
            PagingServerReport pr = new PagingServerReport(ServerReportList, 100);
            pr.OnPagingCollection += delegate(IEnumerable<ServerReport> Collection)
            {
                string xmlString = string.Empty;
                // Once a page fails, res stays false, and later pages neither build XML nor call
                // the server. innerError keeps the first failure.
                if (res)
                {
                    res = BuildServerXml(Collection, out xmlString, out innerError);
                }

                if (res)
                {
                    StringBuilder paramBuilder = new StringBuilder();
                    paramBuilder.Append(":locationUID, ");
                    // The literal 'events_dp' is written straight into the command text. Only the
                    // UID and the XML are passed as parameters.
                    paramBuilder.Append("'events_dp', ");
                    paramBuilder.Append(":xmlString");
                    myCmd.Parameters.Clear();
                    myCmd.Parameters.AddWithValue("locationUID", locationUID.Replace("-", ""));
                    myCmd.Parameters.AddWithValue("xmlString", xmlString);
                    myCmd.CommandText = "CALL CC_Sync_XML_By_IDs_Update (" + paramBuilder.ToString() + ")";
                    try
                    {
                        myCmd.ExecuteNonQuery();
                    }
                    catch (Exception errCatch)
                    {
                        innerError = myCmd.CommandText + "---" + errCatch.Message;
                        res = false;
                    }
                }
            };
            pr.DoPaging();

            myConn.Close();

            if (!res)
            {
                error = innerError;
            }
            return res;
        }

        /// <summary>
        /// Builds one element per report, with the seconds in attribute ext1 and the download ID as
        /// text. For ID 345 taking 12 seconds the result is &lt;ROOT&gt;&lt;upd ext1 =
        /// "12"&gt;345&lt;/upd&gt;&lt;/ROOT&gt;. An empty collection gives
        /// &lt;ROOT&gt;&lt;/ROOT&gt;.
        /// </summary>
        private static bool BuildServerXml(IEnumerable<ServerReport> ServerReportList, out string xmlString, out string error)
        {
            xmlString = string.Empty;
            error = string.Empty;
            bool result = true;
            try
            {
                StringBuilder xmlBuilder = new StringBuilder();
                xmlBuilder.Append("<ROOT>");
                foreach (ServerReport row in ServerReportList)
                {
                    xmlBuilder.Append("<upd ext1 = \"" + row.downloadSeconds.ToString() + "\">" + row.downloadID.ToString() + "</upd>");
                }
                xmlBuilder.Append("</ROOT>");
                xmlString = xmlBuilder.ToString();
            }
            catch (Exception errCatch)
            {
                error = errCatch.Message; result = false;
            }
            return result;
        }

        /// <summary>
        /// Reconnects the task's client to the storage named by the row, then downloads remotePath
        /// into localFolder under its file name. Returns false with error set if the name cannot be
        /// taken from the path, the connect fails or the download fails. localPath stays empty
        /// unless the connect succeeds.
        /// </summary>
        private static bool DownloadFile(Ftp ftp, bool isAmazon, string bucketNameOrFtpHost, string regionNameOrFtpUser, bool useS3Http, string noneOrFtpPassword, string remotePath, string localFolder, out string localPath, out string error)
        {
            localPath = string.Empty;
            string localFile = GetFileName(remotePath, out error);
            if (localFile == string.Empty) { return false; }

            // S3 rows connect with the row's bucket and region plus the class-wide useS3Http
            // value. FTP rows connect with host, user and password from the row.
            if (isAmazon)
            {
                try
                {
                    if (!ftp.Connect(bucketNameOrFtpHost, regionNameOrFtpUser, useS3Http))
                    {
                        throw new Exception(ftp.LastError);
                    }
                }
                catch (Exception errCatch)
                {
                    error = errCatch.Message; return false;
                }
            }
            else
            {
                try
                {
                    if (!ftp.Connect(bucketNameOrFtpHost, regionNameOrFtpUser, noneOrFtpPassword))
                    {
                        throw new Exception(ftp.LastError);
                    }
                }
                catch (Exception errCatch)
                {
                    error = errCatch.Message; return false;
                }
            }

            // localFolder already ends with a directory separator, as built in RunTask, so plain
            // concatenation gives a full path.
            localPath = localFolder + localFile;
            try
            {
                if (!ftp.DownloadFile(remotePath, localPath))
                {
                    throw new Exception(ftp.LastError);
                }
            }
            catch (Exception errCatch)
            {
                error = errCatch.Message; return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the text after the last '/'. "a/b/c.mp4" gives "c.mp4". "c.mp4" (no slash) and
        /// "a/b/" (empty last part) fail with an empty string and error set. A null path throws
        /// inside the try and is reported the same way.
        /// </summary>
        private static string GetFileName(string remotePath, out string error)
        {
            error = string.Empty;
            string name = string.Empty;
            try
            {
                string[] splitArray = remotePath.Split('/');
                if (splitArray.Length < 2) { throw new Exception("unable to get the file name from path"); }
                name = splitArray[splitArray.Length - 1];
                if (name == string.Empty) { throw new Exception("unable to get the file name from path"); }
            }
            catch (Exception errCatch)
            {
                error = errCatch.Message;
            }
            return name;
        }
    }
}
