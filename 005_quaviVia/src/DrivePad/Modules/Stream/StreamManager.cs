// The camera's live stream over the device session (see DeviceModule): the camera keeps its latest
// frame of each camera as an image in its stream folder (stream/0.jpg road, stream/1.jpg inside),
// which is read again every second and shown on the player.
using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using quaviVia.DrivePad.Connection;
using quaviVia.Settings;

namespace quaviVia.DrivePad.Modules.Stream
{
    public class StreamManager : DeviceModule
    {
        internal const int FrameInterval = 1000;

        private StreamPlayerControl streamPlayerControl;
        private CancellationTokenSource streaming;

        public event EventHandler<StreamStartedEventArgs> StreamStarted;

        public StreamManager(ConnectionManager connectionManager, StreamPlayerControl streamPlayerControl)
            : base(connectionManager)
        {
            this.streamPlayerControl = streamPlayerControl;
        }

        /// <summary>
        /// Starts the live stream of a camera (0 road, 1 inside), opening the session first.
        /// </summary>
        public void Stream(byte camera)
        {
            StopStream();
            CancellationTokenSource token = new CancellationTokenSource();
            streaming = token;
            OnWaitShow("Starting the stream...");
            Task.Factory.StartNew(() =>
            {
                OperationAsyncArgs session = EnsureSession();
                OnWaitClose();
                if (!session.operationStatus)
                {
                    streamPlayerControl.SafeInvoke(() => streamPlayerControl.ShowState(session.operationError));
                    OnError(session.operationError, session.operationErrorDetail);
                    return;
                }
                if (!ShowStreamState(streamPlayerControl))
                {
                    return;
                }
                if (StreamStarted != null)
                {
                    StreamStarted(this, new StreamStartedEventArgs(camera));
                }
                string frameFile = "stream/" + camera + ".jpg";
                while (!token.IsCancellationRequested)
                {
                    byte[] frame = null;
                    string error;
                    if (!RunOnDevice("No frame", () => frame = sftp.ReadAllBytes(frameFile), out error))
                    {
                        streamPlayerControl.SafeInvoke(() => streamPlayerControl.ShowState(IsSshConnected ? error : "Device not connected"));
                        if (!IsSshConnected)
                        {
                            return;
                        }
                    }
                    else
                    {
                        Image image = Image.FromStream(new MemoryStream(frame));
                        streamPlayerControl.SafeInvoke(() => streamPlayerControl.ShowFrame(image));
                    }
                    token.Token.WaitHandle.WaitOne(FrameInterval);
                }
            }, TaskCreationOptions.LongRunning);
        }

        public void StopStream()
        {
            if (streaming != null)
            {
                streaming.Cancel();
                streaming = null;
            }
        }

        public override void Dispose()
        {
            StopStream();
            base.Dispose();
        }
    }
}
