/*
 * Base for face capture classes: it owns a face-only biometric client, a license holder, and
 * optional links to a camera list and a face display. Licensing waits for GetLicense or
 * GetLicenseAsync. The camera list reads CaptureDevices and writes CaptureDevice back, so the
 * selection lives in the client. Problems go out through Error as plain text, exceptions or
 * biometric statuses.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using Neurotec.Licensing;
using Neurotec.Biometrics;
using Neurotec.Biometrics.Client;
using Neurotec.Images;
using Neurotec.Devices;
using System.Windows.Forms;
using quaviVia.Settings;

namespace quaviVia.Biometrics.FacesOld
{
    public class FacesBase : IDisposable
    {
        /// <summary>
        /// Public delegate field; WriteError invokes it only when something is assigned.
        /// </summary>
        public EventHandler<ErrorEventArgs> Error;

        /// <summary>
        /// Only the first list assigned is kept; it gets a back reference to this object and fills
        /// itself at once from the client's devices.
        /// </summary>
        public FacesCamerasList CameraList { set
            {
                if (cameraList == null)
                {
                    cameraList = value;
                    cameraList.FacesEngine = this;
                    cameraList.RefreshList();
                }
            } }

        public FaceControl FaceControl
        {
            set
            {
                if (faceControl == null)
                {
                    faceControl = value;
                }
            }
        }
        /// <summary>
        /// Null before any licensing attempt, empty after success, otherwise the failure message.
        /// </summary>
        public string LicenseError { get { return license.Error; } }

        public bool FoundCameras
        {
            get
            {
                return cameraList != null && cameraList.FoundCameras;
            }
        }

        internal NDeviceManager.DeviceCollection CaptureDevices
        {
            get
            {
                return engine.DeviceManager.Devices;
            }
        }

        internal NCamera CaptureDevice { 
            get
            {
                return this.engine.FaceCaptureDevice;
            }
        
        set
            {
                this.engine.FaceCaptureDevice = value;
            }
        }

        FacesCamerasList cameraList;
        FaceControl faceControl;

        protected NBiometricClient engine;

        Faces.License license;


        /// <summary>
        /// Client settings are applied before Initialize; the license object is created but obtains
        /// nothing until GetLicense runs.
        /// </summary>
        protected FacesBase(bool useDeviceManager)
        {
            this.engine = new NBiometricClient();
            this.engine.BiometricTypes = NBiometricType.Face;
            this.engine.UseDeviceManager = useDeviceManager;
            this.engine.Initialize();
            license = new Faces.License();
        }

        public bool GetLicense()
        {
            return license.GetLicense();
        }

        public Task<bool> GetLicenseAsync()
        {
            return license.GetLicenseAsync();
        }

        public void RefreshCameraList()
        {
            if (cameraList != null)
            {
                cameraList.RefreshList();
            }
        }

        /// <summary>
        /// Subclasses clean up in OnDisposing first, while the client still exists; then any
        /// running client operation is cancelled before the client is disposed and the licensed
        /// components are released.
        /// </summary>
        public void Dispose()
        {
            this.OnDisposing();
            this.engine.Cancel();
            this.engine.Dispose();
            this.license.Dispose();
        }

        protected virtual void OnDisposing()
        {
        }

        /// <summary>
        /// Precondition check for capture: with no camera chosen it posts a warning, focuses the
        /// list if one is attached, and returns false.
        /// </summary>
        protected bool CameraSelected()
        {
            if (this.CaptureDevice == null)
            {
                WriteError(Faces.FaceErrorType.Warning, "Please select a camera from the list");
                if (cameraList != null)
                {
                    cameraList.Focus();
                }
                return false;
            }

            return true;
        }

        protected void ShowFace(NFace face)
        {
            if (faceControl != null)
            {
                faceControl.ShowFace(face);
            }
        }

        protected void WriteError(Faces.FaceErrorType errorType, string error)
        {
            if (Error != null)
            {
                Error(this, new ErrorEventArgs(errorType, error));
            }
        }

        protected void WriteError(Exception ex)
        {
            // Unwraps nested AggregateException layers, so a task fault wrapping an IOException
            // reports the IOException; it stops at a layer with no inner exception.
            while (ex is AggregateException && ex.InnerException != null)
            {
                ex = ex.InnerException;
            }

            WriteError(Faces.FaceErrorType.Error, ex.ToString());
        }

        protected void WriteError(NBiometricStatus status)
        {
            string str;
            // Five common capture statuses get readable text; any other status falls back to its
            // enum name.
            switch (status)
            {
                case NBiometricStatus.FaceNotFound:
                    str = "Face Not Found";
                    break;
                case NBiometricStatus.BadDynamicRange:
                    str = "Bad Dynamic Range";
                    break;
                case NBiometricStatus.BadExposure:
                    str = "Bad Exposure";
                    break;
                case NBiometricStatus.BadSharpness:
                    str = "Bad Sharpness";
                    break;
                case NBiometricStatus.BadPosition:
                    str = "Bad Position";
                    break;
                default:
                    str = status.ToString();
                    break;
            }
            WriteError(Faces.FaceErrorType.BiometricError, str);
        }
    }
}
