// Stand-in: face recognition took the driver's face from the camera's live stream (over the device
// session) through the biometric engine, then matched it on the face server; a device is not rebuilt
// here. The engine starts only with its licence (Biometrics.Faces.License, whose stand-in always
// refuses), the stream needs the device session (refused where no device is), and recognition needs
// both.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Threading.Tasks;
using quaviVia.Biometrics.Faces;
using quaviVia.Biometrics.FacesOld;
using quaviVia.DrivePad.Connection;
using quaviVia.DrivePad.Modules.Stream;
using quaviVia.Settings;

namespace quaviVia.DrivePad.Modules.FaceRecognition
{
    public class FaceManager : DeviceModule
    {
        #region Variables
        private StreamPlayerControl streamPlayerControl;
        private string serverHost;
        private int serverPort;
        private bool engineReady;
        private bool streaming;
        #endregion

        public FaceParams FaceParams { get; set; }

        public bool isCapturing { get; private set; }

        public event EventHandler StreamStarted;
        public event EventHandler RecognitionStarted;
        public event EventHandler<MatchingResultsEventArgs> RecognitionFinished;

        public FaceManager(ConnectionManager connectionManager, FaceParams faceParams, StreamPlayerControl streamPlayerControl, string serverHost, int serverPort, int serverAdminPort, int? companyID)
            : base(connectionManager)
        {
            this.FaceParams = faceParams;
            // The face server matches the faces the stream gives; the admin port and the company are
            // for its templates, which nothing sends without a stream.
            this.streamPlayerControl = streamPlayerControl;
            this.serverHost = serverHost;
            this.serverPort = serverPort;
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
        /// True when the face server answers on its port.
        /// </summary>
        public bool CheckServerConnection(out string error)
        {
            error = string.Empty;
            try
            {
                using (TcpClient client = new TcpClient())
                {
                    if (client.ConnectAsync(serverHost, serverPort).Wait(ConnectTimeout))
                    {
                        return true;
                    }
                    error = "No answer from " + serverHost + ":" + serverPort;
                }
            }
            catch (Exception ex)
            {
                error = ex.GetBaseException().Message;
            }
            return false;
        }

        /// <summary>
        /// Starts the camera's live stream for the given use.
        /// </summary>
        public void Stream(StreamModes streamMode)
        {
            streaming = false;
            if (!CheckSession())
            {
                streamPlayerControl.SafeInvoke(() => streamPlayerControl.ShowState("Device not connected"));
                return;
            }
            streamPlayerControl.SafeInvoke(() => streamPlayerControl.ShowState("The device stream is not available"));
        }

        public void StartRecognition()
        {
            if (!engineReady)
            {
                OnError("Biometric engine not available", "The face recognition license is not available");
                return;
            }
            if (!streaming)
            {
                OnError("Stream not started", "Please start the stream before the recognition");
                return;
            }
            isCapturing = true;
            if (RecognitionStarted != null)
            {
                RecognitionStarted(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Ends the recognition with the faces matched so far.
        /// </summary>
        public void StopRecognition()
        {
            if (!isCapturing)
            {
                return;
            }
            isCapturing = false;
            if (RecognitionFinished != null)
            {
                RecognitionFinished(this, new MatchingResultsEventArgs(new List<MatchingResult>()));
            }
        }
    }
}
