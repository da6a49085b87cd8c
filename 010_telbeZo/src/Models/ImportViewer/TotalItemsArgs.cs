/*
 * Item counts for each search interval, all starting at zero and freely settable.
 */
using System;

namespace telbeZo.Models.ImportViewer
{
    internal class TotalItemsArgs : EventArgs
    {
        public TotalItemsArgs()
        {
            lastThreeDays = 0;
            lastWeek = 0;
            imported = 0;
            all = 0;
        }
        public int lastThreeDays { get; set; }

        public int lastWeek { get; set; }

        public int imported { get; set; }

        public int all { get; set; }
    }
}
