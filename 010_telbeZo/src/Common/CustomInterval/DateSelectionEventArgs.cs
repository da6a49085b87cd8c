using System;

namespace telbeZo.Common.CustomInterval
{
    /// <summary>
    /// A date range chosen in the custom interval flyout.
    /// </summary>
    public class DateSelectionEventArgs : EventArgs
    {
        public DateTime startDate { get; private set; }
        public DateTime endDate { get; private set; }

        public DateSelectionEventArgs(DateTime startDate, DateTime endDate)
        {
            this.startDate = startDate;
            this.endDate = endDate;
        }
    }
}
