// Stand-in: the camera's live stream was started over the SSH session and decoded by native video
// code; a device is not rebuilt here. The stream needs the session that DeviceModule opens (refused
// where no device is), and the player shows why no stream runs.
using System;
using quaviVia.DrivePad.Connection;

namespace quaviVia.DrivePad.Modules.Stream
{
    public class StreamManager : DeviceModule
    {
        private StreamPlayerControl streamPlayerControl;

        public event EventHandler<StreamStartedEventArgs> StreamStarted;

        public StreamManager(ConnectionManager connectionManager, StreamPlayerControl streamPlayerControl)
            : base(connectionManager)
        {
            this.streamPlayerControl = streamPlayerControl;
        }

        /// <summary>
        /// Starts the live stream of a camera (0 road, 1 inside).
        /// </summary>
        public void Stream(byte camera)
        {
            if (!ShowStreamState(streamPlayerControl))
            {
                return;
            }
            if (StreamStarted != null)
            {
                StreamStarted(this, new StreamStartedEventArgs(camera));
            }
        }
    }
}
