/*
 * Drives the DrivePad events dashboard. It launches the transfer, upload, events and GPS
 * submodules, each gated by a different connection rule. It publishes the pending-upload file
 * count. The count is reloaded in the background on load and whenever a launched transfer or
 * upload module invokes its refresh callback.
 */
using quaviVia.Settings;
using telbeZo.Models.DrivePad.Base;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace telbeZo.Models.DrivePad.DashboardEvents {
    public class DashboardEventsModel : DrivePadConnectionModel {
        public DashboardEventsModel() {
        }
        /// <summary>
        /// Only starts the background count load and reports success at once, without waiting for
        /// the count.
        /// </summary>
        protected override bool LoadingData(object param = null) {
            LoadTotalFilesUpload();
            return true;
        }

        #region Launch submodule
        internal void LaunchTransfer() {
            if (!isCameraConnected) {
                WriteLaunchModuleCameraNotConnected();
                return;
            }
            EventsExplorer.EventsExplorerParams eventsParams = new EventsExplorer.EventsExplorerParams(connectionManager);
            // The submodule calls this back to refresh the pending upload count shown here.
            eventsParams.OnRefreshParentSource = new MethodInvoker(() => {
                LoadTotalFilesUpload();
            });
            OpenSubModule(MainModule.DrivePadTransfer, eventsParams);
        }

        internal void LaunchUploadCloud() {
            // Unlike transfer, the cloud upload opens without any camera or device check.
            UploadBaseStation.UploadParams uploadParams = new UploadBaseStation.UploadParams();
            uploadParams.OnRefreshParentSource = new MethodInvoker(() => {
                LoadTotalFilesUpload();
            });            
            OpenSubModule(MainModule.DrivePadUploadBaseStationCloud, uploadParams);
        }

        internal void LaunchUploadAp() {
            // The AP search opens only when no device is selected and none is connected; a
            // connected camera takes precedence when choosing the message.
            if (deviceSelected || isCameraConnected) {
                string error;
                string errorDetails;
                if (isCameraConnected) {
                    error = "Device connected";
                    errorDetails = "The application cannot search for Access Point" + Environment.NewLine;
                    errorDetails += "Please go back and close the current Wi-Fi connection";
                } else {
                    error = "Awaiting device connection";
                    errorDetails = "The application cannot search for Access Point" + Environment.NewLine;
                    errorDetails += "Please go back and cancel the connection";
                }
                WriteError(error, errorDetails);
            } else {
                UploadBaseStation.UploadParams uploadParams = new UploadBaseStation.UploadParams();
                uploadParams.OnRefreshParentSource = new MethodInvoker(() => {
                    LoadTotalFilesUpload();
                });
                OpenSubModule(MainModule.DrivePadUploadBaseStationAp, uploadParams);
            }            
        }

        internal void LaunchEvents() {
            OpenSubModule(MainModule.EventsX1, null);
        }

        internal void LaunchGps() {
            OpenSubModule(MainModule.GpsDashboard, null);
        }
        #endregion

        internal event EventHandler<TotalFilesUploadArgs> TotalFilesUpload;
        /// <summary>
        /// Any exception from the query is swallowed, so a failed load raises no TotalFilesUpload
        /// and leaves the last shown count unchanged.
        /// </summary>
        void LoadTotalFilesUpload() {
            Task.Factory.StartNew(() => {
                try {
                    int totalFiles = DbDashboardEvents.LoadTotalFilesUpload();
                    if (TotalFilesUpload != null) {
                        TotalFilesUpload(this, new TotalFilesUploadArgs(totalFiles));
                    }
                } catch {
                }
            });
        }
    }

    #region Classes
    class DbDashboardEvents {
        static public int LoadTotalFilesUpload() {
            // The stored procedure is run with no parameters, and its single scalar is converted
            // to an int.
            var query = BaseDb.ExecuteScalar("CC_DrivePad_UploadGet_Totals", null);
            return Conversion.ToInteger(query, 0);
        }
    }
    class TotalFilesUploadArgs : EventArgs {
        public int totalFiles { get; private set; }
        public TotalFilesUploadArgs(int totalFiles) {
            this.totalFiles = totalFiles;
        }
    }
    #endregion
}
