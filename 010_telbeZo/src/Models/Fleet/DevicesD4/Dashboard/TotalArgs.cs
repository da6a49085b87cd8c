/*
 * Device counts per dashboard category, all zero until filled. The categories overlap: installed
 * rows also count as assigned, and every row counts in all.
 */
using System;

using telbeZo.Common;

namespace telbeZo.Models.Fleet.DevicesD4.Dashboard
{
    class TotalArgs : EventArgs
    {
        public int all { get; set; }
        public int installed { get; set; }
        public int assigned { get; set; }
        public int unassigned { get; set; }
        public int unused { get; set; }
        public int rma { get; set; }

        public TotalArgs()
        {
            all = 0;
            installed = 0;
            assigned = 0;
            unassigned = 0;
            unused = 0;
            rma = 0;
        }
    }
}
