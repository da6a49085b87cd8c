using System;

namespace quaviVia.EventEditor
{
    /// <summary>
    /// Tells whether the event given to the editor could be read.
    /// </summary>
    public class EventLoadedArgs : EventArgs
    {
        public bool eventLoaded;

        public EventLoadedArgs(bool eventLoaded)
        {
            this.eventLoaded = eventLoaded;
        }
    }
}
