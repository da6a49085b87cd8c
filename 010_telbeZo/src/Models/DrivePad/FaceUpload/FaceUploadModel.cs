/*
 * Loads the face upload queue from a data table and checks that the cloud database, face
 * recognition server and cloud storage can be reached. It then uploads the queued faces on a
 * background task. LoadingDataAsync fills UploadFacesSource and reports reachability through
 * ConnectionStatus. It also creates the face server that each upload is given, so it runs before
 * Upload. Upload takes a snapshot of the items not yet uploaded and hands it to DoUpload, which
 * stops between items once CancelUpload sets the shared cancel flag. UploadStarted and
 * UploadFinished bracket each run, and an optional FaceUploadParams callback lets the caller
 * refresh afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data;
using System.Windows.Forms;
using telbeZo.Models.DrivePad.Base;
using telbeZo.DataSets;
using DevExpress.XtraLayout;

namespace telbeZo.Models.DrivePad.FaceUpload
{
    public class FaceUploadModel : DrivePadBaseModel
    {
        internal event EventHandler<UploadBaseStation.CloudConnectionStatusArgs> ConnectionStatus;
        internal event EventHandler UploadStarted;
        internal event EventHandler UploadFinished;

        /// <summary>
        /// Holds the items that are shown and uploaded; LoadingDataAsync binds it to ParentControl
        /// as its sync object and clears and refills it on every load.
        /// </summary>
        internal quaviVia.Settings.SyncList<UploadFaceCloud> UploadFacesSource;
                
        private quaviVia.Biometrics.Faces.License faceLicense;
        private quaviVia.Biometrics.Faces.FaceServer faceServer;

        /// <summary>
        /// Set true by Upload before the background task starts, and set false by that task only
        /// after UploadFinished has been raised.
        /// </summary>
        private bool uploading = false;
        internal bool Uploading
        {
            get { return uploading; }
        }

        /// <summary>
        /// Set by CancelUpload and cleared by Upload when a new upload starts.
        /// </summary>
        private bool cancelUpload = false;

        /// <summary>
        /// This is the "UploadsFaces" table of the DrivePad dataset created in the constructor,
        /// which DbFaceUpload.LoadUploadData fills.
        /// </summary>
        private DataTable UploadsSource
        {
            get
            {
                return DataSource.Tables["UploadsFaces"];
            }
        }

        #region AWS

        private string s3BucketName
        {
            get { return Settings.DrivePadSettings.S3FaceRecognitionBucket; }
        }

        private string s3RegionName
        {
            get { return Settings.DrivePadSettings.S3FaceRecognitionRegion; }
        }

        #endregion

        public FaceUploadModel()
        {
            DataSource = new telbeZo.DataSets.DrivePad();
            UploadFacesSource = new quaviVia.Settings.SyncList<UploadFaceCloud>();
            faceLicense = new quaviVia.Biometrics.Faces.License();
        }

        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            UploadFacesSource.SyncObject = ParentControl;
            UploadFacesSource.Clear();

            List<DataTable> dts = new List<DataTable>() { UploadsSource };
            // Loading rows, fetching the license and testing the database start together and are
            // then awaited in turn, so the wait is about that of the slowest task, not the sum of
            // all three.
            Task<bool> loadData = DbFaceUpload.LoadUploadData(dts);
            Task<bool> license = faceLicense.GetLicenseAsync();
            Task<bool> serverDatabaseConnection = TestServerDatabaseConnection();

            await loadData;
            await license;
            bool brivedorDatabaseConnected = await serverDatabaseConnection;
            // Rows for which UploadFaceCloud.Create returns null are skipped, so the list can hold
            // fewer items than the table has rows.
            foreach (DataRow dr in UploadsSource.Rows)
            {
                UploadFaceCloud item = UploadFaceCloud.Create(dr);
                if (item != null)
                    UploadFacesSource.Add(item);
            }

            #region Check Brivedor Cloud Database Connection

            // The face server is only built after this check passes, so on this early return
            // faceServer stays null, and OnDisposing therefore disposes it with a null check.
            if (!brivedorDatabaseConnected)
            {
                WriteError("Error", "Unable to connect to Brivedor Cloud Database");
                WriteConnectionStatus(false);
                return false;
            }

            #region ServerFaces

            // Created on the first load that gets this far and reused on later reloads.
            if (faceServer == null)
                faceServer = new quaviVia.Biometrics.Faces.FaceServer(new quaviVia.Biometrics.Faces.FaceParams(), 
                    Settings.DrivePadSettings.FaceRecognitionServerHost, 
                    Settings.DrivePadSettings.FaceRecognitionServerPort, 
                    Settings.DrivePadSettings.FaceRecognitionServerAdminPort);
            // Both tests run in parallel; the server result is checked first, so when both fail
            // only the face server error is written.
            Task<bool> serverFaces = TestServerFaces();
            Task<bool> s3Storage = TestS3Connection();
            bool faceServerConnected = await serverFaces;
            bool storageConnected = await s3Storage;
            if (!faceServerConnected)
            {
                WriteError("Error", "Unable to connect to Brivedor Face Recognition Server");
                WriteConnectionStatus(false);
                return false;
            }
            #endregion

            #region CloudStorage

            if (!storageConnected)
            {
                WriteError("Error", "Unable to connect to Brivedor cloud storage");
                WriteConnectionStatus(false);
                return false;
            }

            #endregion

            #endregion

            // Reached only when the database, face server and storage checks have all passed.
            WriteConnectionStatus(true);

            return true;
        }

        internal void Upload()
        {
            // Check if nothing in queue
            if (UploadFacesSource.Count == 0)
            {
                WriteError("Error", "No faces available for upload");
                return;
            }

            // Check if nothing new to upload
            List<UploadFaceCloud> UploadList = UploadFacesSource.AsEnumerable().Where(item => item.UploadStatus != UploadFaceCloud.UploadStatusType.UploadSucceded).ToList();

            if (UploadList.Count == 0)
            {
                WriteError("Error", "No faces available for upload");
                return;
            }

            // Reset here so that a cancel left over from an earlier run does not stop this one.
            cancelUpload = false;
            uploading = true;
            UploadStarted?.Invoke(this, EventArgs.Empty);

            // Not awaited: Upload returns at once, and the end of the run is signalled only by
            // UploadFinished and the refresh callback, both raised on the worker thread.
            Task t = Task.Factory.StartNew(() =>
            {
                DoUpload(UploadList);
                UploadFinished?.Invoke(this, EventArgs.Empty);
                uploading = false;
                if (Parameter is FaceUploadParams parameter)
                    parameter.OnRefreshParentSource?.Invoke();
            });
        }

        internal void CancelUpload()
        {
            // DoUpload reads this flag before each item, so the flag on its own does not interrupt
            // the item in progress.
            cancelUpload = true;
            var itemsUploading = UploadFacesSource.AsEnumerable().Where(item => item.UploadStatus != UploadFaceCloud.UploadStatusType.Uploading).ToList();
            foreach (var item in itemsUploading)
            {
                item.CancelUpload();
            }
        }

        protected override void OnDisposing()
        {
            faceLicense.Dispose();
            faceServer?.Dispose();
        }

        private Task<bool> TestServerDatabaseConnection()
        {
            Task<bool> test = Task.Factory.StartNew(() =>
            {
                return UploadBaseStation.UploadFileCloud.TestDatabaseConnection();
            });

            return test;
        }

        private Task<bool> TestServerFaces()
        {
            Task<bool> test = Task.Factory.StartNew(() =>
            {
                return faceServer.CheckConnection(out string error);
            });

            return test;
        }

        private Task<bool> TestS3Connection()
        {
            Task<bool> s3Connected = Task.Factory.StartNew(() =>
            {
                return UploadBaseStation.UploadFileCloud.TestS3Connection(s3BucketName, s3RegionName);
            });

            return s3Connected;
        }

        /// <summary>
        /// Handles items in list order; e.g. with 5 items and a cancel during the 2nd, items 3 to 5
        /// are never started.
        /// </summary>
        private void DoUpload(List<UploadFaceCloud> UploadList)
        {
            foreach (var item in UploadList)
            {
                if (cancelUpload)
                    break;

                item.Upload(s3BucketName, s3RegionName, faceServer);
            }
        }

        private void WriteConnectionStatus(bool connected)
        {
            ConnectionStatus?.Invoke(this, new UploadBaseStation.CloudConnectionStatusArgs(connected));
        }

        /// <summary>
        /// Any exception from the indexer, such as one from an out-of-range index, makes this
        /// return null instead.
        /// </summary>
        internal UploadFaceCloud GetItemSource(int index)
        {
            try
            {
                return UploadFacesSource[index];
            }
            catch
            {
                return null;
            }
        }
    }

    /// <summary>
    /// When the model's Parameter is an instance of this class, Upload's background task invokes
    /// OnRefreshParentSource after each run finishes.
    /// </summary>
    class FaceUploadParams
    {
        public MethodInvoker OnRefreshParentSource;
    }
}
