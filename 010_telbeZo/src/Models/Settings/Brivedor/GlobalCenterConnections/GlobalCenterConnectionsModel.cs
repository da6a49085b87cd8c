/*
 * Edits one row of remote-connection settings held in a DataSet: Amazon S3 buckets and regions,
 * FTP hosts and logins, flags that choose S3 or FTP for each of four transfer kinds, and the MySQL
 * connection. LoadingData must run first: it fills the table from the database, makes sure row 0
 * exists and fills in defaults. Every getter and test then reads that same row through LineData.
 * The Save methods write one group of values back through DbGlobalCenterConnections. The Test
 * methods open a real S3, FTP or MySQL connection and report each step through WaitManager and
 * MessageBox.
 */
using quaviVia;
using quaviVia.ExternalComponents;
using quaviVia.Installer;
using quaviVia.Settings;
using telbeZo.Common;
using System;
using System.Data;
using System.Windows.Forms;

namespace telbeZo.Models.Settings.Brivedor.GlobalCenterConnections
{
    /// <summary>
    /// Binds the settings screen to a single DataRow; all reads and writes go through LineData, so
    /// the row returned by Source.Rows[0] is the only state the class keeps.
    /// </summary>
    public class GlobalCenterConnectionsModel : BaseModel
    {
        #region Models Data
        /// <summary>
        /// Expects Parameter to be a DataSet that holds a table named GlobalCenterConnections; the
        /// table is fetched again on each access.
        /// </summary>
        internal DataTable Source
        {
            get
            {
                var dataSet = Parameter as DataSet;
                return dataSet.Tables["GlobalCenterConnections"];

            }
        }
        /// <summary>
        /// Always row 0, which LoadingData guarantees exists by adding a blank row when the
        /// database returned none.
        /// </summary>
        private DataRow LineData
        {
            get
            {
                return Source.Rows[0];
            }
        }
        #endregion

        #region Ctor
        public GlobalCenterConnectionsModel()
        {
        }
        #endregion

        /// <summary>
        /// Order matters here: the table is loaded first, then an empty row is added if needed, so
        /// that InitDataSource always has a row 0 to fill with defaults.
        /// </summary>
        protected override bool LoadingData(object param = null)
        {
            //***************************************
            // Load connection settings from db
            //***************************************
            DbGlobalCenterConnections.LoadGlobalCenterConnections(Source);

            if (Source.Rows.Count == 0)
            {
                // A row from NewRow has every column null or DBNull, so InitDataSource replaces
                // each of those S3, FTP and flag values with its default.
                Source.Rows.Add(Source.NewRow());
            }

            // Runs after the load, so stored values win over defaults, except for the MySQL host,
            // port, user, password and database, which InitDataSource always overwrites from
            // MainSettings.
            InitDataSource();

            return true;
        }

        //***************************************
        // Internal Functions
        //***************************************
        //----------------------------------------
        internal bool SaveFtpSettings(FtpType ftpType)
        {
            ////***************************************
            // Update db
            //***************************************
            GetFtpValues(ftpType, out string ftpHost, out string ftpUser, out string ftpPassword);
            // The ftpType passed in picks which of the four FTP slots is read from the row and
            // which one is updated in the database; the result is only the success flag of that
            // update.
            bool ok = DbGlobalCenterConnections.UpdateFtpSettings(ftpType, ftpHost, ftpUser, ftpPassword);

            return ok;
        }
        /// <summary>
        /// Same pattern as the FTP save, but for the bucket and region of the chosen slot.
        /// </summary>
        internal bool SaveAmazonS3Settings(FtpType ftpType)
        {
            //***************************************
            // Update db
            //***************************************
            GetAmazonS3Values(ftpType, out string bucketName, out string regionName);
            bool ok = DbGlobalCenterConnections.UpdateAmazonS3Settings(ftpType, bucketName, regionName);

            return ok;
        }
        /// <summary>
        /// Reads all eight MySQL values from the row, including the pooling, SSL and deadlock
        /// options that TestMySqlConnection uses.
        /// </summary>
        internal bool SaveMySqlSettings()
        {
            //***************************************
            // Update db
            //***************************************
            GetMySqlValues(out string mySqlHost, out int mySqlPort, out string mySqlUser,
                out string mySqlPassword, out string mySqlDatabase, out bool mySqlPooling,
                out bool mySqlConnectWithoutSsl, out bool mySqlPreventDeadlock);
            // The database is updated first; MainSettings is touched only when this update reports
            // success.
            bool ok = DbGlobalCenterConnections.UpdateMySqlSettings(mySqlHost, mySqlPort, mySqlUser,
                mySqlPassword, mySqlDatabase, mySqlPooling, mySqlConnectWithoutSsl, mySqlPreventDeadlock);

            //***************************************
            // Update main settings
            //***************************************
            if (ok)
            {
                // Only host, port, user, password and database are copied into MainSettings, which
                // matches the five fields that InitDataSource reloads from MainSettings on the
                // next load; pooling and the two other options stay only in the database.
                MainSettings.MySqlHost = mySqlHost;
                MainSettings.MySqlPort = mySqlPort;
                MainSettings.MySqlUser = mySqlUser;
                MainSettings.MySqlPassword = mySqlPassword;
                MainSettings.MySqlDatabase = mySqlDatabase;
            }

            return ok;
        }
        /// <summary>
        /// Saves the seven on/off flags as one group, independent of the FTP, S3 and MySQL groups.
        /// </summary>
        internal bool SaveAmazonOrFtpSettings()
        {
            ////***************************************
            // Update db
            //***************************************
            GetAmazonOrFtpValues(out bool useS3Event, out bool useS3Download, out bool useS3Upload,
                out bool useS3Attachments, out bool uploadDatabase, out bool uploadAttachments,
                out bool useS3Http);
            // Each flag was read with the same default InitDataSource uses: true for all but
            // use_s3_http, which defaults to false.
            bool ok = DbGlobalCenterConnections.UpdateAmazonOrFtpSettings(useS3Event, useS3Download, useS3Upload,
                useS3Attachments, uploadDatabase, uploadAttachments, useS3Http);

            return ok;
        }
        //----------------------------------------
        internal void TestAmazonS3Connection(FtpType ftpType)
        {
            // Reads the bucket and region of the chosen slot from the row as currently edited, so
            // unsaved changes are tested too.
            GetAmazonS3Values(ftpType, out string bucketName, out string regionName);
            // Read directly from the row rather than through GetAmazonOrFtpValues, since only this
            // one flag affects the S3 connection.
            bool useS3Http = LineData.GetValue<bool>("use_s3_http", false).Value;
            // The Ftp object is built from bucket, region and the HTTP flag here, then sent
            // through the same five-step upload and download test as a plain FTP server; the using
            // block disposes it whatever the test outcome.
            using (Ftp ftp = new Ftp(bucketName, regionName, useS3Http))
            {
                TestFtpConnection(ftp);
            }
        }
        /// <summary>
        /// Tests the FTP slot chosen by ftpType using the current, possibly unsaved, row values.
        /// </summary>
        internal void TestFtpConnection(FtpType ftpType)
        {
            GetFtpValues(ftpType, out string ftpHost, out string ftpUser, out string ftpPassword);
            using (Ftp ftp = new Ftp(ftpHost, ftpUser, ftpPassword))
            {
                TestFtpConnection(ftp);
            }
        }
        /// <summary>
        /// Tests the MySQL values currently in the row, not those in MainSettings, so a connection
        /// can be checked before saving.
        /// </summary>
        internal void TestMySqlConnection()
        {
            GetMySqlValues(out string mySqlHost, out int mySqlPort, out string mySqlUser,
                out string mySqlPassword, out string mySqlDatabase, out bool mySqlPooling,
                out bool mySqlConnectWithoutSsl, out bool mySqlPreventDeadlock);

            // The wait form opened here is closed on every exit path below before a message box or
            // the success notice appears.
            WaitManager.ShowForm();

            string error;
            var connection = new MySqlConnectionEx(mySqlHost, mySqlPort, mySqlUser,
                mySqlPassword, mySqlDatabase, mySqlPooling, mySqlConnectWithoutSsl,
                mySqlPreventDeadlock);
            // When TryOpen fails, the connection is closed, the wait form is dropped and the error
            // text is shown, and the method returns before any query is built.
            if (!connection.TryOpen(out error))
            {
                connection.Close();
                WaitManager.CloseForm();
                MessageBox.Show("Invalid connection ! Error message: " + error);
                return;
            }
            var command = new Devart.Data.MySql.MySqlCommand();
            // A successful open alone is not taken as success; the query must also run, which
            // checks that the chosen database really has an events_type table the user can read.
            command.CommandText = "select * from events_type";
            command.Connection = connection;
            try
            {
                // Only whether the query runs matters; the reader is closed at once without
                // reading any rows.
                var reader = command.ExecuteReader();
                reader.Close();

                WaitManager.CloseForm();
                // The success notice passes 3000 and is not followed by CloseForm, unlike the
                // progress forms elsewhere that pass -1 and are closed by hand.
                WaitManager.ShowForm("Connection OK", 3000);
            }
            catch (Exception ex)
            {
                // Any exception from the query counts as a failed connection; the message box
                // shows its text after the wait form is closed.
                WaitManager.CloseForm();
                MessageBox.Show("Invalid connection ! Error message: " + ex.Message);
            }

            // Reached after both the success path and the catch, so the connection is closed in
            // either case; only the early TryOpen failure returns before this point.
            connection.Close();
        }
        //----------------------------------------
        //***************************************
        // Private Functions
        //***************************************
        private void InitDataSource()
        {
            //////////////////////////////////////
            // Amazon S3
            //////////////////////////////////////
            if (LineData.IsNullOrDbNull("s3_events_bucket"))
            {
                // Each S3, FTP and flag column is set only when it is null or DBNull, so values
                // loaded from the database are kept and only the gaps get the GlobalSettings
                // defaults.
                LineData["s3_events_bucket"] = GlobalSettings.C_AMAZON_S3_BUCKET_EVENTS;
            }
            if (LineData.IsNullOrDbNull("s3_events_region"))
            {
                LineData["s3_events_region"] = GlobalSettings.C_AMAZON_S3_BUCKET_EVENTS_REGION;
            }
            if (LineData.IsNullOrDbNull("s3_download_bucket"))
            {
                LineData["s3_download_bucket"] = GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD;
            }
            if (LineData.IsNullOrDbNull("s3_download_region"))
            {
                LineData["s3_download_region"] = GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_REGION;
            }
            if (LineData.IsNullOrDbNull("s3_upload_bucket"))
            {
                LineData["s3_upload_bucket"] = GlobalSettings.C_AMAZON_S3_BUCKET_UPLOAD_DATABASE;
            }
            if (LineData.IsNullOrDbNull("s3_upload_region"))
            {
                LineData["s3_upload_region"] = GlobalSettings.C_AMAZON_S3_BUCKET_UPLOAD_DATABASE_REGION;
            }
            if (LineData.IsNullOrDbNull("s3_attachments_bucket"))
            {
                LineData["s3_attachments_bucket"] = GlobalSettings.C_AMAZON_S3_BUCKET_ATTACHMENTS;
            }
            if (LineData.IsNullOrDbNull("s3_attachments_region"))
            {
                LineData["s3_attachments_region"] = GlobalSettings.C_AMAZON_S3_BUCKET_ATTACHMENTS_REGION;
            }
            //////////////////////////////////////
            // FTP
            //////////////////////////////////////
            if (LineData.IsNullOrDbNull("ftp_events_host"))
            {
                LineData["ftp_events_host"] = GlobalSettings.C_FTP_HOST_EVENTS;
            }
            if (LineData.IsNullOrDbNull("ftp_events_user"))
            {
                LineData["ftp_events_user"] = GlobalSettings.C_FTP_USER_EVENTS;
            }
            if (LineData.IsNullOrDbNull("ftp_events_password"))
            {
                LineData["ftp_events_password"] = GlobalSettings.C_FTP_PASSWORD_EVENTS;
            }
            if (LineData.IsNullOrDbNull("ftp_download_host"))
            {
                LineData["ftp_download_host"] = GlobalSettings.C_FTP_HOST_DOWNLOAD;
            }
            if (LineData.IsNullOrDbNull("ftp_download_user"))
            {
                LineData["ftp_download_user"] = GlobalSettings.C_FTP_USER_DOWNLOAD;
            }
            if (LineData.IsNullOrDbNull("ftp_download_password"))
            {
                LineData["ftp_download_password"] = GlobalSettings.C_FTP_PASSWORD_DOWNLOAD;
            }
            if (LineData.IsNullOrDbNull("ftp_upload_host"))
            {
                LineData["ftp_upload_host"] = GlobalSettings.C_FTP_HOST_UPLOAD_DATABASE;
            }
            if (LineData.IsNullOrDbNull("ftp_upload_user"))
            {
                LineData["ftp_upload_user"] = GlobalSettings.C_FTP_USER_UPLOAD_DATABASE;
            }
            if (LineData.IsNullOrDbNull("ftp_upload_password"))
            {
                LineData["ftp_upload_password"] = GlobalSettings.C_FTP_PASSWORD_UPLOAD_DATABASE;
            }
            if (LineData.IsNullOrDbNull("ftp_attachments_host"))
            {
                LineData["ftp_attachments_host"] = GlobalSettings.C_FTP_HOST_ATTACHMENTS;
            }
            if (LineData.IsNullOrDbNull("ftp_attachments_user"))
            {
                LineData["ftp_attachments_user"] = GlobalSettings.C_FTP_USER_ATTACHMENTS;
            }
            if (LineData.IsNullOrDbNull("ftp_attachments_password"))
            {
                LineData["ftp_attachments_password"] = GlobalSettings.C_FTP_PASSWORD_ATTACHMENTS;
            }
            //////////////////////////////////////
            // Amazon or Protocol
            //////////////////////////////////////
            if (LineData.IsNullOrDbNull("use_s3_event"))
            {
                // All six transfer flags default to true, so a fresh row has S3 selected for
                // events, download, upload and attachments, with database and attachment upload
                // both turned on.
                LineData["use_s3_event"] = true;
            }
            if (LineData.IsNullOrDbNull("use_s3_download"))
            {
                LineData["use_s3_download"] = true;
            }
            if (LineData.IsNullOrDbNull("use_s3_upload"))
            {
                LineData["use_s3_upload"] = true;
            }
            if (LineData.IsNullOrDbNull("use_s3_attachments"))
            {
                LineData["use_s3_attachments"] = true;
            }
            if (LineData.IsNullOrDbNull("upload_database"))
            {
                LineData["upload_database"] = true;
            }
            if (LineData.IsNullOrDbNull("upload_attachments"))
            {
                LineData["upload_attachments"] = true;
            }
            if (LineData.IsNullOrDbNull("use_s3_http"))
            {
                // The only flag that defaults to false; TestAmazonS3Connection passes it to the
                // Ftp constructor.
                LineData["use_s3_http"] = false;
            }
            //////////////////////////////////////
            // MySQL
            //////////////////////////////////////
            LineData["mysql_host"] = MainSettings.MySqlHost;
            // Unlike the other columns, the five MySQL connection fields, this one and the host
            // line above included, are overwritten without a null check, so the row always starts
            // from MainSettings rather than from what the database table stored.
            LineData["mysql_port"] = MainSettings.MySqlPort;
            LineData["mysql_user"] = MainSettings.MySqlUser;
            LineData["mysql_password"] = MainSettings.MySqlPassword;
            LineData["mysql_database"] = MainSettings.MySqlDatabase;
            // The three MySQL options, by contrast, keep their stored values; their defaults match
            // those used later in GetMySqlValues.
            if (LineData.IsNullOrDbNull("mysql_pooling_enabled"))
            {
                LineData["mysql_pooling_enabled"] = true;
            }
            if (LineData.IsNullOrDbNull("mysql_try_tcp"))
            {
                LineData["mysql_try_tcp"] = false;
            }
            if (LineData.IsNullOrDbNull("mysql_try_prevent_deadlock"))
            {
                LineData["mysql_try_prevent_deadlock"] = false;
            }
        }
        /// <summary>
        /// The outputs start as empty strings so each out parameter is definitely assigned, though
        /// every branch below overwrites them.
        /// </summary>
        private void GetFtpValues(FtpType ftpType, out string ftpHost, out string ftpUser, out string ftpPassword)
        {
            ftpHost = string.Empty;
            ftpUser = string.Empty;
            ftpPassword = string.Empty;
            // Events, Download and UploadDatabase are matched explicitly; any other FtpType value,
            // not only Attachments, falls through to the attachments columns.
            if (ftpType == FtpType.Events)
            {
                ftpHost = LineData.GetText("ftp_events_host", GlobalSettings.C_FTP_HOST_EVENTS);
                ftpUser = LineData.GetText("ftp_events_user", GlobalSettings.C_FTP_USER_EVENTS);
                ftpPassword = LineData.GetText("ftp_events_password", GlobalSettings.C_FTP_PASSWORD_EVENTS);
            }
            else if (ftpType == FtpType.Download)
            {
                ftpHost = LineData.GetText("ftp_download_host", GlobalSettings.C_FTP_HOST_DOWNLOAD);
                ftpUser = LineData.GetText("ftp_download_user", GlobalSettings.C_FTP_USER_DOWNLOAD);
                ftpPassword = LineData.GetText("ftp_download_password", GlobalSettings.C_FTP_PASSWORD_DOWNLOAD);
            }
            else if (ftpType == FtpType.UploadDatabase)
            {
                ftpHost = LineData.GetText("ftp_upload_host", GlobalSettings.C_FTP_HOST_UPLOAD_DATABASE);
                ftpUser = LineData.GetText("ftp_upload_user", GlobalSettings.C_FTP_USER_UPLOAD_DATABASE);
                ftpPassword = LineData.GetText("ftp_upload_password", GlobalSettings.C_FTP_PASSWORD_UPLOAD_DATABASE);
            }
            else
            {
                ftpHost = LineData.GetText("ftp_attachments_host", GlobalSettings.C_FTP_HOST_ATTACHMENTS);
                ftpUser = LineData.GetText("ftp_attachments_user", GlobalSettings.C_FTP_USER_ATTACHMENTS);
                ftpPassword = LineData.GetText("ftp_attachments_password", GlobalSettings.C_FTP_PASSWORD_ATTACHMENTS);
            }
        }
        /// <summary>
        /// Uses the same slot rules as GetFtpValues: any type other than the first three reads the
        /// attachments bucket and region.
        /// </summary>
        private void GetAmazonS3Values(FtpType ftpType, out string bucketName, out string regionName)
        {
            bucketName = string.Empty;
            regionName = string.Empty;
            if (ftpType == FtpType.Events)
            {
                bucketName = LineData.GetText("s3_events_bucket", GlobalSettings.C_AMAZON_S3_BUCKET_EVENTS);
                regionName = LineData.GetText("s3_events_region", GlobalSettings.C_AMAZON_S3_BUCKET_EVENTS_REGION);
            }
            else if (ftpType == FtpType.Download)
            {
                bucketName = LineData.GetText("s3_download_bucket", GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD);
                regionName = LineData.GetText("s3_download_region", GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_REGION);
            }
            else if (ftpType == FtpType.UploadDatabase)
            {
                bucketName = LineData.GetText("s3_upload_bucket", GlobalSettings.C_AMAZON_S3_BUCKET_UPLOAD_DATABASE);
                regionName = LineData.GetText("s3_upload_region", GlobalSettings.C_AMAZON_S3_BUCKET_UPLOAD_DATABASE_REGION);
            }
            else
            {
                bucketName = LineData.GetText("s3_attachments_bucket", GlobalSettings.C_AMAZON_S3_BUCKET_ATTACHMENTS);
                regionName = LineData.GetText("s3_attachments_region", GlobalSettings.C_AMAZON_S3_BUCKET_ATTACHMENTS_REGION);
            }
        }
        /// <summary>
        /// Read back from the row, with MainSettings as the fallback for the five connection fields
        /// and fixed defaults for the three options.
        /// </summary>
        private void GetMySqlValues(out string mySqlHost, out int mySqlPort, out string mySqlUser,
            out string mySqlPassword, out string mySqlDatabase, out bool mySqlPooling,
            out bool mySqlConnectWithoutSsl, out bool mySqlPreventDeadlock)
        {
            mySqlHost = LineData.GetText("mysql_host", MainSettings.MySqlHost);
            // GetValue returns a nullable result whose Value is taken directly, so the port column
            // must yield an int, such as 3306, when converted.
            mySqlPort = LineData.GetValue<int>("mysql_port", MainSettings.MySqlPort).Value;
            mySqlUser = LineData.GetText("mysql_user", MainSettings.MySqlUser);
            mySqlPassword = LineData.GetText("mysql_password", MainSettings.MySqlPassword);
            mySqlDatabase = LineData.GetText("mysql_database", MainSettings.MySqlDatabase);
            // These three defaults match the ones InitDataSource writes into an empty row, so a
            // missing value reads the same before or after initialisation.
            mySqlPooling = LineData.GetValue<bool>("mysql_pooling_enabled", true).Value;
            mySqlConnectWithoutSsl = LineData.GetValue<bool>("mysql_try_tcp", false).Value;
            mySqlPreventDeadlock = LineData.GetValue<bool>("mysql_try_prevent_deadlock", false).Value;
        }
        /// <summary>
        /// Gathers the seven transfer flags in the same order that UpdateAmazonOrFtpSettings takes
        /// them.
        /// </summary>
        private void GetAmazonOrFtpValues(out bool useS3Event, out bool useS3Download, out bool useS3Upload,
            out bool useS3Attachments, out bool uploadDatabase, out bool uploadAttachments, out bool useS3Http)
        {
            useS3Event = LineData.GetValue<bool>("use_s3_event", true).Value;
            useS3Download = LineData.GetValue<bool>("use_s3_download", true).Value;
            useS3Upload = LineData.GetValue<bool>("use_s3_upload", true).Value;
            useS3Attachments = LineData.GetValue<bool>("use_s3_attachments", true).Value;
            uploadDatabase = LineData.GetValue<bool>("upload_database", true).Value;
            uploadAttachments = LineData.GetValue<bool>("upload_attachments", true).Value;
            useS3Http = LineData.GetValue<bool>("use_s3_http", false).Value;
        }
        //----------------------------------------
        private void TestFtpConnection(Ftp ftp)
        {
            // Builds a name from the current year, month, day, hour, minute and second joined as
            // plain numbers, so a test started a second later gets a different local and remote
            // file name.
            string dt = DateTime.Now.Year.ToString() +
                        DateTime.Now.Month.ToString() +
                        DateTime.Now.Day.ToString() +
                        DateTime.Now.Hour.ToString() +
                        DateTime.Now.Minute.ToString() +
                        DateTime.Now.Second.ToString() + ".txt";
            // The same name is used for the local file under the install path and, with a leading
            // slash, for the remote file at the server root.
            string tmpFile = InstallUtils.GetInstallPath() + dt;
            // Each of the four stages below pauses for this many milliseconds, 1.5 seconds, after
            // showing its progress text and before doing its work.
            int ftpDelay = 1500;
            WaitManager.ShowForm("Checking the connection...", -1);
            System.Threading.Thread.Sleep(ftpDelay);
            // A failed connect returns before the local file exists, so nothing needs deleting;
            // the error text comes from ftp.LastError.
            if (!ftp.Connect())
            {
                WaitManager.CloseForm();
                MessageBox.Show(ftp.LastError);
                return;
            }
            System.IO.StreamWriter sw;
            try
            {
                // If a file with this name is already there, it is appended to rather than
                // replaced, and either way it is closed before upload so the Ftp object can read
                // it.
                if (!System.IO.File.Exists(tmpFile))
                {
                    sw = System.IO.File.CreateText(tmpFile);
                }
                else
                {
                    sw = System.IO.File.AppendText(tmpFile);
                }
                sw.WriteLine("Testing ftp upload...");
                sw.Flush();
                sw.Close();
            }
            catch (Exception ex)
            {
                WaitManager.CloseForm();
                // A local write failure is reported with its own message, separate from the FTP
                // errors that use ftp.LastError.
                MessageBox.Show("Unable to create the small local file ! Error message: " + ex.Message);
                return;
            }
            WaitManager.CloseForm();
            WaitManager.ShowForm("Connection OK. Uploading small file...", -1);
            System.Threading.Thread.Sleep(ftpDelay);
            // Upload, download and remote delete each follow the same pattern: on failure the
            // local file is removed, with any error ignored, the wait form closes and
            // ftp.LastError is shown.
            if (!ftp.UploadFile(tmpFile, "/" + dt))
            {
                try
                {
                    // Deletion errors are swallowed so that the FTP error, not a file system
                    // error, is what the user sees.
                    System.IO.File.Delete(tmpFile);
                }
                catch
                {
                }
                WaitManager.CloseForm();
                MessageBox.Show(ftp.LastError);
                return;
            }

            WaitManager.CloseForm();
            WaitManager.ShowForm("Upload OK. Downloading test file...", -1);
            System.Threading.Thread.Sleep(ftpDelay);
            // The download target is the same local path that was uploaded, so a round trip
            // through the server ends at the file that was sent.
            if (!ftp.DownloadFile("/" + dt, tmpFile))
            {
                try
                {
                    System.IO.File.Delete(tmpFile);
                }
                catch
                {
                }
                WaitManager.CloseForm();
                MessageBox.Show(ftp.LastError);
                return;
            }
            WaitManager.CloseForm();
            WaitManager.ShowForm("Download OK. Deleting remote file...", -1);
            System.Threading.Thread.Sleep(ftpDelay);
            // The remote file is removed only after a successful download, so a failure at an
            // earlier step leaves the uploaded file on the server.
            if (!ftp.DeleteFile("/" + dt))
            {
                try
                {
                    System.IO.File.Delete(tmpFile);
                }
                catch
                {
                }
                WaitManager.CloseForm();
                MessageBox.Show(ftp.LastError);
                return;
            }
            WaitManager.CloseForm();
            try
            {
                // Reached only when every step passed; the local file is removed, ignoring errors,
                // before success is reported.
                System.IO.File.Delete(tmpFile);
            }
            catch
            {
            }
            // The final notice passes 3000 and no CloseForm follows, unlike the progress forms
            // that pass -1 and are closed explicitly.
            WaitManager.ShowForm("Test connection OK !", 3000);
        }
        //----------------------------------------
    }
}
