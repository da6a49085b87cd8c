/*
 * Provides the shared error, camera-state and wait-form plumbing for the DrivePad models. The base
 * class turns error texts and camera changes into its own events, always naming itself as the
 * sender. It also builds a user message for launching a module without a working camera. The
 * connection subclass reads every device detail from the ConnectionManager passed as the model's
 * Parameter. It redirects the camera events to that manager and falls back to empty values when
 * there is no manager.
 */
using System;
using quaviVia.DrivePad;
using quaviVia.DrivePad.Connection;
using System.Windows.Forms;

namespace telbeZo.Models.DrivePad.Base {
    public class DrivePadBaseModel : BaseModel {
        internal event EventHandler<ErrorArgs> Error;
        internal event EventHandler CameraConnected;
        internal event EventHandler CameraDisconnected;

        public void WriteError(string error, string errorDetails) {
            WriteError(this, new ErrorArgs(error, errorDetails));
        }
        /// <summary>
        /// The incoming sender is ignored and this model is raised as the sender, so handlers see
        /// the model even for forwarded errors.
        /// </summary>
        protected void WriteError(object sender, ErrorArgs e) {
            if (Error != null) {
                Error(this, e);
            }
        }

        /// <summary>
        /// The original arguments are dropped and replaced with EventArgs.Empty.
        /// </summary>
        protected void WriteCameraConnected(object sender, EventArgs e) {
            if (CameraConnected != null) {
                CameraConnected(this, EventArgs.Empty);
            }
        }
        protected void WriteCameraDisconnected(object sender, EventArgs e) {
            if (CameraDisconnected != null) {
                CameraDisconnected(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Picks one of four messages; for example willReconnected false with isMainDashboard false
        /// gives "Device not selected" and "Please go back and select a device".
        /// </summary>
        protected void WriteLaunchModuleCameraNotConnected(bool willReconnected, bool isMainDashboard) {
            string error;
            string errorDetails;
            if (willReconnected) {
                error = "Device not connected";
                if (isMainDashboard) {
                    errorDetails = "Please select another device ";
                    errorDetails += "or wait until the connection will be established";
                } else {
                    errorDetails = "Please go back and select another device ";
                    errorDetails += "or wait until the connection will be established";
                }
            } else {
                error = "Device not selected";
                if (isMainDashboard) {
                    errorDetails = "Please select a device before running this operation";
                } else {
                    errorDetails = "Please go back and select a device";
                }
            }
            WriteError(error, errorDetails);
        }

        protected void WaitShow(object sender, WaitManagerArgs e) {
            // Only an exactly empty message uses the parameterless form; a null message goes to
            // the message overload.
            if (e.waitMessage != string.Empty) {
                Common.WaitManager.ShowForm(e.waitMessage);
            } else {
                Common.WaitManager.ShowForm();
            }
        }
        protected void WaitClose(object sender, EventArgs e) {
            Common.WaitManager.CloseForm();
        }
    }
    public class DrivePadConnectionModel : DrivePadBaseModel {
        /// <summary>
        /// This redeclares the base CameraConnected, so a subscriber holding this type attaches to
        /// the manager's event, while one holding the base type attaches to the base event. With no
        /// manager the handler is silently dropped.
        /// </summary>
        internal event EventHandler CameraConnected {
            add {
                if (connectionManager != null) {
                    connectionManager.CameraConnected += value;
                }
            }
            remove {
                if (connectionManager != null) {
                    connectionManager.CameraConnected -= value;
                }
            }
        }
        internal event EventHandler CameraDisconnected {
            add {
                if (connectionManager != null) {
                    connectionManager.CameraDisconnected += value;
                }
            }
            remove {
                if (connectionManager != null) {
                    connectionManager.CameraDisconnected -= value;
                }
            }
        }
        internal bool isCameraConnected {
            get {
                return (connectionManager != null) && connectionManager.IsCameraConnected;
            }
        }
        internal int? deviceID {
            get {
                return (connectionManager != null) ? connectionManager.deviceID : null;
            }
        }
        internal string deviceSerial {
            get {
                return (connectionManager != null) ? connectionManager.deviceSerial : string.Empty;
            }
        }
        internal string vehicleName {
            get {
                return (connectionManager != null) ? connectionManager.vehicleName : string.Empty;
            }
        }
        /// <summary>
        /// True once a serial is present, even if the camera is not yet connected.
        /// </summary>
        internal bool deviceSelected {
            get {
                return !string.IsNullOrEmpty(deviceSerial);
            }
        }
        /// <summary>
        /// Recomputed on every access; the as cast yields null when Parameter is not a
        /// ConnectionManager, which every member above checks for.
        /// </summary>
        protected virtual ConnectionManager connectionManager {
            get {
                return Parameter as ConnectionManager;
            }
        }
        protected void WriteLaunchModuleCameraNotConnected() {
            // Passes deviceSelected as the reconnect flag: a selected but unconnected device gives
            // "Device not connected", and no device gives "Device not selected".
            WriteLaunchModuleCameraNotConnected(deviceSelected, false);
        }
    }
}
