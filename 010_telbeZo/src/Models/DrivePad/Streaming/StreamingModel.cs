/*
 * Builds a StreamManager on first load from the inherited connectionManager and a player control
 * supplied in StreamingParams, forwards its events, and passes camera requests to it. Loading
 * returns false when there is no connection manager or the parameter is not StreamingParams; the
 * manager then stays null, so a later load can try again. Disposal unhooks the handlers and
 * disposes the manager.
 */
using System;
using quaviVia.DrivePad.Modules;
using quaviVia.DrivePad.Modules.Stream;
using telbeZo.Models.DrivePad.Base;

namespace telbeZo.Models.DrivePad.Streaming
{
    public class StreamingModel : DrivePadConnectionModel
    {
        private StreamManager streamManager;

        internal event EventHandler<StreamStartedEventArgs> StreamStarted;

        public StreamingModel()
        {
        }

        protected override bool LoadingData(object param = null)
        {
            if (streamManager == null)
            {
                if (connectionManager == null)
                {
                    return false;
                }
                // The as cast yields null for any other type, which is handled the same as a
                // missing parameter.
                StreamingParams streamingParams = param as StreamingParams;
                if (streamingParams == null)
                {
                    return false;
                }
                streamManager = new StreamManager(connectionManager, streamingParams.streamPlayerControl);
                streamManager.WaitShow += WaitShow;
                streamManager.WaitClose += WaitClose;
                streamManager.Error += WriteError;
                streamManager.StreamStarted += OnStreamStarted;
            }
            return true;
        }

        internal void Stream(byte camera)
        {
            if (streamManager == null)
            {
                return;
            }
            // The camera byte is passed unchanged; calls made before a successful load are
            // ignored.
            streamManager.Stream(camera);
        }

        protected override void OnDisposing()
        {
            if (streamManager != null)
            {
                streamManager.WaitShow -= WaitShow;
                streamManager.WaitClose -= WaitClose;
                streamManager.Error -= WriteError;
                streamManager.StreamStarted -= OnStreamStarted;
                // Disposed only after its events are unhooked, so no handler on this model is
                // still attached at that point.
                streamManager.Dispose();
            }
        }

        private void OnStreamStarted(object sender, StreamStartedEventArgs e)
        {
            if (this.StreamStarted != null)
            {
                this.StreamStarted(this, e);
            }
        }

        /// <summary>
        /// Wraps the player control so it can travel through LoadingData's untyped param.
        /// </summary>
        internal class StreamingParams
        {
            public StreamPlayerControl streamPlayerControl
            {
                get;
                private set;
            }

            public StreamingParams(StreamPlayerControl streamPlayerControl)
            {
                this.streamPlayerControl = streamPlayerControl;
            }
        }
    }
}
