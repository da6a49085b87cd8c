using System;

namespace quaviVia.DrivePad
{
    /// <summary>
    /// Asks for the wait window; an empty message keeps its default text.
    /// </summary>
    public class WaitManagerArgs : EventArgs
    {
        public string waitMessage;

        public WaitManagerArgs(string waitMessage)
        {
            this.waitMessage = waitMessage;
        }
    }
}
