using System;

namespace quaviVia.Controls
{
    /// <summary>
    /// What the top panel shows: the caption, and the back, history and close actions when set.
    /// </summary>
    public class TopPanelInfo
    {
        public string Caption { get; set; }
        public EventHandler backEventHandler;
        public EventHandler selectBackEventHandler;
        public EventHandler closeEventHandler;
        public bool runAsDrivePad;
    }
}
