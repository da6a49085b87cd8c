/*
 * Runs an unattended sync service on three System.Timers timers: a data timer exchanges records
 * between the database behind the shared Database class and a MySQL server, an events timer moves
 * files through S3 or FTP storage, and a backup timer runs housekeeping jobs. Settings are first
 * loaded from one Sync_Init row. Each data pass then overlays the server's CC_Sync_State reply,
 * writes changed values back through Sync_Settings_Update and restarts any timer whose interval
 * changed. All settings and mode flags live in shared fields read by every callback, and one
 * boolean per timer makes an overlapping tick return at once. Failures are logged through
 * WriteError rather than thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Management;
using System.ServiceProcess;
using System.Timers;
using cyneLio.Sync;
using cyneLio.Util;
using Devart.Data.MySql;
using quaviVia.DatabaseSql;
using Timer = System.Timers.Timer;
using System.Threading.Tasks;
using quaviVia.Settings;
using quaviVia.ExternalComponents;
using cyneLio.BackupStuff;
using cyneLio.DownloadPoint.Download;
using cyneLio.Downloads;
using cyneLio.DownloadPoint.Upload;

namespace cyneLio
{
    /// <summary>
    /// Keeps every setting as a private field instead of passing a settings object around, so a
    /// value changed by SyncDataBefore or by a sync step such as Locations is seen by the next
    /// callback of any timer. Start loads settings, wires the handlers and runs a first pass; Stop
    /// only halts further ticks.
    /// </summary>
    public class Connector
    {
        #region Variables

        /// <summary>
        /// Each timer raises Elapsed on a thread-pool thread with its own handler, so a long data
        /// pass does not hold up the events or backup work.
        /// </summary>
        private Timer timerData;
        private Timer timerEvents;
        private Timer timerBackup;

        /// <summary>
        /// Intervals are whole minutes. Start and ChangeTimers multiply them by 60000 to get the
        /// millisecond Interval, so 10 becomes 600000 ms.
        /// </summary>
        private int timerDataInterval;
        private int timerEventsInterval;
        private int timerBackupInterval;

        /// <summary>
        /// Re-entry guards: one per timer, plus runningDataLong for the long phase of a data pass.
        /// A callback that finds its flag already set returns without doing anything, and each
        /// method clears its own flag on every normal return after setting it.
        /// </summary>
        private bool runningData;
        private bool runningDataLong;
        private bool runningEvents;
        private bool runningBackup;

        /// <summary>
        /// True once Init has read a settings row. While it is false, the events and backup timers
        /// do nothing and the data timer retries Init on every tick.
        /// </summary>
        private bool initOK;
        /// <summary>
        /// Set by the first successful maintenance query. While it stays true, RunDataTimer does
        /// not query again, so inMaintenance keeps the value from that query until Start clears
        /// this flag.
        /// </summary>
        private bool maintenanceOK;

        /// <summary>
        /// Location identifier with its dashes removed. It is sent to every CC_ procedure call and
        /// handed to every sync object and job.
        /// </summary>
        private string locationUID;
        /// <summary>
        /// Stays empty when the ErrorLogPath column gives nothing, and an empty path turns file
        /// logging off in WriteLog even when errorLog is true.
        /// </summary>
        private string errorLogPath = string.Empty;

        //MySQL
        private string mySqlHost;
        private int mySqlPort;
        private string mySqlUser;
        private string mySqlPassword;
        private string mySqlDatabase;
        private bool mySqlPooling;
        private bool mySqlConnectWithoutSsl;
        /// <summary>
        /// Always set to true by Init rather than read from the row, and passed unchanged to every
        /// MySqlConnectionEx and every sync object.
        /// </summary>
        private bool mySqlPreventDeadlock;
        private bool mySqlEnableMonitor;
        /// <summary>
        /// Created in the constructor. Start switches it on only after a successful Init, using the
        /// MySqlEnableMonitor column.
        /// </summary>
        private MySqlMonitor mySqlMonitor;

        //AMAZON S3
        private string s3BucketEvents;
        private string s3RegionEvents;
        private string s3BucketDownload;
        private string s3RegionDownload;
        private string s3BucketUploadDatabase;
        private string s3RegionUploadDatabase;
        private string s3BucketAttachments;
        private string s3RegionAttachments;
        private string s3BucketDownloadPoint;
        private string s3RegionDownloadPoint;
        private string s3BucketFaceRecognition;
        private string s3RegionFaceRecognition;

        //FTP
        private string ftpHostEvents;
        private string ftpUserEvents;
        private string ftpPasswordEvents;

        private string ftpHostDownload;
        private string ftpUserDownload;
        private string ftpPasswordDownload;

        private string ftpHostUploadDatabase;
        private string ftpUserUploadDatabase;
        private string ftpPasswordUploadDatabase;

        private string ftpHostAttachments;
        private string ftpUserAttachments;
        private string ftpPasswordAttachments;

        private string ftpHostDownloadPoint;
        private string ftpUserDownloadPoint;
        private string ftpPasswordDownloadPoint;


        /// <summary>
        /// Per-area storage switches. True means the area uses its S3 bucket and region; false
        /// means it uses its FTP host, user and password. SyncDataBefore can flip each one from the
        /// server reply.
        /// </summary>
        private bool useS3Events;
        private bool useS3Download;
        private bool useS3UploadDatabase;
        private bool useS3Attachments;
        private bool useS3DownloadPoint;
        /// <summary>
        /// Given to every job that talks to S3. Init falls back to false for it, and the server
        /// reply in SyncDataBefore never changes it.
        /// </summary>
        private bool useS3Http;
        /// <summary>
        /// Both flags can be rewritten by the UploadGlobalCenterData step in SyncDataLong.
        /// uploadDatabase is passed to the weekly database backup, and uploadAttachments decides
        /// whether the attachments upload runs.
        /// </summary>
        private bool uploadDatabase;
        private bool uploadAttachments;

        /// <summary>
        /// Integer handed to the storage jobs alongside the FTP settings. Init falls back to 0 when
        /// the column gives nothing.
        /// </summary>
        private int ftpLocationID;

        /// <summary>
        /// Parallel transfer count for the event jobs, which the download-point download job also
        /// receives. The server's EventsSimultaneousUploads column can replace it.
        /// </summary>
        private int eventsConnections;

        /// <summary>
        /// Chooses between the download-point upload and download jobs in RunEventsTimer. Together
        /// with runAsDrivePad, it also skips the event-related steps of SyncDataLong. The Locations
        /// sync step can rewrite it.
        /// </summary>
        private bool isDownloadPoint;
        private int downloadPointConnections;
        private bool deleteDownloadPointData;

        /// <summary>
        /// When true, RunEventsTimer does nothing, SyncDataLong runs DenyRegularData and skips its
        /// event steps, and Locations sync is told the mode. The Locations step can also rewrite
        /// it.
        /// </summary>
        private bool runAsDrivePad;
        /// <summary>
        /// Only the values 0 and 1 are taken from the server; WriteMapProviderChanged ignores any
        /// other value.
        /// </summary>
        private int mapProvider;
        /// <summary>
        /// Selects EventsApi over EventsFtp in RunEventsTimer and is passed into Sync.Events and
        /// Sync.EventsDataFaceRecognition. When true, it skips the EventsDataInternal,
        /// EventsDataSmart, EventsDataSdw and EventsSessions steps.
        /// </summary>
        private bool useEventApi = true; // From 04/08/2020

        /// <summary>
        /// When true, each events pass starts with the face extraction job before custom files.
        /// </summary>
        private bool activateFaceExtractEvents;

        //Project EXTRACTOR
        private int flvImageWidth;
        /// <summary>
        /// Image width, height and quality handed to the event jobs; EventsApi receives only width
        /// and height. The server's FlvWidth, FlvHeight and FlvQuality columns can replace all
        /// three.
        /// </summary>
        private int flvImageHeight;
        private int flvQuality;

        //Backups
        private bool backupDatabaseCreated;

        /// <summary>
        /// File logging switch; WriteLog also needs a non-empty errorLogPath before it writes to
        /// the file.
        /// </summary>
        private bool errorLog;

        /// <summary>
        /// Set by ConnectForMaintenance. While true, data passes end after the check, the events
        /// timer does nothing, and the backup timer skips its server-facing jobs.
        /// </summary>
        private bool inMaintenance;

        #endregion

        /// <summary>
        /// Creates the timers without an interval or handler. Both are set only in Start, so no
        /// timer can tick before Start runs.
        /// </summary>
        public Connector()
        {
            timerData = new Timer();
            timerEvents = new Timer();
            timerBackup = new Timer();

            mySqlMonitor = new MySqlMonitor();
        }

        #region Public

        public void Start()
        {
            // Clearing maintenanceOK forces the first data pass after Start to query the
            // maintenance state again. Clearing backupDatabaseCreated lets a Sunday database
            // backup run on the next Sunday tick.
            maintenanceOK = false;
            runningData = false;
            runningDataLong = false;
            runningEvents = false;
            runningBackup = false;
            backupDatabaseCreated = false;

            // Init fills the interval fields only when it reads a row. The failure branch below is
            // what gives them values otherwise.
            initOK = Init();

            if (!initOK)
            {
                // Fallbacks of 1, 10 and 360 minutes while settings are missing. The data timer
                // keeps retrying Init on each one-minute tick and, once it succeeds, calls
                // ChangeTimers with all three flags so the loaded intervals replace these.
                timerDataInterval = 1;
                timerEventsInterval = 10;
                timerBackupInterval = 360;
            }
            else
            {
                // The monitor switch comes from the settings row, so it is applied only on the
                // success path.
                this.mySqlMonitor.IsActive = mySqlEnableMonitor;
            }

            // For example, 1 minute gives 60000 ms, 10 gives 600000 ms and 360 gives 21600000 ms,
            // which is six hours. The product is computed in int, so a value above 35791 minutes
            // exceeds the Int32 range, and a zero interval is rejected by the Interval setter.
            timerData.Interval = 60000 * timerDataInterval;
            timerEvents.Interval = 60000 * timerEventsInterval;
            timerBackup.Interval = 60000 * timerBackupInterval;

            // The handlers ignore sender and event arguments. Because each tick runs on a pool
            // thread, two ticks of the same timer can overlap, and the running flags are what turn
            // the later one into a no-op.
            timerData.Elapsed += (param0, param1) => RunDataTimer();
            timerEvents.Elapsed += (param0, param1) => RunEventsTimer();
            timerBackup.Elapsed += (param0, param1) => RunBackupTimer();

            // Timers are started before the first manual pass, so their first tick falls one
            // interval after this point whatever that pass takes.
            timerData.Start();
            timerEvents.Start();
            timerBackup.Start();

            // Not awaited: Start returns while the first passes run on their own task.
            RunTimers();
        }

        /// <summary>
        /// Stops further ticks only. A pass already running finishes on its own thread, and the
        /// Elapsed handlers stay attached.
        /// </summary>
        public void Stop()
        {
            timerData.Stop();
            timerEvents.Stop();
            timerBackup.Stop();
        }

        #endregion

        #region Private

        /// <summary>
        /// Loads every setting from the first row of the Sync_Init procedure. Each column read
        /// passes a fallback as its second argument, most of them GlobalSettings constants. Returns
        /// false when the procedure yields no row or any read throws; fields assigned before the
        /// throw keep their new values.
        /// </summary>
        private bool Init()
        {
            // The connection string and command timeout are set on the shared static Database
            // before its first use here. They also apply to every later Database call in this
            // class, including Sync_Errors and the settings writes.
            quaviVia.DatabaseSql.Database.SetConnString();
            quaviVia.DatabaseSql.Database.CommandTimeout = 1000;

            bool resultOk = true;

            try
            {
                // The using block disposes the reader even when a conversion throws; the catch
                // below then turns that into a false result.
                using (var dr = quaviVia.DatabaseSql.Database.ExecuteDataReader("Sync_Init"))
                {
                    if (dr.Read())
                    {
                        // Dashes are stripped, so a value such as 1234-abcd becomes 1234abcd
                        // before it is used anywhere.
                        locationUID = quaviVia.Settings.Conversion.ToString(dr["LocationUid"]).Replace("-", "");

                        mySqlHost = quaviVia.Settings.Conversion.ToString(dr["MySqlHost"], GlobalSettings.C_DEFAULT_MYSQL_HOST);
                        mySqlPort = quaviVia.Settings.Conversion.ToInteger(dr["MySqlPort"], GlobalSettings.C_DEFAULT_MYSQL_PORT);
                        mySqlUser = quaviVia.Settings.Conversion.ToString(dr["MySqlUser"], GlobalSettings.C_DEFAULT_MYSQL_USER);
                        mySqlPassword = quaviVia.Settings.Conversion.ToString(dr["MySqlPassword"], GlobalSettings.C_DEFAULT_MYSQL_PASSWORD);
                        mySqlDatabase = quaviVia.Settings.Conversion.ToString(dr["MySqlDatabase"], GlobalSettings.C_DEFAULT_MYSQL_DATABASE);
                        // These switches are stored as integers. Only exactly 1 counts as true,
                        // and each fallback is the integer form of the bool passed to
                        // ToIntFromBool.
                        mySqlPooling = quaviVia.Settings.Conversion.ToInteger(dr["MySqlPooling"], quaviVia.Settings.Conversion.ToIntFromBool(true)) == 1;
                        mySqlConnectWithoutSsl = quaviVia.Settings.Conversion.ToInteger(dr["MySqlConnectWithoutSsl"], quaviVia.Settings.Conversion.ToIntFromBool(false)) == 1;
                        mySqlPreventDeadlock = true;
                        mySqlEnableMonitor = quaviVia.Settings.Conversion.ToInteger(dr["MySqlEnableMonitor"], quaviVia.Settings.Conversion.ToIntFromBool(false)) == 1;

                        // Amazon S3
                        s3BucketEvents = quaviVia.Settings.Conversion.ToString(dr["S3EventsBucket"], GlobalSettings.C_AMAZON_S3_BUCKET_EVENTS);
                        s3RegionEvents = quaviVia.Settings.Conversion.ToString(dr["S3EventsRegion"], GlobalSettings.C_AMAZON_S3_BUCKET_EVENTS_REGION);
                        s3BucketDownload = quaviVia.Settings.Conversion.ToString(dr["S3DownloadBucket"], GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD);
                        s3RegionDownload = quaviVia.Settings.Conversion.ToString(dr["S3DownloadRegion"], GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_REGION);
                        s3BucketUploadDatabase = quaviVia.Settings.Conversion.ToString(dr["S3UploadBucket"], GlobalSettings.C_AMAZON_S3_BUCKET_UPLOAD_DATABASE);
                        s3RegionUploadDatabase = quaviVia.Settings.Conversion.ToString(dr["S3UploadRegion"], GlobalSettings.C_AMAZON_S3_BUCKET_UPLOAD_DATABASE_REGION);
                        s3BucketAttachments = quaviVia.Settings.Conversion.ToString(dr["S3AttachmentsBucket"], GlobalSettings.C_AMAZON_S3_BUCKET_ATTACHMENTS);
                        s3RegionAttachments = quaviVia.Settings.Conversion.ToString(dr["S3AttachmentsRegion"], GlobalSettings.C_AMAZON_S3_BUCKET_ATTACHMENTS_REGION);
                        s3BucketDownloadPoint = quaviVia.Settings.Conversion.ToString(dr["S3DownloadPointBucket"], GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT);
                        s3RegionDownloadPoint = quaviVia.Settings.Conversion.ToString(dr["S3DownloadPointRegion"], GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT_REGION);
                        s3BucketFaceRecognition = quaviVia.Settings.Conversion.ToString(dr["S3FaceRecognitionBucket"], GlobalSettings.C_AMAZON_S3_BUCKET_FACE_RECOGNITION);
                        s3RegionFaceRecognition = quaviVia.Settings.Conversion.ToString(dr["S3FaceRecognitionRegion"], GlobalSettings.C_AMAZON_S3_BUCKET_FACE_RECOGNITION_REGION);

                        // FTP
                        ftpHostEvents = quaviVia.Settings.Conversion.ToString(dr["FtpHostEvents"], GlobalSettings.C_FTP_HOST_EVENTS);
                        ftpUserEvents = quaviVia.Settings.Conversion.ToString(dr["FtpUserEvents"], GlobalSettings.C_FTP_USER_EVENTS);
                        ftpPasswordEvents = quaviVia.Settings.Conversion.ToString(dr["FtpPasswordEvents"], GlobalSettings.C_FTP_PASSWORD_EVENTS);

                        ftpHostDownload = quaviVia.Settings.Conversion.ToString(dr["FtpHostDownload"], GlobalSettings.C_FTP_HOST_DOWNLOAD);
                        ftpUserDownload = quaviVia.Settings.Conversion.ToString(dr["FtpUserDownload"], GlobalSettings.C_FTP_USER_DOWNLOAD);
                        ftpPasswordDownload = quaviVia.Settings.Conversion.ToString(dr["FtpPasswordDownload"], GlobalSettings.C_FTP_PASSWORD_DOWNLOAD);

                        ftpHostUploadDatabase = quaviVia.Settings.Conversion.ToString(dr["FtpHostUpload"], GlobalSettings.C_FTP_HOST_UPLOAD_DATABASE);
                        ftpUserUploadDatabase = quaviVia.Settings.Conversion.ToString(dr["FtpUserUpload"], GlobalSettings.C_FTP_USER_UPLOAD_DATABASE);
                        ftpPasswordUploadDatabase = quaviVia.Settings.Conversion.ToString(dr["FtpPasswordUpload"], GlobalSettings.C_FTP_PASSWORD_UPLOAD_DATABASE);

                        ftpHostAttachments = quaviVia.Settings.Conversion.ToString(dr["FtpHostAttachments"], GlobalSettings.C_FTP_HOST_ATTACHMENTS);
                        ftpUserAttachments = quaviVia.Settings.Conversion.ToString(dr["FtpUserAttachments"], GlobalSettings.C_FTP_USER_ATTACHMENTS);
                        ftpPasswordAttachments = quaviVia.Settings.Conversion.ToString(dr["FtpPasswordAttachments"], GlobalSettings.C_FTP_PASSWORD_ATTACHMENTS);

                        ftpHostDownloadPoint = quaviVia.Settings.Conversion.ToString(dr["FtpHostDownloadPoint"], GlobalSettings.C_FTP_HOST_DOWNLOAD_POINT);
                        ftpUserDownloadPoint = quaviVia.Settings.Conversion.ToString(dr["FtpUserDownloadPoint"], GlobalSettings.C_FTP_USER_DOWNLOAD_POINT);
                        ftpPasswordDownloadPoint = quaviVia.Settings.Conversion.ToString(dr["FtpPasswordDownloadPoint"], GlobalSettings.C_FTP_PASSWORD_DOWNLOAD_POINT);

                        // Boolean columns use ToBool. The five storage switches and both upload
                        // flags fall back to true, while useS3Http falls back to false.
                        useS3Events = quaviVia.Settings.Conversion.ToBool(dr["UseS3Event"], true);
                        useS3Download = quaviVia.Settings.Conversion.ToBool(dr["UseS3Download"], true);
                        useS3UploadDatabase = quaviVia.Settings.Conversion.ToBool(dr["UseS3Upload"], true);
                        useS3Attachments = quaviVia.Settings.Conversion.ToBool(dr["UseS3Attachments"], true);
                        useS3DownloadPoint = quaviVia.Settings.Conversion.ToBool(dr["UseS3DownloadPoint"], true);
                        uploadDatabase = quaviVia.Settings.Conversion.ToBool(dr["UploadDatabase"], true);
                        uploadAttachments = quaviVia.Settings.Conversion.ToBool(dr["UploadAttachments"], true);
                        useS3Http = quaviVia.Settings.Conversion.ToBool(dr["UseS3Http"], false);

                        // Falls back to 0 when the row gives no value.
                        ftpLocationID = quaviVia.Settings.Conversion.ToInteger(dr["FtpLocationID"], 0);

                        isDownloadPoint = quaviVia.Settings.Conversion.ToBool(dr["IsDownloadPoint"], false);

                        // Both connection counts fall back to 4. The download-point delete flag
                        // falls back to true.
                        eventsConnections = quaviVia.Settings.Conversion.ToInteger(dr["EventsConnections"], 4);
                        downloadPointConnections = quaviVia.Settings.Conversion.ToInteger(dr["DownloadPointConnections"], 4);
                        deleteDownloadPointData = quaviVia.Settings.Conversion.ToBool(dr["DownloadPointDeleteData"], true);

                        // Timers
                        timerDataInterval = quaviVia.Settings.Conversion.ToInteger(dr["TimerDataInterval"], 1);
                        // Minutes, falling back to 10 for events; the data and backup fallbacks of
                        // 1 and 360 match the values Start uses when Init fails.
                        timerEventsInterval = quaviVia.Settings.Conversion.ToInteger(dr["TimerEventsInterval"], 10);
                        timerBackupInterval = quaviVia.Settings.Conversion.ToInteger(dr["TimerBackupInterval"], 360);

                        // FLV
                        flvImageWidth = quaviVia.Settings.Conversion.ToInteger(dr["FlvImageWidth"], 400);
                        flvImageHeight = quaviVia.Settings.Conversion.ToInteger(dr["FlvImageHeight"], 300);
                        flvQuality = quaviVia.Settings.Conversion.ToInteger(dr["FlvQuality"], 1);

                        // Log
                        errorLog = quaviVia.Settings.Conversion.ToBool(dr["ErrorLog"], false);
                        // Read without a fallback. An empty result disables the log file even if
                        // ErrorLog is set.
                        errorLogPath = quaviVia.Settings.Conversion.ToString(dr["ErrorLogPath"]);

                        // Directories
                        PathSettingsExt.DataFolder = quaviVia.Settings.Conversion.ToString(dr["DataPathCustom"]);

                        // DrivePad extencion
                        runAsDrivePad = quaviVia.Settings.Conversion.ToBool(dr["RunAsDrivePad"], false);

                        // Map
                        mapProvider = quaviVia.Settings.Conversion.ToInteger(dr["MapProvider"], 1);

                        // Extract
                        activateFaceExtractEvents = quaviVia.Settings.Conversion.ToBool(dr["ActivateFaceExtractEvents"], false);
                    }
                    else
                    {
                        // No row means no settings. The false result makes Start use fallback
                        // intervals and makes the data timer call Init again.
                        resultOk = false;
                    }
                }
            }
            catch
            {
                // Exceptions are not logged here; the false return is the only sign, and the data
                // timer's next retry repeats the whole read.
                resultOk = false;
            }

            return resultOk;
        }

        /// <summary>
        /// Runs the three passes one after another on a single long-running task. The first events
        /// and backup passes therefore wait until the first data pass, including its long phase,
        /// has finished. LongRunning asks the scheduler for a dedicated thread instead of a pool
        /// thread.
        /// </summary>
        private void RunTimers()
        {
            Task.Factory.StartNew(() =>
            {
                RunDataTimer();
                RunEventsTimer();
                RunBackupTimer();
            }, TaskCreationOptions.LongRunning);
        }

        /// <summary>
        /// One data pass, in this order: load settings if needed, open a MySQL connection, check
        /// maintenance state once, fetch and merge server settings, run the SyncData chain, report
        /// state F, then run the long phase on a fresh connection. Every early return closes the
        /// connection and clears runningData.
        /// </summary>
        private void RunDataTimer()
        {
            // Nothing else in the pass runs until Init succeeds. On success, ChangeTimers applies
            // all three loaded intervals in place of the fallbacks Start used.
            if (!initOK)
            {
                initOK = Init();

                if (!initOK) return;

                ChangeTimers(true, true, true);
            }

            // A tick arriving while another data pass holds the flag ends here without touching
            // the connection.
            if (runningData) return;
            runningData = true;

            string error;
            // A new connection is built for each pass from the current fields. Its deadlock event
            // is recorded through WriteDeadlock.
            MySqlConnectionEx myConn = new MySqlConnectionEx(mySqlHost, mySqlPort, mySqlUser, mySqlPassword, mySqlDatabase, mySqlPooling, mySqlConnectWithoutSsl, mySqlPreventDeadlock);

            myConn.OnDeadlock += new MySqlConnectionEx.OnDeadlockHandler(WriteDeadlock);

            // If the open fails, the connection is still closed, the flag is released and
            // TryOpen's error text is logged before the pass ends.
            if (!myConn.TryOpen(out error))
            {
                myConn.Close();
                runningData = false;
                WriteError(error);
                return;
            }

            // Runs only until the first successful check; after that, maintenanceOK keeps later
            // passes from querying again.
            if (!maintenanceOK)
            {
                WriteInfo("- ConnectForMaintenance");
                // Returns false only when the query throws. ConnectForMaintenance then writes its
                // own error entry and leaves error empty.
                maintenanceOK = ConnectForMaintenance(myConn, out inMaintenance, out error);

                // The pass ends without marking maintenance checked, so the next data tick queries
                // again.
                if (!maintenanceOK)
                {
                    try { myConn.Close(); }
                    catch
                    {
                        // ignored
                    }

                    runningData = false;
                    WriteError(error);
                    return;
                }
                WriteInfo("OK");
            }

            // In maintenance the pass stops here, so no table sync or long phase runs. The events
            // timer and the server-facing backup jobs test the same flag.
            if (inMaintenance)
            {
                try { myConn.Close(); }
                catch
                {
                    // ignored
                }

                runningData = false;
                return;
            }

            // SYNC DATA BEFORE
            WriteInfo("- SyncDataBefore");
            bool existsSyncDataServer, timerDataIntervalChanged, timerEventsIntervalChanged, timerBackupIntervalChanged;

            // SyncDataBefore sends state S, merges the reply into the fields and reports which
            // intervals changed. If it fails, the pass ends before any table sync.
            if (!SyncDataBefore(myConn, out existsSyncDataServer, out timerDataIntervalChanged, out timerEventsIntervalChanged, out timerBackupIntervalChanged, out error))
            {
                try { myConn.Close(); }
                catch
                {
                    // ignored
                }

                runningData = false;
                WriteError(error);
                return;
            }
            WriteInfo("OK");
            // Restarts only the timers whose interval changed. Restarting the data timer here
            // resets its countdown while this pass is still running.
            ChangeTimers(timerDataIntervalChanged, timerEventsIntervalChanged, timerBackupIntervalChanged);

            // SYNC DATA
            WriteInfo("---- SyncData ----");

            // existsSyncDataServer comes from the S reply and is passed to most sync steps so they
            // know whether the server already holds data.
            if (SyncData(myConn, existsSyncDataServer, out error))
            {
                WriteInfo("---- SyncDataAfter ----");
                // The F report runs only after a successful SyncData. Its failure is logged but
                // does not stop the long phase.
                if (!SyncDataAfter(myConn, out error))
                {
                    WriteError(error);
                }

                // The short-phase connection is closed before the long phase, which opens its own.
                try { myConn.Close(); }
                catch
                {
                    // ignored
                }

                //Runs SyncDataLong only if SyncDataLong is not started
                if (!runningDataLong)
                {
                    // runningDataLong is set before runningData is cleared. The next data tick can
                    // then run the short chain while this thread is still in the long phase, and
                    // that tick sees runningDataLong and skips a second long phase.
                    runningDataLong = true;
                    runningData = false;//Release the sync data timer

                    var exists = existsSyncDataServer;
                    WriteInfo("---- SyncDataLong ----");
                    // Runs synchronously on this timer thread. It returns only after the long
                    // steps and the attachments upload are done, and then runningDataLong is
                    // cleared.
                    SyncDataLong(exists);
                    runningDataLong = false;
                }
            }
            else
            {
                // A failed SyncData skips both the F report and the long phase. error holds the
                // label and LastError of the first step that failed.
                try { myConn.Close(); }
                catch
                {
                    // ignored
                }

                WriteError(error);
            }

            WriteInfo("---- SyncData Finished ----");
            runningData = false;
        }

        private void RunEventsTimer()
        {
            // Nothing runs until a data pass has loaded settings and completed a maintenance
            // check. It also does nothing in maintenance or in DrivePad mode, and while a previous
            // events pass is running.
            if (!initOK) return;
            if (!maintenanceOK) return;
            if (inMaintenance) return;
            if (runAsDrivePad) return; // 22-01-2018 (6.21) || 05-10-2018 (7.16) || 14-02-2019 (8.8)
            if (runningEvents) return;
            runningEvents = true;

            //PROJECT EXTRACTOR
            if (activateFaceExtractEvents)
            {
                WriteInfo("---- FaceExtractor ----");
                // The using block disposes the extractor at the end. A false DoSync is turned into
                // an exception so that the catch logs a message carrying LastError.
                using (FaceExtract.FaceExtractManager fexManager = new FaceExtract.FaceExtractManager())
                {
                    try
                    {
                        if (!fexManager.DoSync())
                        {
                            throw new Exception("Face extractor error" + Environment.NewLine + fexManager.LastError);
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteError(ex.Message);
                    }
                }
                WriteInfo("---- FaceExtractor Finished ----");
            }

            //CUSTOM FILES
            WriteInfo("---- CustomFiles ----");
            // Custom files use the attachments bucket and region directly; unlike the other jobs,
            // it gets no storage switch or FTP settings.
            using (CustomFiles sync = new CustomFiles(locationUID))
            {
                sync.MySqlHost = mySqlHost;
                sync.MySqlPort = mySqlPort;
                sync.MySqlUser = mySqlUser;
                sync.MySqlPassword = mySqlPassword;
                sync.MySqlDatabase = mySqlDatabase;
                sync.MySqlPooling = mySqlPooling;
                sync.MySqlConnectWithoutSsl = mySqlConnectWithoutSsl;
                sync.MySqlPreventDeadlock = mySqlPreventDeadlock;
                sync.S3BucketName = s3BucketAttachments;
                sync.S3RegionName = s3RegionAttachments;
                sync.UseS3Http = useS3Http;
                sync.FtpLocationID = ftpLocationID;

                // Deadlocks met by the job on its own MySQL work are recorded through
                // WriteDeadlock, like every other job's.
                sync.OnDeadlock += new CustomFiles.OnDeadlockHandler(WriteDeadlock);

                try
                {
                    if (!sync.DoSync())
                    {
                        throw new Exception("Custom Files error" + Environment.NewLine + sync.LastError);
                    }
                }
                catch (Exception ex)
                {
                    WriteError(ex.Message);
                }
            }
            WriteInfo("---- CustomFiles Finished ----");

            //SYNC DOWNLOAD POINT (UPLOAD)
            if (isDownloadPoint)
            {
                // A download-point location runs only the upload job. Any other location runs the
                // download job and then the event transfer, so an instance does one side only.
                WriteInfo("---- SyncDownloadPointUpload ----");
                // Upload gets the download-point storage settings, downloadPointConnections as its
                // transfer count and the DeleteData flag.
                using (DownloadPoint.Upload.Upload downUpload = new DownloadPoint.Upload.Upload(locationUID))
                {
                    downUpload.MySqlHost = mySqlHost;
                    downUpload.MySqlPort = mySqlPort;
                    downUpload.MySqlUser = mySqlUser;
                    downUpload.MySqlPassword = mySqlPassword;
                    downUpload.MySqlDatabase = mySqlDatabase;
                    downUpload.MySqlPooling = mySqlPooling;
                    downUpload.MySqlConnectWithoutSsl = mySqlConnectWithoutSsl;
                    downUpload.MySqlPreventDeadlock = mySqlPreventDeadlock;

                    downUpload.UseAmazonS3 = useS3DownloadPoint;
                    downUpload.S3BucketName = s3BucketDownloadPoint;
                    downUpload.S3RegionName = s3RegionDownloadPoint;
                    downUpload.UseS3Http = useS3Http;

                    downUpload.FtpHost = ftpHostDownloadPoint;
                    downUpload.FtpUser = ftpUserDownloadPoint;
                    downUpload.FtpPassword = ftpPasswordDownloadPoint;

                    downUpload.FtpLocationID = ftpLocationID;

                    downUpload.DeleteData = deleteDownloadPointData;
                    downUpload.Connections = downloadPointConnections;

                    downUpload.OnDeadlock += new DownloadPoint.Upload.Upload.OnDeadlockHandler(WriteDeadlock);

                    try
                    {
                        if (!downUpload.DoSync())
                        {
                            throw new Exception("DownloadPointUpload error" + Environment.NewLine + downUpload.LastError);
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteError(ex.Message);
                    }
                }
                WriteInfo("---- SyncDownloadPointUpload Finished ----");
            }
            else // SYNC DOWNLOAD POINT (DOWNLOAD)
            {
                WriteInfo("---- SyncDownloadPointDownload ----");
                // Download also uses the download-point storage settings, but it takes its
                // transfer count from eventsConnections rather than downloadPointConnections.
                using (Download downDownload = new Download(locationUID))
                {
                    downDownload.MySqlHost = mySqlHost;
                    downDownload.MySqlPort = mySqlPort;
                    downDownload.MySqlUser = mySqlUser;
                    downDownload.MySqlPassword = mySqlPassword;
                    downDownload.MySqlDatabase = mySqlDatabase;
                    downDownload.MySqlPooling = mySqlPooling;
                    downDownload.MySqlConnectWithoutSsl = mySqlConnectWithoutSsl;
                    downDownload.MySqlPreventDeadlock = mySqlPreventDeadlock;

                    downDownload.UseAmazonS3 = useS3DownloadPoint;
                    downDownload.S3BucketName = s3BucketDownloadPoint;
                    downDownload.S3RegionName = s3RegionDownloadPoint;
                    downDownload.UseS3Http = useS3Http;

                    downDownload.FtpHost = ftpHostDownloadPoint;
                    downDownload.FtpUser = ftpUserDownloadPoint;
                    downDownload.FtpPassword = ftpPasswordDownloadPoint;
                    
                    downDownload.FtpLocationID = ftpLocationID;
                    
                    downDownload.Connections = eventsConnections;

                    downDownload.OnDeadlock += new Download.OnDeadlockHandler(WriteDeadlock);

                    try
                    {
                        if (!downDownload.DoSync())
                        {
                            throw new Exception("DownloadPointDownload error" + Environment.NewLine + downDownload.LastError);
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteError(ex.Message);
                    }
                }
                WriteInfo("---- SyncDownloadPointDownload Finished ----");

                //EVENTS
                WriteInfo("---- SyncEvents ----");
                // Chooses the event transport. EventsFtp gets MySQL, storage and image settings
                // plus a deadlock handler. EventsApi gets only the S3 names, location id,
                // connection count and image size.
                if (!useEventApi)
                {
                    using (EventsFtp sync = new EventsFtp(locationUID))
                    {
                        sync.MySqlHost = mySqlHost;
                        sync.MySqlPort = mySqlPort;
                        sync.MySqlUser = mySqlUser;
                        sync.MySqlPassword = mySqlPassword;
                        sync.MySqlDatabase = mySqlDatabase;
                        sync.MySqlPooling = mySqlPooling;
                        sync.MySqlConnectWithoutSsl = mySqlConnectWithoutSsl;
                        sync.MySqlPreventDeadlock = mySqlPreventDeadlock;
                        sync.UseAmazonS3 = useS3Events;
                        sync.S3BucketName = s3BucketEvents;
                        sync.S3RegionName = s3RegionEvents;
                        sync.UseS3Http = useS3Http;
                        sync.FtpHost = ftpHostEvents;
                        sync.FtpUser = ftpUserEvents;
                        sync.FtpPassword = ftpPasswordEvents;
                        sync.FtpLocationID = ftpLocationID;
                        sync.Connections = eventsConnections;
                        sync.ImageWidth = flvImageWidth;
                        sync.ImageHeight = flvImageHeight;
                        sync.FlvQuality = flvQuality;

                        sync.OnDeadlock += new EventsFtp.OnDeadlockHandler(WriteDeadlock);

                        try
                        {
                            if (!sync.DoSync())
                            {
                                throw new Exception("Event Ftp error" + Environment.NewLine + sync.LastError);
                            }
                        }
                        catch (Exception ex)
                        {
                            WriteError(ex.Message);
                        }
                    }
                }
                else
                {
                    // Created directly rather than in a using block, and it gets no MySQL settings
                    // or deadlock handler.
                    var syncEventsApi = new EventsApi(locationUID);
                    syncEventsApi.S3BucketName = s3BucketEvents;
                    syncEventsApi.S3RegionName = s3RegionEvents;
                    syncEventsApi.UseS3Http = useS3Http;
                    syncEventsApi.FtpLocationID = ftpLocationID;
                    syncEventsApi.Connections = eventsConnections;
                    syncEventsApi.ImageWidth = flvImageWidth;
                    syncEventsApi.ImageHeight = flvImageHeight;

                    try
                    {
                        if (!syncEventsApi.DoSync())
                        {
                            throw new Exception("Event Ftp error" + Environment.NewLine + syncEventsApi.LastError);
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteError(ex.Message);
                    }
                }
                WriteInfo("---- SyncEvents Finished ----");
            }

            // Cleared after all jobs. Each job's DoSync sits inside its own try, so a job failure
            // does not keep the flag set.
            runningEvents = false;
        }

        /// <summary>
        /// Runs the housekeeping jobs in a fixed order: delete patch, weekly database backup,
        /// software downloads, backup, router connection check, temporary file cleanup, terminal
        /// deadlock, and finally OtherStuff and EventsRequests. The database backup, software
        /// download, OtherStuff and EventsRequests jobs are skipped in maintenance; the rest run
        /// regardless. Each failure is logged and the next job still runs.
        /// </summary>
        private void RunBackupTimer()
        {
            // Unlike the events timer, this pass does not test runAsDrivePad, and it checks
            // inMaintenance per job rather than up front.
            if (!initOK) return;
            if (!maintenanceOK) return;
            if (runningBackup) return;

            runningBackup = true;

            WriteInfo("---- Backup and other stuff ----");

            // The delete patch job is built with the base station version constant and runs even
            // in maintenance.
            var deletePatch = new DeletePatch(GlobalSettings.C_BRIVEDOR_VERSION_BASE_STATION);

            try
            {
                if (!deletePatch.DoJob())
                {
                    throw new Exception("Delete patch error" + Environment.NewLine + deletePatch.LastError);
                }
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }

            //BACKUPS DATABASE
            if (!inMaintenance)
            {
                // DayOfWeek 0 is Sunday. The first Sunday tick that succeeds sets
                // backupDatabaseCreated, later Sunday ticks skip the job, and the first tick on
                // any other day clears the flag for the next week. A failed attempt leaves the
                // flag false, so with a 360-minute interval (four ticks a day) a failure on the
                // first Sunday tick gets up to three more tries.
                DateTime date = DateTime.Now;
                if ((int)date.DayOfWeek == 0 && !backupDatabaseCreated) // SUNDAY
                {
                    var backupDatabase = new BackupDatabase();

                    // The backup uses the database-upload storage area, and uploadDatabase decides
                    // whether it uploads at all.
                    backupDatabase.UploadDatabase = uploadDatabase;
                    backupDatabase.UseAmazonS3 = useS3UploadDatabase;
                    backupDatabase.S3BucketName = s3BucketUploadDatabase;
                    backupDatabase.S3RegionName = s3RegionUploadDatabase;
                    backupDatabase.UseS3Http = useS3Http;
                    backupDatabase.FtpHost = ftpHostUploadDatabase;
                    backupDatabase.FtpUser = ftpUserUploadDatabase;
                    backupDatabase.FtpPassword = ftpPasswordUploadDatabase;
                    backupDatabase.FtpLocationID = ftpLocationID;

                    try
                    {
                        // DoJob's result is stored straight into the weekly flag, so only a
                        // successful backup marks the week as done.
                        backupDatabaseCreated = backupDatabase.DoJob();

                        if (!backupDatabaseCreated)
                        {
                            throw new Exception("Backup database error" + Environment.NewLine + backupDatabase.LastError);
                        }
                    }
                    catch (Exception ex)
                    {
                        WriteError(ex.Message);
                    }
                }
                else if ((int)DateTime.Now.DayOfWeek != 0 && backupDatabaseCreated)
                {
                    backupDatabaseCreated = false;
                }
            }

            // DOWNLOAD SOFTWARE
            if (!inMaintenance)
            {
                // Software downloads use the download storage area and MySQL settings but are not
                // given ftpLocationID.
                var syncDownloadSoftware = new Downloads.Downloads(locationUID);
                syncDownloadSoftware.MySqlHost = mySqlHost;
                syncDownloadSoftware.MySqlPort = mySqlPort;
                syncDownloadSoftware.MySqlUser = mySqlUser;
                syncDownloadSoftware.MySqlPassword = mySqlPassword;
                syncDownloadSoftware.MySqlDatabase = mySqlDatabase;
                syncDownloadSoftware.MySqlPooling = mySqlPooling;
                syncDownloadSoftware.MySqlConnectWithoutSsl = mySqlConnectWithoutSsl;
                syncDownloadSoftware.MySqlPreventDeadlock = mySqlPreventDeadlock;
                syncDownloadSoftware.UseAmazonS3 = useS3Download;
                syncDownloadSoftware.S3BucketName = s3BucketDownload;
                syncDownloadSoftware.S3RegionName = s3RegionDownload;
                syncDownloadSoftware.UseS3Http = useS3Http;
                syncDownloadSoftware.FtpHost = ftpHostDownload;
                syncDownloadSoftware.FtpUser = ftpUserDownload;
                syncDownloadSoftware.FtpPassword = ftpPasswordDownload;

                syncDownloadSoftware.OnDeadlock += new Downloads.Downloads.OnDeadlockHandler(WriteDeadlock);

                // The job counts as failed when DoJob returns false, and also when it returns true
                // but leaves LastError non-empty, so errors it reports alongside a success are
                // logged too.
                var ok = false;
                try
                {
                    ok = syncDownloadSoftware.DoJob();

                    if (!ok)
                    {
                        throw new Exception("Downloading software errors" + Environment.NewLine + syncDownloadSoftware.LastError);
                    }

                    if (syncDownloadSoftware.LastError != string.Empty)
                    {
                        throw new Exception("Downloading software errors" + Environment.NewLine + syncDownloadSoftware.LastError);
                    }
                }
                catch (Exception ex) // Excepcion indicates "error" 
                {
                    WriteError(ex.Message);
                }
            }

            // BACKUP
            using (var backup = new Backup())
            {
                // Backup is disposed by its using block after DoJob. A false result becomes a
                // logged exception carrying LastError.
                try
                {
                    if (!backup.DoJob())
                    {
                        throw new Exception("Backup error" + Environment.NewLine + backup.LastError);
                    }
                }
                catch (Exception ex)
                {
                    WriteError(ex.Message);
                }
            }

            // R8.3.13 (12-08-2020) 
            var checkRoutersConnections = new BackupStuff.RoutersConnections();

            // This BackupStuff router check takes no connection or settings. It is a different
            // class from the Sync.RoutersConnections step in SyncDataLong.
            try
            {
                if (!checkRoutersConnections.DoJob())
                {
                    throw new Exception("Check routers connections error" + Environment.NewLine + checkRoutersConnections.LastError);
                }
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }

            //DELETE TEMPORAL FILES
            var deleteTemporaryFiles = new DeleteTemporaryFiles();

            // DoJob's return value is not checked for this job; only an exception it throws gets
            // logged.
            try
            {
                deleteTemporaryFiles.DoJob();
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }

            // TERMINAL DEADLOCK
            TerminalDeadlock terminalDeadlock = new TerminalDeadlock();
            // As with the temporary file cleanup, only exceptions from the terminal deadlock job
            // are logged, not its return value.
            try
            {
                terminalDeadlock.DoJob();
            }
            catch (Exception ex)
            {
                WriteError(ex.Message);
            }

            // Both jobs below use the MySQL settings and are skipped while the location is in
            // maintenance.
            if (!inMaintenance)
            {
                var otherStuff = new OtherStuff(locationUID);
                otherStuff.MySqlHost = mySqlHost;
                otherStuff.MySqlPort = mySqlPort;
                otherStuff.MySqlUser = mySqlUser;
                otherStuff.MySqlPassword = mySqlPassword;
                otherStuff.MySqlDatabase = mySqlDatabase;
                otherStuff.MySqlPooling = mySqlPooling;
                otherStuff.MySqlConnectWithoutSsl = mySqlConnectWithoutSsl;
                otherStuff.MySqlPreventDeadlock = mySqlPreventDeadlock;

                otherStuff.OnDeadlock += new OtherStuff.OnDeadlockHandler(WriteDeadlock);

                try
                {
                    if (!otherStuff.DoJob())
                    {
                        throw new Exception("Other stuff error" + Environment.NewLine + otherStuff.LastError);
                    }
                }
                catch (Exception ex)
                {
                    WriteError(ex.Message);
                }

                // Events requests use the download area's storage and FTP settings, not the events
                // area.
                var eventsRequests = new EventsRequests(locationUID);
                eventsRequests.MySqlHost = mySqlHost;
                eventsRequests.MySqlPort = mySqlPort;
                eventsRequests.MySqlUser = mySqlUser;
                eventsRequests.MySqlPassword = mySqlPassword;
                eventsRequests.MySqlDatabase = mySqlDatabase;
                eventsRequests.MySqlPooling = mySqlPooling;
                eventsRequests.MySqlConnectWithoutSsl = mySqlConnectWithoutSsl;
                eventsRequests.MySqlPreventDeadlock = mySqlPreventDeadlock;
                eventsRequests.OnDeadlock += new EventsRequests.OnDeadlockHandler(WriteDeadlock);
                eventsRequests.UseAmazonS3 = useS3Download;
                eventsRequests.S3BucketName = s3BucketDownload;
                eventsRequests.S3RegionName = s3RegionDownload;
                eventsRequests.UseS3Http = useS3Http;
                eventsRequests.FtpHost = ftpHostDownload;
                eventsRequests.FtpUser = ftpUserDownload;
                eventsRequests.FtpPassword = ftpPasswordDownload;
                eventsRequests.FtpLocationID = ftpLocationID;

                try
                {
                    if (!eventsRequests.DoJob())
                    {
                        throw new Exception("Events request error" + Environment.NewLine + eventsRequests.LastError);
                    }
                }
                catch (Exception ex)
                {
                    WriteError(ex.Message);
                }
            }

            //INFO
            WriteInfo("---- Backup and other stuff finished ----");

            // Cleared after every job has run. Each job sits inside its own try, so one failure
            // does not leave the flag set.
            runningBackup = false;
        }

        /// <summary>
        /// Sends state M to CC_Sync_State and reads a single value. Only a reply that converts to 1
        /// means maintenance; null or any other value means not. Returns false only when execution
        /// throws, having logged the command text and message itself; error is always returned
        /// empty.
        /// </summary>
        private bool ConnectForMaintenance(MySqlConnectionEx myConn, out bool inMaintenance, out string error)
        {
            inMaintenance = false;
            error = string.Empty;

            var command = new MySqlCommand();
            command.CommandType = CommandType.Text;
            command.Connection = myConn;
            // Colon placeholders are bound by name from Parameters. The same procedure serves all
            // three states: M here, S in SyncDataBefore and F in SyncDataAfter.
            command.CommandText = "CALL CC_Sync_State (:locationUid, :version, :state)";
            command.Parameters.AddWithValue("locationUid", locationUID);
            command.Parameters.AddWithValue("version", GlobalSettings.C_BRIVEDOR_VERSION_BASE_STATION);
            command.Parameters.AddWithValue("state", "M");

            var resultOk = true;

            try
            {
                // ToInteger falls back to 0, so an empty reply counts as not in maintenance.
                inMaintenance = Conversion.ToInteger(command.ExecuteScalar(), 0) == 1;
            }
            catch (Exception ex)
            {
                WriteError(command.CommandText + "---" + ex.Message);
                resultOk = false;
            }

            return resultOk;
        }

        /// <summary>
        /// Reports state S, reads the server's settings row and merges it into the fields. Every
        /// aux value is seeded from the current field, so a missing row or column leaves that
        /// setting as it was. Changed values are copied back, interval changes are reported through
        /// the out flags, and any change triggers a write-back through Sync_Settings_Update.
        /// Returns false when the query or that write throws.
        /// </summary>
        private bool SyncDataBefore(MySqlConnectionEx myConn, out bool existsSyncDataServer, out bool timerDataIntervalChanged, out bool timerEventsIntervalChanged,
            out bool timerBackupIntervalChanged, out string error)
        {
            error = string.Empty;
            // Defaults to true, so a reply with no row still lets the sync steps treat server data
            // as present.
            existsSyncDataServer = true;
            timerDataIntervalChanged = false;
            timerEventsIntervalChanged = false;
            timerBackupIntervalChanged = false;

            int auxTimerDataInterval = timerDataInterval,
                auxTimerEventsInterval = timerEventsInterval,
                auxTimerBackupInterval = timerBackupInterval,
                auxEventConnections = eventsConnections,
                auxFlvWidth = flvImageWidth,
                auxFlvHeight = flvImageHeight,
                auxFlvQuality = flvQuality,
                auxDownloadPointConnections = downloadPointConnections;

            // For each storage area, the second and third slots hold bucket and region in S3 mode,
            // or FTP host and user otherwise, and the password slot is empty for S3.
            // ServerStorageChanged reads the slots the same way.
            bool auxUseS3Events = useS3Events;
            string auxBucketNameEvents = useS3Events ? s3BucketEvents : ftpHostEvents,
                auxRegionNameEvents = useS3Events ? s3RegionEvents : ftpUserEvents,
                auxPasswordEvents = useS3Events ? string.Empty : ftpPasswordEvents;

            bool auxUseS3Downloads = useS3Download;
            string auxBucketNameDownload = useS3Download ? s3BucketDownload : ftpHostDownload,
                auxRegionNameDownload = useS3Download ? s3RegionDownload : ftpUserDownload,
                auxPasswordDownload = useS3Download ? string.Empty : ftpPasswordDownload;

            bool auxUseS3Att = useS3Attachments;
            string auxBucketNameAtt = useS3Attachments ? s3BucketAttachments : ftpHostAttachments,
                auxRegionNameAtt = useS3Attachments ? s3RegionAttachments : ftpUserAttachments,
                auxPasswordAtt = useS3Attachments ? string.Empty : ftpPasswordAttachments;

            bool auxUseS3Upload = useS3UploadDatabase;
            string auxBucketNameUpload = useS3UploadDatabase ? s3BucketUploadDatabase : ftpHostUploadDatabase,
                auxRegionNameUpload = useS3UploadDatabase ? s3RegionUploadDatabase : ftpUserUploadDatabase,
                auxPasswordUpload = useS3UploadDatabase ? string.Empty : ftpPasswordUploadDatabase;

            bool auxUseS3DownloadPoint = useS3DownloadPoint;
            string auxBucketNameDownloadPoint = useS3DownloadPoint ? s3BucketDownloadPoint : ftpHostDownloadPoint,
                auxRegionNameDownloadPoint = useS3DownloadPoint ? s3RegionDownloadPoint : ftpUserDownloadPoint,
                auxPasswordDownloadPoint = useS3DownloadPoint ? string.Empty : ftpPasswordDownloadPoint;

            int auxMapProvider = mapProvider;

            var command = new MySqlCommand();
            command.CommandType = CommandType.Text;
            command.Connection = myConn;
            command.CommandText = "CALL CC_Sync_State (:locationUid, :version, :state)";
            command.Parameters.AddWithValue("locationUid", locationUID);
            command.Parameters.AddWithValue("version", GlobalSettings.C_BRIVEDOR_VERSION_BASE_STATION);
            command.Parameters.AddWithValue("state", "S");

            var resultOk = true;

            try
            {
                using (var dr = command.ExecuteReader())
                {
                    if (dr.Read())
                    {
                        // Any positive SyncState means the server holds sync data; 0 or a missing
                        // value means it does not.
                        existsSyncDataServer = Conversion.ToInteger(dr["SyncState"], 0) > 0;
                        // Server column names differ from local ones: SyncFilesInterval feeds the
                        // events timer, EventsBackupInterval the backup timer and
                        // EventsSimultaneousDownloads the download-point count.
                        auxTimerDataInterval = Conversion.ToInteger(dr["SyncDataInterval"], auxTimerDataInterval);
                        auxTimerEventsInterval = Conversion.ToInteger(dr["SyncFilesInterval"], auxTimerEventsInterval);
                        auxTimerBackupInterval = Conversion.ToInteger(dr["EventsBackupInterval"], auxTimerBackupInterval);
                        auxEventConnections = Conversion.ToInteger(dr["EventsSimultaneousUploads"], auxEventConnections);
                        auxFlvWidth = Conversion.ToInteger(dr["FlvWidth"], auxFlvWidth);
                        auxFlvHeight = Conversion.ToInteger(dr["FlvHeight"], auxFlvHeight);
                        auxFlvQuality = Conversion.ToInteger(dr["FlvQuality"], auxFlvQuality);
                        auxDownloadPointConnections = Conversion.ToInteger(dr["EventsSimultaneousDownloads"], auxDownloadPointConnections);

                        // StorageType columns are read as bools. The name columns then overwrite
                        // the seeded slots, whichever mode the flag ends in.
                        auxUseS3Events = Conversion.ToBool(dr["StorageTypeEvents"], auxUseS3Events);
                        auxBucketNameEvents = Conversion.ToString(dr["BucketNameEvents"], auxBucketNameEvents);
                        auxRegionNameEvents = Conversion.ToString(dr["RegionNameEvents"], auxRegionNameEvents);
                        auxPasswordEvents = Conversion.ToString(dr["PasswordEvents"], auxPasswordEvents);

                        auxUseS3Downloads = Conversion.ToBool(dr["StorageTypePatches"], auxUseS3Downloads);
                        auxBucketNameDownload = Conversion.ToString(dr["BucketNamePatches"], auxBucketNameDownload);
                        auxRegionNameDownload = Conversion.ToString(dr["RegionNamePatches"], auxRegionNameDownload);
                        auxPasswordDownload = Conversion.ToString(dr["PasswordPatches"], auxPasswordDownload);

                        auxUseS3Att = Conversion.ToBool(dr["StorageTypeAttachments"], auxUseS3Att);
                        auxBucketNameAtt = Conversion.ToString(dr["BucketNameAttachments"], auxBucketNameAtt);
                        auxRegionNameAtt = Conversion.ToString(dr["RegionNameAttachments"], auxRegionNameAtt);
                        auxPasswordAtt = Conversion.ToString(dr["PasswordAttachments"], auxPasswordAtt);

                        auxUseS3Upload = Conversion.ToBool(dr["StorageTypeDBBackup"], auxUseS3Upload);
                        auxBucketNameUpload = Conversion.ToString(dr["BucketNameDBBackup"], auxBucketNameUpload);
                        auxRegionNameUpload = Conversion.ToString(dr["RegionNameDBBackup"], auxRegionNameUpload);
                        auxPasswordUpload = Conversion.ToString(dr["PasswordDBBackup"], auxPasswordUpload);

                        auxUseS3DownloadPoint = Conversion.ToBool(dr["StorageTypeDownloadPoint"], auxUseS3DownloadPoint);
                        auxBucketNameDownloadPoint = Conversion.ToString(dr["BucketNameDownloadPoint"], auxBucketNameDownloadPoint);
                        auxRegionNameDownloadPoint = Conversion.ToString(dr["RegionNameDownloadPoint"], auxRegionNameDownloadPoint);
                        auxPasswordDownloadPoint = Conversion.ToString(dr["PasswordDownloadPoint"], auxPasswordDownloadPoint);

                        auxMapProvider = Conversion.ToInteger(dr["MapType"], auxMapProvider);
                    }
                }
            }
            catch (Exception ex)
            {
                // On failure no field changes, because the merge below runs only after a
                // successful read.
                error = command.CommandText + "---" + ex.Message;
                resultOk = false;
            }

            if (resultOk)
            {
                // The map provider is applied and persisted separately through
                // Common_Settings_Insert and does not set serverChanged.
                WriteMapProviderChanged(auxMapProvider, ref mapProvider);

                // SERVER SETTINGS
                bool serverChanged = false;

                // For example, if the field holds 1 and the server sends 5, the field becomes 5,
                // the data flag goes out true, and RunDataTimer restarts the data timer at 300000
                // ms.
                if (auxTimerDataInterval != timerDataInterval)
                {
                    serverChanged = true; timerDataIntervalChanged = true;
                    timerDataInterval = auxTimerDataInterval;
                }
                if (auxTimerEventsInterval != timerEventsInterval)
                {
                    serverChanged = true; timerEventsIntervalChanged = true;
                    timerEventsInterval = auxTimerEventsInterval;
                }
                if (auxTimerBackupInterval != timerBackupInterval)
                {
                    serverChanged = true; timerBackupIntervalChanged = true;
                    timerBackupInterval = auxTimerBackupInterval;
                }

                // Changes to non-timer values only set serverChanged; they trigger the write-back
                // but no timer restart.
                if (auxEventConnections != eventsConnections)
                {
                    serverChanged = true;
                    eventsConnections = auxEventConnections;
                }
                if (auxFlvWidth != flvImageWidth)
                {
                    serverChanged = true;
                    flvImageWidth = auxFlvWidth;
                }
                if (auxFlvHeight != flvImageHeight)
                {
                    serverChanged = true;
                    flvImageHeight = auxFlvHeight;
                }
                if (auxFlvQuality != flvQuality)
                {
                    serverChanged = true;
                    flvQuality = auxFlvQuality;
                }
                if (auxDownloadPointConnections != downloadPointConnections)
                {
                    serverChanged = true;
                    downloadPointConnections = auxDownloadPointConnections;
                }

                // Each call compares one area's mode and names, updates the ref fields in place
                // and sets serverChanged on any difference.
                ServerStorageChanged(auxUseS3Events, auxBucketNameEvents, auxRegionNameEvents, auxPasswordEvents, ref useS3Events,
                    ref s3BucketEvents, ref s3RegionEvents, ref ftpHostEvents, ref ftpUserEvents, ref ftpPasswordEvents, ref serverChanged);

                ServerStorageChanged(auxUseS3Downloads, auxBucketNameDownload, auxRegionNameDownload, auxPasswordDownload, ref useS3Download,
                    ref s3BucketDownload, ref s3RegionDownload, ref ftpHostDownload, ref ftpUserDownload, ref ftpPasswordDownload, ref serverChanged);

                ServerStorageChanged(auxUseS3Att, auxBucketNameAtt, auxRegionNameAtt, auxPasswordAtt, ref useS3Attachments,
                    ref s3BucketAttachments, ref s3RegionAttachments, ref ftpHostAttachments, ref ftpUserAttachments, ref ftpPasswordAttachments, ref serverChanged);

                ServerStorageChanged(auxUseS3Upload, auxBucketNameUpload, auxRegionNameUpload, auxPasswordUpload, ref useS3UploadDatabase,
                    ref s3BucketUploadDatabase, ref s3RegionUploadDatabase, ref ftpHostUploadDatabase, ref ftpUserUploadDatabase, ref ftpPasswordUploadDatabase, ref serverChanged);

                ServerStorageChanged(auxUseS3DownloadPoint, auxBucketNameDownloadPoint, auxRegionNameDownloadPoint, auxPasswordDownloadPoint, ref useS3DownloadPoint,
                    ref s3BucketDownloadPoint, ref s3RegionDownloadPoint, ref ftpHostDownloadPoint, ref ftpUserDownloadPoint, ref ftpPasswordDownloadPoint, ref serverChanged);

                //Update sTables
                if (serverChanged)
                {
                    // A positional list of 28 values: eight numbers as strings, then five areas in
                    // the order events, download, attachments, database upload, download point.
                    // Each area adds 1, bucket, region and DBNull for S3, or 0, host, user and
                    // password for FTP. Reordering the list changes which value each procedure
                    // parameter receives.
                    var parameters = new List<object>();
                    parameters.Add(timerDataInterval.ToString());
                    parameters.Add(timerEventsInterval.ToString());
                    parameters.Add(timerBackupInterval.ToString());
                    parameters.Add(eventsConnections.ToString());
                    parameters.Add(flvImageWidth.ToString());
                    parameters.Add(flvImageHeight.ToString());
                    parameters.Add(flvQuality.ToString());
                    parameters.Add(downloadPointConnections.ToString());

                    if (useS3Events)
                    {
                        parameters.Add(1);
                        parameters.Add(s3BucketEvents);
                        parameters.Add(s3RegionEvents);
                        parameters.Add(DBNull.Value);
                    }
                    else
                    {
                        parameters.Add(0);
                        parameters.Add(ftpHostEvents);
                        parameters.Add(ftpUserEvents);
                        parameters.Add(ftpPasswordEvents);
                    }

                    if (useS3Download)
                    {
                        parameters.Add(1);
                        parameters.Add(s3BucketDownload);
                        parameters.Add(s3RegionDownload);
                        parameters.Add(DBNull.Value);
                    }
                    else
                    {
                        parameters.Add(0);
                        parameters.Add(ftpHostDownload);
                        parameters.Add(ftpUserDownload);
                        parameters.Add(ftpPasswordDownload);
                    }

                    if (useS3Attachments)
                    {
                        parameters.Add(1);
                        parameters.Add(s3BucketAttachments);
                        parameters.Add(s3RegionAttachments);
                        parameters.Add(DBNull.Value);
                    }
                    else
                    {
                        parameters.Add(0);
                        parameters.Add(ftpHostAttachments);
                        parameters.Add(ftpUserAttachments);
                        parameters.Add(ftpPasswordAttachments);
                    }

                    if (useS3UploadDatabase)
                    {
                        parameters.Add(1);
                        parameters.Add(s3BucketUploadDatabase);
                        parameters.Add(s3RegionUploadDatabase);
                        parameters.Add(DBNull.Value);
                    }
                    else
                    {
                        parameters.Add(0);
                        parameters.Add(ftpHostUploadDatabase);
                        parameters.Add(ftpUserUploadDatabase);
                        parameters.Add(ftpPasswordUploadDatabase);
                    }

                    if (useS3DownloadPoint)
                    {
                        parameters.Add(1);
                        parameters.Add(s3BucketDownloadPoint);
                        parameters.Add(s3RegionDownloadPoint);
                        parameters.Add(DBNull.Value);
                    }
                    else
                    {
                        parameters.Add(0);
                        parameters.Add(ftpHostDownloadPoint);
                        parameters.Add(ftpUserDownloadPoint);
                        parameters.Add(ftpPasswordDownloadPoint);
                    }

                    try
                    {
                        // Written through the shared Database, not the MySQL connection. A throw
                        // makes the method return false, but the fields already hold the server
                        // values.
                        quaviVia.DatabaseSql.Database.ExecuteNonQuery("Sync_Settings_Update", parameters.ToArray());
                    }
                    catch (Exception ex)
                    {
                        error = "Sync_Settings_Update---" + ex.Message;
                        resultOk = false;
                    }
                }
            }
            return resultOk;
        }

        /// <summary>
        /// Reports state F after a successful SyncData without reading any result. Returns false,
        /// with the command text and message in error, when execution throws.
        /// </summary>
        private bool SyncDataAfter(MySqlConnectionEx myConn, out string error)
        {
            error = string.Empty;

            var command = new MySqlCommand();
            command.CommandType = CommandType.Text;
            command.Connection = myConn;
            command.CommandText = "CALL CC_Sync_State (:locationUid, :version, :state)";
            command.Parameters.AddWithValue("locationUid", locationUID);
            command.Parameters.AddWithValue("version", GlobalSettings.C_BRIVEDOR_VERSION_BASE_STATION);
            command.Parameters.AddWithValue("state", "F");

            var resultOk = true;

            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                error = command.CommandText + "---" + ex.Message;
                resultOk = false;
            }

            return resultOk;
        }

        /// <summary>
        /// Runs the short sync steps in a fixed order on the shared connection. A false DoSync sets
        /// error to the step label plus LastError and throws, so the catch ends the chain at the
        /// first failure and later steps wait for the next pass. ServicesReport is the only step
        /// whose failure is logged and passed over.
        /// </summary>
        private bool SyncData(MySqlConnectionEx myConn, bool existsSyncDataServer, out string error)
        {
            error = string.Empty;
            bool resultOk = true;

            try
            {
                //Locations
                WriteInfo("- Sync Locations");
                // Locations runs first and may change isDownloadPoint and runAsDrivePad. The new
                // values are taken only on success and steer SyncDataLong and the next events
                // pass.
                using (Locations sync = new Locations(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;
                    sync.IsDownloadPoint = isDownloadPoint;
                    sync.RunAsDrivePad = runAsDrivePad;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Location error" + Environment.NewLine + sync.LastError;
                    }
                    else
                    {
                        isDownloadPoint = sync.IsDownloadPoint;
                        runAsDrivePad = sync.RunAsDrivePad;
                    }
                }

                // The thrown message is the error text itself, so the catch at the end returns the
                // same string.
                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //Departments
                WriteInfo("- Sync Departments");
                using (Departments sync = new Departments(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Department error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //Insurers
                WriteInfo("- Sync Insurers");
                using (Insurers sync = new Insurers(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Insurer error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //Insurers Agents
                WriteInfo("- Sync Insurers Agents");
                using (InsurersAgents sync = new InsurersAgents(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Insurer Agent error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk)
                {
                    throw new Exception(error);
                }

                WriteInfo("OK");

                //Devices
                WriteInfo("- Sync Devices");
                using (Devices sync = new Devices(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Device error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //Devices Config Wire Types
                WriteInfo("- Sync DevicesConfigWireTypes");
                using (DevicesConfigWireTypes sync = new DevicesConfigWireTypes(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Devices Config Wire Types error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //Devices Config Wire
                WriteInfo("- Sync DevicesConfigWire");
                using (DevicesConfigWire sync = new DevicesConfigWire(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Devices Config Wire error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //LocationsDevicesConfigWire
                WriteInfo("- Sync LocationsDevicesConfigWire");
                using (LocationsDevicesConfigWire sync = new LocationsDevicesConfigWire(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Locations Devices Config Wire error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //VehiclesWeightGforce
                WriteInfo("- Sync VehiclesWeightGforce");
                using (VehiclesWeightGforce sync = new VehiclesWeightGforce(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "VehiclesWeightGforce error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //VehiclesOdometerTypes
                WriteInfo("- Sync VehiclesOdometerTypes");
                using (VehiclesOdometerTypes sync = new VehiclesOdometerTypes(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Odometer error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //VehiclesFuelTypes
                WriteInfo("- Sync VehiclesFuelTypes");
                using (VehiclesFuelTypes sync = new VehiclesFuelTypes(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Fuel type error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //VehiclesEngineType
                WriteInfo("- Sync VehiclesEngineType");
                using (VehiclesEngineTypes sync = new VehiclesEngineTypes(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Engine type error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //VehiclesTypes
                WriteInfo("- Sync VehiclesTypes");
                using (VehiclesTypes sync = new VehiclesTypes(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Vehicle type error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //CustomFilesTypes
                WriteInfo("- Sync CustomFilesTypes");
                using (CustomFilesTypes sync = new CustomFilesTypes(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Custom files types error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //Vehicles
                WriteInfo("- Sync Vehicles");
                using (Sync.Vehicles sync = new Sync.Vehicles(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Vehicle error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //DevicesVehicles
                WriteInfo("- Sync DevicesVehicles");
                using (DevicesVehicles sync = new DevicesVehicles(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Device Vehicle error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //Users
                WriteInfo("- Sync Users");
                using (Users sync = new Users(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "User error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //UsersVehicles
                WriteInfo("- Sync UsersVehicles");
                using (UsersVehicles sync = new UsersVehicles(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "User Vehicle error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //Keys
                WriteInfo("- Sync Keys");
                using (Keys sync = new Keys(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Keys error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //KeysDrivers
                WriteInfo("- Sync Keys Drivers");
                using (KeysDrivers sync = new KeysDrivers(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        // This label is the same as the Keys step's, so the LastError text is what
                        // tells the two apart in the log.
                        error = "Keys error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //ReviewsGroups
                WriteInfo("- Sync ReviewsGroups");
                using (ReviewsGroups sync = new ReviewsGroups(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Reviews Groups error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //Reviews
                WriteInfo("- Sync Reviews");
                using (Reviews sync = new Reviews(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Reviews error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //Reviews Scores
                WriteInfo("- Sync Reviews Scores");
                using (ReviewsScores sync = new ReviewsScores(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Reviews Scores error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //Routers
                WriteInfo("- Sync Routers");
                using (Routers sync = new Routers(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Routers error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //Unrecognized Devices
                WriteInfo("- Sync Unrecognized Devices");
                // This step, InstallerLogs and ServicesReport are the ones not given
                // ExistsSyncMySqlData.
                using (DevicesUnrecognized sync = new DevicesUnrecognized(myConn, locationUID))
                {
                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Unrecognized Devices error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //Transfer Last Device
                WriteInfo("- Sync TransferLastDevice");
                using (TransferLastDevice sync = new TransferLastDevice(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Transfer Last Device error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //Transfer Last Vehicle
                WriteInfo("- Sync TransferLastVehicle");
                using (TransferLastVehicle sync = new TransferLastVehicle(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "Transfer Last Vehicle error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //VehiclesEventsLocked
                WriteInfo("- Sync VehiclesEventsLocked");
                using (VehiclesEventsLocked sync = new VehiclesEventsLocked(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "VehiclesEventsLocked error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //InstallerLogs
                WriteInfo("- Sync InstallerLogs");
                using (InstallerLogs sync = new InstallerLogs(myConn, locationUID))
                {
                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "InstallerLogs error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //WifiCommands
                WriteInfo("- Sync WifiCommands");
                using (WiFiCommands sync = new WiFiCommands(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "WifiCommands error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");

                //Services Report
                WriteInfo("- Send ServicesReport");
                using (ServicesReport sync = new ServicesReport(myConn, locationUID))
                {
                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "ServicesReport error" + Environment.NewLine + sync.LastError;
                    }
                }

                // A ServicesReport failure is written to the log and the chain goes on. resultOk
                // is overwritten by the ServerSettings step that follows.
                if (!resultOk)
                    WriteError(error);
                else
                    WriteInfo("OK");

                //Server Settings
                WriteInfo("- Sync ServerSettings");
                using (SettingsServer sync = new SettingsServer(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultOk = sync.DoSync();

                    if (!resultOk)
                    {
                        error = "ServerSettings error" + Environment.NewLine + sync.LastError;
                    }
                }

                // ServerSettings is last, so its failure still fails the pass and skips both the F
                // report and the long phase.
                if (!resultOk) throw new Exception(error);

                WriteInfo("OK");
            }
            catch (Exception ex)
            {
                // Also catches exceptions thrown directly by a constructor, property setter or
                // DoSync, which then end the chain the same way.
                error = ex.Message;
                resultOk = false;
            }

            return resultOk;
        }

        private void SyncDataLong(bool existsSyncDataServer)
        {
            //DENY REGULAR DATA
            if (isDownloadPoint || runAsDrivePad) // 09-12-2020 R8.3.13
            {
                // Runs only for download points and DrivePad mode, before the long steps. Its
                // failure is logged and does not stop the long phase.
                WriteInfo("- Deny Regular Data");
                DenyRegularData denyRegularData = new DenyRegularData();
                try
                {
                    if (!denyRegularData.DoJob())
                    {
                        throw new Exception("Deny Regular Data error" + Environment.NewLine + denyRegularData.LastError);
                    }
                }
                catch (Exception ex)
                {
                    WriteError(ex.Message);
                }
            }

            string error;
            // The long phase opens a new connection from the current fields, since the short
            // phase's connection is already closed.
            MySqlConnectionEx myConn = new MySqlConnectionEx(mySqlHost, mySqlPort, mySqlUser, mySqlPassword, mySqlDatabase, mySqlPooling, mySqlConnectWithoutSsl, mySqlPreventDeadlock);

            myConn.OnDeadlock += new MySqlConnectionEx.OnDeadlockHandler(WriteDeadlock);

            // If it does not open, the long steps and the attachments upload are both skipped for
            // this pass.
            if (!myConn.TryOpen(out error))
            {
                myConn.Close();
                WriteError(error);
                return;
            }

            SyncDataLong(myConn, existsSyncDataServer);

            try { myConn.Close(); }
            catch
            {
                // ignored
            }

            // ATTACHMENTS
            if (uploadAttachments)
            {
                // Reads uploadAttachments after the long steps, so a value changed by
                // UploadGlobalCenterData takes effect in the same pass.
                WriteInfo("---- SyncAttachments ----");
                using (Sync.Attachments sync = new Sync.Attachments(locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;
                    sync.MySqlHost = mySqlHost;
                    sync.MySqlPort = mySqlPort;
                    sync.MySqlUser = mySqlUser;
                    sync.MySqlPassword = mySqlPassword;
                    sync.MySqlDatabase = mySqlDatabase;
                    sync.MySqlPooling = mySqlPooling;
                    sync.MySqlConnectWithoutSsl = mySqlConnectWithoutSsl;
                    sync.MySqlPreventDeadlock = mySqlPreventDeadlock;

                    sync.UseAmazonS3 = useS3Attachments;
                    sync.S3BucketName = s3BucketAttachments;
                    sync.S3RegionName = s3RegionAttachments;
                    sync.UseS3Http = useS3Http;
                    sync.FtpHost = ftpHostAttachments;
                    sync.FtpUser = ftpUserAttachments;
                    sync.FtpPassword = ftpPasswordAttachments;

                    sync.OnDeadlock += new Sync.Attachments.OnDeadlockHandler(WriteDeadlock);

                    try
                    {
                        if (!sync.DoSync())
                        {
                            throw new Exception("Attachments error" + Environment.NewLine + sync.LastError);
                        }
                        WriteInfo("OK");
                    }
                    catch (Exception ex)
                    {
                        WriteError(ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Runs each long step in turn on the given connection. Unlike SyncData, a failing step
        /// only logs and the next step still runs. An exception escaping a step ends the remaining
        /// steps and is logged as a general error.
        /// </summary>
        private void SyncDataLong(MySqlConnectionEx myConn, bool existsSyncDataServer)
        {
            try
            {
                string auxError = string.Empty;
                bool resultsAux = true;

                // UPLOAD SCHEDULER
                WriteInfo("- Sync Upload Scheduler");
                // auxError and resultsAux are reused by the first nine steps; every DoSync
                // overwrites resultsAux before it is tested.
                using (Sync.UploadScheduler sync = new Sync.UploadScheduler(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultsAux = sync.DoSync();

                    if (!resultsAux)
                    {
                        auxError = "Upload Scheduler error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultsAux)
                {
                    WriteError(auxError);
                }
                else
                {
                    WriteInfo("OK");
                }

                // UPLOAD GLOBAL CENTER DATA
                WriteInfo("- Sync Global Center Upload Data");
                using (Sync.UploadGlobalCenterData sync = new Sync.UploadGlobalCenterData(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;
                    // The current upload flags go in, and on success the values the step leaves
                    // come back. These then steer the attachments upload and the next weekly
                    // database backup.
                    sync.UploadDatabase = uploadDatabase;
                    sync.UploadAttachments = uploadAttachments;

                    resultsAux = sync.DoSync();

                    if (!resultsAux)
                    {
                        auxError = "Global Center Upload Data error" + Environment.NewLine + sync.LastError;
                    }
                    else
                    {
                        uploadDatabase = sync.UploadDatabase;
                        uploadAttachments = sync.UploadAttachments;
                    }
                }

                if (!resultsAux)
                {
                    WriteError(auxError);
                }
                else
                {
                    WriteInfo("OK");
                }

                // DEVICES CONFIGWIREVERSION
                WriteInfo("- Sync Devices Config");
                using (Sync.DevicesConfig sync = new Sync.DevicesConfig(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultsAux = sync.DoSync();

                    if (!resultsAux)
                    {
                        auxError = "Devices Config error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultsAux)
                {
                    WriteError(auxError);
                }
                else
                {
                    WriteInfo("OK");
                }

                // LOCATIONS DEVICESCONFIGWIREVERSION 
                WriteInfo("- Sync Locations Devices Config");
                using (Sync.LocationsDevicesConfig sync = new Sync.LocationsDevicesConfig(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultsAux = sync.DoSync();

                    if (!resultsAux)
                    {
                        // This label is the same as the Devices Config step's, so only LastError
                        // separates the two in the log.
                        auxError = "Devices Config error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultsAux)
                {
                    WriteError(auxError);
                }
                else
                {
                    WriteInfo("OK");
                }

                //DEVICES X2 CONFIG CUSTOM
                WriteInfo("- Sync Devices X2 Config Custom");
                using (Sync.DevicesX2ConfigCustom sync = new Sync.DevicesX2ConfigCustom(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultsAux = sync.DoSync();

                    if (!resultsAux)
                    {
                        auxError = "Devices X2 Config Custom error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultsAux)
                {
                    WriteError(auxError);
                }
                else
                {
                    WriteInfo("OK");
                }

                //DEVICES X2 CONFIG GSM
                WriteInfo("- Sync Devices X2 Config Gsm");
                using (Sync.DevicesX2ConfigGsm sync = new Sync.DevicesX2ConfigGsm(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultsAux = sync.DoSync();

                    if (!resultsAux)
                    {
                        auxError = "Devices X2 Config Gsm error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultsAux)
                {
                    WriteError(auxError);
                }
                else
                {
                    WriteInfo("OK");
                }

                //DEVICES X2 GSM LOG
                WriteInfo("- Sync Devices X2 Gsm Log");
                using (Sync.DevicesX2GsmLog sync = new Sync.DevicesX2GsmLog(myConn, locationUID))
                {
                    resultsAux = sync.DoSync();

                    if (!resultsAux)
                    {
                        auxError = "Devices X2 Gsm Log error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultsAux)
                {
                    WriteError(auxError);
                }
                else
                {
                    WriteInfo("OK");
                }

                //DEVICES WIFICOMMANDS
                WriteInfo("- Sync Devices Wifi Commands");
                using (Sync.WiFiCommandsDevices sync = new Sync.WiFiCommandsDevices(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultsAux = sync.DoSync();

                    if (!resultsAux)
                    {
                        auxError = "Devices Wifi Commands error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultsAux)
                {
                    WriteError(auxError);
                }
                else
                {
                    WriteInfo("OK");
                }

                // WIFI REQUESTS
                WriteInfo("- Sync Wifi Requests");
                using (Sync.WifiRequests sync = new Sync.WifiRequests(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultsAux = sync.DoSync();

                    if (!resultsAux)
                    {
                        auxError = "Wifi Requests error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultsAux)
                {
                    WriteError(auxError);
                }
                else
                {
                    WriteInfo("OK");
                }

                // VEHICLES OVERDUE
                WriteInfo("- Sync Vehicles Overdue");
                using (Sync.VehiclesOverdue sync = new Sync.VehiclesOverdue(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultsAux = sync.DoSync();

                    if (!resultsAux)
                    {
                        auxError = "Vehicles overdue error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultsAux)
                {
                    WriteError(auxError);
                }
                else
                {
                    WriteInfo("OK");
                }

                // VEHICLES GFORCE THRESHOLD
                WriteInfo("- Sync Vehicles Gforce Threshold");
                using (Sync.VehiclesGforceThreshold sync = new Sync.VehiclesGforceThreshold(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    resultsAux = sync.DoSync();

                    if (!resultsAux)
                    {
                        auxError = "Vehicles Gforce Threshold error" + Environment.NewLine + sync.LastError;
                    }
                }

                if (!resultsAux)
                {
                    WriteError(auxError);
                }
                else
                {
                    WriteInfo("OK");
                }

                // EVENTS
                if (!isDownloadPoint && !runAsDrivePad)
                {
                    // The event steps from here through the GPS tracker days steps run only for a
                    // regular location, neither a download point nor DrivePad. Several also set
                    // SkipMySqlError before DoSync.
                    WriteInfo("- Sync Events");
                    // useEventApi is passed into the Events step as a constructor argument.
                    using (Sync.Events sync = new Sync.Events(myConn, locationUID, useEventApi))
                    {
                        sync.ExistsSyncMySqlData = existsSyncDataServer;
                        sync.SkipMySqlError = true;

                        bool ok = sync.DoSync();

                        if (!ok)
                        {
                            string errors = "Event error" + Environment.NewLine + sync.LastError;
                            WriteError(errors);
                        }
                        else
                        {
                            WriteInfo("OK");
                        }
                    }
                }

                // EVENTS REVIEWS
                if (!isDownloadPoint && !runAsDrivePad)
                {
                    WriteInfo("- Sync EventsReviews");
                    using (Sync.EventsReviews sync = new Sync.EventsReviews(myConn, locationUID))
                    {
                        sync.ExistsSyncMySqlData = existsSyncDataServer;
                        sync.SkipMySqlError = true;

                        bool ok = sync.DoSync();

                        if (!ok)
                        {
                            string errors = "Events Reviews error" + Environment.NewLine + sync.LastError;
                            WriteError(errors);
                        }
                        else
                        {
                            WriteInfo("OK");
                        }
                    }
                }

                // EVENTS SCORES
                if (!isDownloadPoint && !runAsDrivePad)
                {
                    WriteInfo("- Sync EventsScores");
                    using (Sync.EventsScores sync = new Sync.EventsScores(myConn, locationUID))
                    {
                        sync.ExistsSyncMySqlData = existsSyncDataServer;
                        sync.SkipMySqlError = true;

                        bool ok = sync.DoSync();

                        if (!ok)
                        {
                            string errors = "Events Scores error" + Environment.NewLine + sync.LastError;
                            WriteError(errors);
                        }
                        else
                        {
                            WriteInfo("OK");
                        }
                    }
                }

                // EVENTSCOMMENTS
                if (!isDownloadPoint && !runAsDrivePad)
                {
                    WriteInfo("- Sync EventsComments");
                    using (Sync.EventsComments sync = new Sync.EventsComments(myConn, locationUID))
                    {
                        sync.ExistsSyncMySqlData = existsSyncDataServer;
                        sync.SkipMySqlError = true;

                        bool ok = sync.DoSync();

                        if (!ok)
                        {
                            string errors = "Events Comments error" + Environment.NewLine + sync.LastError;
                            WriteError(errors);
                        }
                        else
                        {
                            WriteInfo("OK");
                        }
                    }
                }

                // EVENTSLOCKED
                if (!isDownloadPoint && !runAsDrivePad)
                {
                    WriteInfo("- Sync EventsLocked");
                    using (Sync.EventsLocked sync = new Sync.EventsLocked(myConn, locationUID))
                    {
                        bool ok = sync.DoSync();

                        if (!ok)
                        {
                            string errors = "Events Locked error" + Environment.NewLine + sync.LastError;
                            WriteError(errors);
                        }
                        else
                        {
                            WriteInfo("OK");
                        }
                    }
                }

                // EVENTSKEYSUNASSIGEND
                if (!isDownloadPoint && !runAsDrivePad)
                {
                    WriteInfo("- Sync EventsKeysUnassigned");
                    using (Sync.EventsKeysUnassigned sync = new Sync.EventsKeysUnassigned(myConn, locationUID))
                    {
                        bool ok = sync.DoSync();

                        if (!ok)
                        {
                            string errors = "Events KeysUnassigned error" + Environment.NewLine + sync.LastError;
                            WriteError(errors);
                        }
                        else
                        {
                            WriteInfo("OK");
                        }
                    }
                }

                // EVENTS DATA INTERNAL
                if (!isDownloadPoint && !runAsDrivePad && !useEventApi)
                {
                    // This step and the EventsDataSmart, EventsDataSdw and EventsSessions steps
                    // also require useEventApi to be false.
                    WriteInfo("- Sync EventsDataInternal");
                    using (Sync.EventsDataInternal sync = new Sync.EventsDataInternal(myConn, locationUID))
                    {
                        sync.SkipMySqlError = true;

                        bool ok = sync.DoSync();

                        if (!ok)
                        {
                            string errors = "Events Data Internal error" + Environment.NewLine + sync.LastError;
                            WriteError(errors);
                        }
                        else
                        {
                            WriteInfo("OK");
                        }
                    }
                }

                // EVENTS DATA SMART
                if (!isDownloadPoint && !runAsDrivePad && !useEventApi)
                {
                    WriteInfo("- Sync EventsDataSmart");
                    using (Sync.EventsDataSmart sync = new Sync.EventsDataSmart(myConn, locationUID))
                    {
                        sync.SkipMySqlError = true;

                        bool ok = sync.DoSync();

                        if (!ok)
                        {
                            string errors = "Events Data Smart error" + Environment.NewLine + sync.LastError;
                            WriteError(errors);
                        }
                        else
                        {
                            WriteInfo("OK");
                        }
                    }
                }

                // EVENTS DATA FACERECOGNITION
                if (!isDownloadPoint && !runAsDrivePad)
                {
                    WriteInfo("- Sync EventsDataFaceRecognition");
                    using (Sync.EventsDataFaceRecognition sync = new Sync.EventsDataFaceRecognition(myConn, locationUID, useEventApi))
                    {
                        sync.ExistsSyncMySqlData = existsSyncDataServer;
                        sync.SkipMySqlError = true;

                        bool ok = sync.DoSync();

                        if (!ok)
                        {
                            string errors = "Events Data Face Recognition error" + Environment.NewLine + sync.LastError;
                            WriteError(errors);
                        }
                        else
                        {
                            WriteInfo("OK");
                        }
                    }
                }

                // EVENTS DATA SDW
                if (!isDownloadPoint && !runAsDrivePad && !useEventApi)
                {
                    WriteInfo("- Sync EventsDataSdw");
                    using (Sync.EventsDataSdw sync = new Sync.EventsDataSdw(myConn, locationUID))
                    {
                        sync.SkipMySqlError = true;

                        bool ok = sync.DoSync();

                        if (!ok)
                        {
                            string errors = "Events Data Sdw error" + Environment.NewLine + sync.LastError;
                            WriteError(errors);
                        }
                        else
                        {
                            WriteInfo("OK");
                        }
                    }
                }

                // EVENTS SESSIONS
                if (!isDownloadPoint && !runAsDrivePad && !useEventApi)
                {
                    WriteInfo("- Sync EventsSessions");
                    using (Sync.EventsSessions sync = new Sync.EventsSessions(myConn, locationUID))
                    {
                        sync.SkipMySqlError = true;

                        bool ok = sync.DoSync();

                        if (!ok)
                        {
                            string errors = "Events Sessions error" + Environment.NewLine + sync.LastError;
                            WriteError(errors);
                        }
                        else
                        {
                            WriteInfo("OK");
                        }
                    }
                }

                // EVENTSDELETED
                if (!isDownloadPoint && !runAsDrivePad)
                {
                    WriteInfo("- Sync EventsDeleted");
                    using (Sync.EventsDeleted sync = new Sync.EventsDeleted(myConn, locationUID))
                    {
                        bool ok = sync.DoSync();

                        if (!ok)
                        {
                            string errors = "Events Deleted error" + Environment.NewLine + sync.LastError;
                            WriteError(errors);
                        }
                        else
                        {
                            WriteInfo("OK");
                        }
                    }
                }

                // GPS TRACKER FILES
                if (!isDownloadPoint && !runAsDrivePad)
                {
                    WriteInfo("- Sync GpsTrackerFiles");
                    using (Sync.GpsTrackerFiles sync = new Sync.GpsTrackerFiles(myConn, locationUID))
                    {
                        bool ok = sync.DoSync();

                        if (!ok)
                        {
                            string errors = "Gps Tracker Files error" + Environment.NewLine + sync.LastError;
                            WriteError(errors);
                        }
                        else
                        {
                            WriteInfo("OK");
                        }
                    }
                }

                // GPS TRACKER DAYS DRIVERS
                if (!isDownloadPoint && !runAsDrivePad)
                {
                    WriteInfo("- Sync GpsTrackerDaysDrivers");
                    using (Sync.GpsTrackerDaysDrivers sync = new Sync.GpsTrackerDaysDrivers(myConn, locationUID))
                    {
                        bool ok = sync.DoSync();

                        if (!ok)
                        {
                            string errors = "Gps Tracker Days Drivers error" + Environment.NewLine + sync.LastError;
                            WriteError(errors);
                        }
                        else
                        {
                            WriteInfo("OK");
                        }
                    }
                }

                // GPS TRACKER DAYS VEHICLES
                if (!isDownloadPoint && !runAsDrivePad)
                {
                    WriteInfo("- Sync GpsTrackerDaysVehicles");
                    using (Sync.GpsTrackerDaysVehicles sync = new Sync.GpsTrackerDaysVehicles(myConn, locationUID))
                    {
                        bool ok = sync.DoSync();

                        if (!ok)
                        {
                            string errors = "Gps Tracker Days Vehicles error" + Environment.NewLine + sync.LastError;
                            WriteError(errors);
                        }
                        else
                        {
                            WriteInfo("OK");
                        }
                    }
                }

                // BADFILESSDCARD
                WriteInfo("- Sync BadFilesSdCard");
                // From here on, the remaining steps run for every location type.
                using (Sync.BadFilesSdCard sync = new Sync.BadFilesSdCard(myConn, locationUID))
                {
                    bool ok = sync.DoSync();

                    if (!ok)
                    {
                        string errors = "Bad Files SD Card error" + Environment.NewLine + sync.LastError;
                        WriteError(errors);
                    }
                    else
                    {
                        WriteInfo("OK");
                    }
                }

                // BACKUP REPORT
                WriteInfo("- Sync BackupReport");
                using (Sync.BackupReport sync = new Sync.BackupReport(myConn, locationUID))
                {
                    bool ok = sync.DoSync();

                    if (!ok)
                    {
                        string errors = "Backup Report error" + Environment.NewLine + sync.LastError;
                        WriteError(errors);
                    }
                    else
                    {
                        WriteInfo("OK");
                    }
                }

                // TRANSFERLOGS
                WriteInfo("- Sync TransferLogs");
                using (Sync.TransferLogs sync = new Sync.TransferLogs(myConn, locationUID))
                {
                    bool ok = sync.DoSync();

                    if (!ok)
                    {
                        string errors = "Transfer Logs error" + Environment.NewLine + sync.LastError;
                        WriteError(errors);
                    }
                    else
                    {
                        WriteInfo("OK");
                    }
                }

                //TRANSFERLOGSINTERNAL
                WriteInfo("- Sync TransferLogsInternal");
                using (Sync.TransferLogsInternal sync = new Sync.TransferLogsInternal(myConn, locationUID))
                {
                    bool ok = sync.DoSync();

                    if (!ok)
                    {
                        string errors = "Transfer Logs Internal error" + Environment.NewLine + sync.LastError;
                        WriteError(errors);
                    }
                    else
                    {
                        WriteInfo("OK");
                    }
                }

                //TRANSFER ISSUES
                WriteInfo("- Sync TransferIssues");
                using (Sync.TransferIssues sync = new Sync.TransferIssues(myConn, locationUID))
                {
                    bool ok = sync.DoSync();

                    if (!ok)
                    {
                        string errors = "Transfer Issues error" + Environment.NewLine + sync.LastError;
                        WriteError(errors);
                    }
                    else
                    {
                        WriteInfo("OK");
                    }
                }

                // TERMINALS
                WriteInfo("- Sync Terminals");
                using (Sync.Terminals sync = new Sync.Terminals(myConn, locationUID))
                {
                    bool ok = sync.DoSync();

                    if (!ok)
                    {
                        string errors = "Terminals error" + Environment.NewLine + sync.LastError;
                        WriteError(errors);
                    }
                    else
                    {
                        WriteInfo("OK");
                    }
                }

                // LOGIN HISTORY
                WriteInfo("- Sync LoginHistory");
                using (Sync.LoginHistory sync = new Sync.LoginHistory(myConn, locationUID))
                {
                    sync.ExistsSyncMySqlData = existsSyncDataServer;

                    bool ok = sync.DoSync();
                    if (!ok)
                    {
                        string errors = "Login History error" + Environment.NewLine + sync.LastError;
                        WriteError(errors);
                    }
                    else
                    {
                        WriteInfo("OK");
                    }
                }

                // ROUTERS CONNECTIONS
                WriteInfo("- Sync Routers Connections");
                // This Sync.RoutersConnections step uses the shared connection. It is a different
                // class from the BackupStuff check in the backup timer.
                using (Sync.RoutersConnections sync = new Sync.RoutersConnections(myConn, locationUID))
                {
                    bool ok = sync.DoSync();
                    if (!ok)
                    {
                        string errors = "Routers Connections error" + Environment.NewLine + sync.LastError;
                        WriteError(errors);
                    }
                    else
                    {
                        WriteInfo("OK");
                    }
                }
            }
            catch (Exception ex)
            {
                // After this, the caller still closes the connection and runs the attachments
                // upload.
                WriteError("SyncDataLong general error" + Environment.NewLine + ex.Message);
            }
        }

        /// <summary>
        /// Restarts each flagged timer with its current interval field, stopping it first so the
        /// new period counts from now. For example, a timerEventsInterval of 15 gives 900000 ms, so
        /// the next events tick comes 15 minutes after this call.
        /// </summary>
        private void ChangeTimers(bool timerDataIntervalChanged, bool timerEventsIntervalChanged, bool timerBackupIntervalChanged)
        {
            if (timerDataIntervalChanged)
            {
                timerData.Stop();
                timerData.Interval = 60000 * timerDataInterval;
                timerData.Start();
            }
            if (timerEventsIntervalChanged)
            {
                timerEvents.Stop();
                timerEvents.Interval = 60000 * timerEventsInterval;
                timerEvents.Start();
            }
            if (timerBackupIntervalChanged)
            {
                timerBackup.Stop();
                timerBackup.Interval = 60000 * timerBackupInterval;
                timerBackup.Start();
            }
        }

        /// <summary>
        /// Sends one message to up to three places: the Sync_Errors procedure on the shared
        /// Database, the CC_BaseStationError_Add procedure on a fresh MySQL connection, and the log
        /// file. Failures in the two database writes are swallowed, so a broken database does not
        /// stop the caller.
        /// </summary>
        private void WriteLog(string error, bool saveSql, bool saveMySql)
        {
            //SQL
            if (saveSql)
            {
                try
                {
                    Database.ExecuteNonQuery("Sync_Errors", error);
                }
                catch
                {
                    //No se hace nada
                }
            }

            //MySQL
            if (saveMySql)
            {
                string openError;
                MySqlConnectionEx myConn = new MySqlConnectionEx(mySqlHost, mySqlPort, mySqlUser, mySqlPassword, mySqlDatabase, mySqlPooling, mySqlConnectWithoutSsl, mySqlPreventDeadlock);

                myConn.OnDeadlock += new MySqlConnectionEx.OnDeadlockHandler(WriteDeadlock);

                // If the connection does not open, the MySQL copy of the message is dropped
                // without notice.
                if (!myConn.TryOpen(out openError))
                {
                    myConn.Close();
                }
                else
                {
                    var command = new MySqlCommand();
                    command.CommandType = CommandType.Text;
                    command.Connection = myConn;
                    command.CommandText = "CALL CC_BaseStationError_Add (:locationUid, :errorType, :error, :date)";
                    command.Parameters.AddWithValue("locationUid", locationUID);
                    // errorType is always 1 for messages written here.
                    command.Parameters.AddWithValue("errorType", "1");
                    // Single quotes are removed from the MySQL copy only, so "it's" is stored as
                    // "its" while the SQL and file copies keep the quote.
                    command.Parameters.AddWithValue("error", error.Replace("'", ""));
                    // Local time is formatted by StringUtil.GetMySqlDate.
                    command.Parameters.AddWithValue("date", StringUtil.GetMySqlDate(DateTime.Now));

                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch
                    {
                        //No hace nada
                    }
                    finally
                    {
                        // The finally block closes the connection whether or not the insert
                        // throws.
                        myConn.Close();
                    }
                }
            }

            //LOG FILE
            if (!errorLog) return;
            // The file is written only when errorLog is true and a path was configured.
            if (errorLogPath == string.Empty) return;

            // SAVE LOG
            Logger.WriteLog(errorLogPath, error);
        }

        /// <summary>
        /// Errors go to both databases and, when enabled, to the file.
        /// </summary>
        private void WriteError(string error)
        {
            WriteLog(error, true, true);
        }

        /// <summary>
        /// Progress messages go only to the log file. The local time is appended in parentheses in
        /// the current culture's format, for example "OK (" plus the time plus ")".
        /// </summary>
        private void WriteInfo(string info)
        {
            WriteLog(info + " (" + DateTime.Now + ")", false, false);
        }

        /// <summary>
        /// Records a deadlock by inserting a SyncDeadlock setting with value "1" and a DBNull third
        /// value through Common_Settings_Insert; an insert failure is ignored. Every connection and
        /// sync object in this class routes its deadlock event here.
        /// </summary>
        private void WriteDeadlock()
        {
            var settingsType = SettingsType.SyncDeadlock.ToString();

            var parameters = new List<object>();
            parameters.Add(settingsType);
            parameters.Add("1");
            parameters.Add(DBNull.Value);

            try
            {
                Database.ExecuteNonQuery("Common_Settings_Insert", parameters.ToArray());
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Accepts only 0 or 1 from the server. For example, with mapProvider 1, a server value of
        /// 0 sets the field to 0 and stores it, while a value of 2 is ignored and nothing is
        /// written. The field changes before the insert, so it keeps the new value even if the
        /// insert throws.
        /// </summary>
        private static void WriteMapProviderChanged(int serverMapProvider, ref int mapProvider)
        {
            if (mapProvider == serverMapProvider) return;
            if (serverMapProvider != 1 && serverMapProvider != 0) return;

            mapProvider = serverMapProvider;

            var parameters = new List<object>();
            parameters.Add(SettingsType.MapProvider.ToString());
            parameters.Add(mapProvider);
            parameters.Add(DBNull.Value);

            try
            {
                Database.ExecuteNonQuery("Common_Settings_Insert", parameters.ToArray());
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Merges one storage area: first the mode, then the names for whichever mode is now in
        /// effect. In S3 mode, serverFtpHost and serverFtpUser carry bucket and region and the
        /// password is not compared. For example, with useS3 true and bucket B, a server reply of
        /// false with H, U and P sets useS3 false and copies H, U and P into the FTP fields, while
        /// B stays.
        /// </summary>
        private static void ServerStorageChanged(bool serverUseS3, string serverFtpHost, string serverFtpUser, string serverFtpPassword,
            ref bool useS3, ref string s3Bucket, ref string s3Region, ref string ftpHost, ref string ftpUser, ref string ftpPassword, ref bool serverChanged)
        {
            if (useS3 != serverUseS3)
            {
                serverChanged = true;
                useS3 = serverUseS3;
            }
            // Tested after the mode update above, so the names are compared against the server's
            // mode, not the old one.
            if (useS3)
            {
                if (s3Bucket != serverFtpHost)
                {
                    serverChanged = true;
                    s3Bucket = serverFtpHost;
                }
                if (s3Region != serverFtpUser)
                {
                    serverChanged = true;
                    s3Region = serverFtpUser;
                }
            }
            else
            {
                if (ftpHost != serverFtpHost)
                {
                    serverChanged = true;
                    ftpHost = serverFtpHost;
                }
                if (ftpUser != serverFtpUser)
                {
                    serverChanged = true;
                    ftpUser = serverFtpUser;
                }
                if (ftpPassword != serverFtpPassword)
                {
                    serverChanged = true;
                    ftpPassword = serverFtpPassword;
                }
            }
        }

        #endregion
    }
}
