using System;

namespace quaviVia.DrivePad.Modules.Stream
{
    /// <summary>
    /// The camera whose live stream has started.
    /// </summary>
    public class StreamStartedEventArgs : EventArgs
    {
        public byte camera;

        public StreamStartedEventArgs(byte camera)
        {
            this.camera = camera;
        }
    }
}
