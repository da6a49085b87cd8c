/*
 * Carries a percent for OnProgressReport, either one builder's own 0–100 or the overall value.
 */
using System;

namespace telbeZo.Models.Reports.Base
{
    class ReportProgressArgs : EventArgs
    {
        public int currentPercent { get; private set; }

        public ReportProgressArgs(int currentPercent)
        {
            this.currentPercent = currentPercent;
        }
    }
}
