/*
 * Launches the diagnostics submodules (streaming, self-diagnosis, file explorer) only while the
 * camera is connected. Otherwise it raises the not-connected error. Each submodule receives the
 * current connection manager as its parameter.
 */
using telbeZo.Models.DrivePad.Base;

namespace telbeZo.Models.DrivePad.DashboardDiagnose {
    public class DashboardDiagnoseModel : DrivePadConnectionModel {
        public DashboardDiagnoseModel() {
        }

        #region Launch submodule
        internal void LaunchStreaming() {
            if (!isCameraConnected) {
                WriteLaunchModuleCameraNotConnected();
                return;
            }
            OpenSubModule(MainModule.DrivePadStreaming, connectionManager);
        }

        internal void LaunchSelfDiagnosis() {
            if (!isCameraConnected) {
                WriteLaunchModuleCameraNotConnected();
                return;
            }
            OpenSubModule(MainModule.DrivePadSelfDiagnostic, connectionManager);
        }

        internal void LaunchFileExplorer() {
            if (!isCameraConnected) {
                WriteLaunchModuleCameraNotConnected();
                return;
            }
            OpenSubModule(MainModule.DrivePadFileExplorer, connectionManager);
        }
        #endregion
    }
}
