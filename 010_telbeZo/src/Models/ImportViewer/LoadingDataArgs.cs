/*
 * Event arguments that carry one line of log text during data loading.
 */
using System;

namespace telbeZo.Models.ImportViewer
{
    internal class LoadingDataArgs : EventArgs
    {
        public string log { get; private set; }

        public LoadingDataArgs(string log)
        {
            this.log = log;
        }
    }
}
