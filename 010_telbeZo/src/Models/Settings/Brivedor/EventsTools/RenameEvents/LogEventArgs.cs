using System;

namespace telbeZo.Models.Settings.Brivedor.EventsTools.RenameEvents
{
    /// <summary>
    /// Provide data for LogEvent event.
    /// </summary>
    internal class LogEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the log message.
        /// </summary>
        public string log { get; private set; }

        /// <summary>
        /// Initializes a new instance of the LogEventArgs class with specified log message.
        /// </summary>
        /// <param name="log">The log message</param>
        public LogEventArgs(string log)
        {
            // This type is separate from the CopyEvents LogEventArgs of the same name. The two are
            // not interchangeable across namespaces.
            this.log = log;
        }
    }
}
