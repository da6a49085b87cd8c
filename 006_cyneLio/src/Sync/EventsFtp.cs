using System;

namespace cyneLio.Sync
{
    /// <summary>
    /// The events upload before the event API (04/08/2020): the same upload to the events storage,
    /// by FTP or Amazon S3 as set, with its own connection settings.
    /// </summary>
    internal class EventsFtp : EventsApi, IDisposable
    {
        public int FlvQuality { set; private get; }

        public EventsFtp(string locationUID) : base(locationUID)
        { }

        public void Dispose()
        { }
    }
}
