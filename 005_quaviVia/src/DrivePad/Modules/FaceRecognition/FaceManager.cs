// Stand-in: face recognition took the driver's face from the camera's live stream through the
// biometric engine (see FaceModule), then matched it on the face server; recognition needs both.
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using quaviVia.Biometrics.Faces;
using quaviVia.Biometrics.FacesOld;
using quaviVia.DrivePad.Connection;
using quaviVia.DrivePad.Modules.Stream;

namespace quaviVia.DrivePad.Modules.FaceRecognition
{
    public class FaceManager : FaceModule
    {
        #region Variables
        private string serverHost;
        private int serverPort;
        #endregion

        public event EventHandler RecognitionStarted;
        public event EventHandler<MatchingResultsEventArgs> RecognitionFinished;

        public FaceManager(ConnectionManager connectionManager, FaceParams faceParams, StreamPlayerControl streamPlayerControl, string serverHost, int serverPort, int serverAdminPort, int? companyID)
            : base(connectionManager, faceParams, streamPlayerControl)
        {
            // The face server matches the faces the stream gives; the admin port and the company are
            // for its templates, which nothing sends without a stream.
            this.serverHost = serverHost;
            this.serverPort = serverPort;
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
            StartStream();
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
