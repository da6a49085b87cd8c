using System;

namespace quaviVia.Controls
{
    /// <summary>
    /// One entry of the back history: the caption shown and the handler that goes back to sender.
    /// </summary>
    public class BackInfoModule
    {
        public string caption;
        public object sender;
        public EventHandler backEventHandler;
    }
}
