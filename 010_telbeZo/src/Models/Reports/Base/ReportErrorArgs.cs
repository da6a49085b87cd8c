/*
 * Carries the error text for OnErrorReport; the text may be empty.
 */
using System;

namespace telbeZo.Models.Reports.Base
{
    class ReportErrorArgs : EventArgs
    {
        public string error { get; private set; }

        public ReportErrorArgs(string error)
        {
            this.error = error;
        }
    }
}
