using System;

namespace telbeZo.Models.Transfers
{
    /// <summary>
    /// The transfer counts of the today, three-day and week tiles; overwritten on every load.
    /// </summary>
    class TotalArgs : EventArgs
    {
        public int today { get; set; }
        public int lastThreeDays { get; set; }
        public int lastWeek { get; set; }
    }
}
