// Stand-in: what face learning and face recognition (each FaceManager) share. The faces came from
// the camera's live stream (over the device session) through the biometric engine; a device is not
// rebuilt here. The engine starts only with its licence (Biometrics.Faces.License, whose stand-in
// always refuses), and the stream needs the device session (refused where no device is).
using System;
using System.Threading.Tasks;
using quaviVia.Biometrics.Faces;
using quaviVia.DrivePad.Connection;
using quaviVia.DrivePad.Modules.Stream;

namespace quaviVia.DrivePad.Modules
{
    public abstract class FaceModule : DeviceModule
    {
        #region Variables
        protected StreamPlayerControl streamPlayerControl;
        protected bool engineReady;
        protected bool streaming;
        #endregion

        public FaceParams FaceParams { get; set; }

        public bool isCapturing { get; protected set; }

        public event EventHandler StreamStarted;

        protected FaceModule(ConnectionManager connectionManager, FaceParams faceParams, StreamPlayerControl streamPlayerControl)
            : base(connectionManager)
        {
            this.FaceParams = faceParams;
            this.streamPlayerControl = streamPlayerControl;
        }

        /// <summary>
        /// Starts the biometric engine: ready only when its licence is obtained.
        /// </summary>
        public async Task InitializeEngineAsync()
        {
            using (License license = new License())
            {
                engineReady = await license.GetLicenseAsync();
                if (!engineReady)
                {
                    OnError("Biometric engine not available", license.Error);
                }
            }
        }

        /// <summary>
        /// Starts the camera's live stream; the player shows why none runs.
        /// </summary>
        protected void StartStream()
        {
            streaming = false;
            ShowStreamState(streamPlayerControl);
        }
    }
}
