/*
 * Runs the upload of DrivePad files to cloud storage, using the same list, cancel and refresh flow
 * as the access point model but an S3 bucket and region in place of a base station socket.
 * LoadingDataAsync reads the bucket, region and location ID from the first settings row and builds
 * the file list. It then starts a background check of the cloud database and S3 that raises
 * ConnectionStatus. Upload splits the pending files among a given number of parallel workers by
 * file ID and waits until all of them finish.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using quaviVia.Settings;
using quaviVia;

namespace telbeZo.Models.DrivePad.UploadBaseStation
{
    public class UploadBaseStationModelCloud : UploadBaseStationModelBase
    {
        #region Events
        private EventHandler<CloudConnectionStatusArgs> connectionStatus;
        internal event EventHandler<CloudConnectionStatusArgs> ConnectionStatus
        {
            add { connectionStatus += value; }
            remove { connectionStatus -= value; }
        }
        #endregion
        #region Fields
        /// <summary>
        /// Start from GlobalSettings constants and are overwritten from the settings row on each
        /// successful load.
        /// </summary>
        private string s3BucketName;
        private string s3RegionName;
        #endregion
        #region Properties
        private SyncList<UploadFileCloud> UploadSource
        {
            get
            {
                return UploadFilesSource as SyncList<UploadFileCloud>;
            }
        }
        #endregion
        #region Constructor
        public UploadBaseStationModelCloud()
            : base()
        {
            UploadFilesSource = new SyncList<UploadFileCloud>();

            s3BucketName = GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT;
            s3RegionName = GlobalSettings.C_AMAZON_S3_BUCKET_DOWNLOAD_POINT_REGION;
        }
        #endregion
        #region Base Methods
        protected async override System.Threading.Tasks.Task<bool> LoadingDataAsync(object param = null)
        {
            UploadSource.SyncObject = ParentControl;
            UploadSource.Clear();

            bool result = await base.LoadingDataAsync(param);
            if (!result)
                return (false);

            // With no settings row the load fails before any file is added and before Connect
            // runs.
            if (UploadSettingsSource.Rows.Count == 0)
                return (false);

            DataRow settingsRow = UploadSettingsSource.Rows[0];
            #region Get parms from settings query
            {
                // The current value is passed as GetText's fallback, so the constant from the
                // constructor stays in place when the row gives nothing.
                this.s3BucketName = settingsRow.GetText("s3_bucket", this.s3BucketName);
                this.s3RegionName = settingsRow.GetText("s3_region", this.s3RegionName);
            }
            #endregion
            #region Upload files
            // A null location ID becomes 0 and is passed to every file built below.
            int idLocation = settingsRow.GetValue<int>("ftp_location_id") ?? 0;
            foreach (DataRow row in UploadsSource.Rows)
            {
                UploadFileCloud item = UploadFileCloud.Create(row, idLocation);
                if (item != null)
                    UploadSource.Add(item);
            }
            #endregion

            Connect();
            return (true);
        }

        /// <summary>
        /// connections sets how many worker tasks DoUpload starts; the rest mirrors the access
        /// point Upload: the list is checked for being empty or fully uploaded, cancelUpload is
        /// reset, and the work runs on a background task.
        /// </summary>
        internal void Upload(bool forceDelete, int connections)
        {
            if (UploadSource.Count == 0)
            {
                WriteError("Error", "No files available for upload");
                return;
            }

            #region Get UploadFiles
            List<UploadFileCloud> UploadFiles = (from item in UploadSource.AsEnumerable()
                                                 where item.UploadStatus != UploadFileBase.UploadStatusType.UploadSucceded
                                                 select item).ToList();
            if (UploadFiles.Count == 0)
            {
                WriteError("Error", "No files available for upload");
                return;
            }
            #endregion
            #region Upload Files
            cancelUpload = false;
            OnUploadStarted();
            Task.Factory.StartNew(() =>
            {
                DoUpload(UploadFiles, forceDelete, connections);

                OnUploadFinished();
                uploading = false;
                if (uploadParams.OnRefreshParentSource != null)
                    uploadParams.OnRefreshParentSource();
            });
            #endregion
        }

        /// <summary>
        /// Only files in the Uploading state are cancelled; the workers skip the rest through
        /// cancelUpload.
        /// </summary>
        internal override void CancelUpload()
        {
            base.CancelUpload();

            #region Get UploadFiles
            List<UploadFileCloud> UploadFiles = (from item in UploadSource.AsEnumerable()
                                                 where item.UploadStatus == UploadFileBase.UploadStatusType.Uploading
                                                 select item).ToList();
            foreach (UploadFileCloud item in UploadFiles)
                item.CancelUpload();
            #endregion
        }

        internal override UploadFileBase GetItemSource(int index)
        {
            try
            {
                return UploadSource[index];
            }
            catch
            {
                return null;
            }
        }
        #endregion
        #region Upload Data
        /// <summary>
        /// Runs on a background task, so loading does not wait for it. S3 is tested only after the
        /// database test passes. Any exception is swallowed, and then no status event is raised at
        /// all.
        /// </summary>
        private void Connect()
        {
            System.Threading.Tasks.Task.Factory.StartNew(() =>
                {
                    try
                    {
                        bool testConnectionDb = UploadFileCloud.TestDatabaseConnection();
                        if (!testConnectionDb)
                        {
                            WriteError("Error", "Unable to connect to Brivedor cloud database");
                            WriteConnectionStatus(false);
                            return;
                        }

                        bool testConnectionS3 = UploadFileCloud.TestS3Connection(s3BucketName, s3RegionName);
                        if (!testConnectionS3)
                        {
                            WriteError("Error", "Unable to connect to Brivedor cloud storage");
                            WriteConnectionStatus(false);
                            return;
                        }

                        WriteConnectionStatus(true);
                    }
                    catch
                    {
                    }
                });
        }

        /// <summary>
        /// Worker i takes the files whose ID % connections equals i - 1; with 3 connections, ID 7
        /// gives 7 % 3 = 1 and goes to worker 2. All tasks are created before any is started, and
        /// WaitAll keeps the upload task busy until every worker ends. With connections at 0 or
        /// below no task is created and nothing is sent.
        /// </summary>
        private void DoUpload(List<UploadFileCloud> UploadFiles, bool forceDelete, int connections)
        {
            List<Task> TaskChildrenList = new List<Task>();
            for (int i = 1; i <= connections; i++)
            {
                List<UploadFileCloud> TaskSource = (from item in UploadFiles
                                                    where (item.ID % connections) == (i - 1)
                                                    select item).ToList();
                Task childTask = new Task(() =>
                    {
                        try
                        {
                            // Exceptions are swallowed inside each worker, so one failing worker
                            // does not make WaitAll throw or stop the others.
                            DoUpload(TaskSource, forceDelete);
                        }
                        catch 
                        {
                        }
                    }, TaskCreationOptions.LongRunning);

                TaskChildrenList.Add(childTask);
            }

            foreach (Task item in TaskChildrenList)
                item.Start();

            Task.WaitAll(TaskChildrenList.ToArray());
        }
        /// <summary>
        /// Sends one worker's files in order; cancelUpload is shared by all workers, so one cancel
        /// stops each of them before its next file.
        /// </summary>
        private void DoUpload(List<UploadFileCloud> UploadFiles, bool forceDelete)
        {
            foreach (UploadFileCloud item in UploadFiles)
            {
                if (cancelUpload)
                    break;

                item.Upload(s3BucketName, s3RegionName, forceDelete);
            }
        }
        #endregion
        #region EventFunction
        /// <summary>
        /// Skips the call when no handler is attached.
        /// </summary>
        private void WriteConnectionStatus(bool connected)
        {
            if (connectionStatus != null)
                connectionStatus(this, new CloudConnectionStatusArgs(connected));
        }
        #endregion
    }
}
