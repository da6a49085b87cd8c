using System;

namespace telbeZo.Models.WifiRequests
{
    /// <summary>
    /// Request counters for the totals tiles, all starting at 0.
    /// </summary>
    class TotalArgs : EventArgs
    {
        public int finalized { get; set; }
        public int pending { get; set; }
        public int all { get; set; }

        public TotalArgs() : base()
        {
            finalized = 0;
            pending = 0;
            all = 0;
        }
    }
}
