using System;

namespace telbeZo.Models.WifiRequests
{
    /// <summary>
    /// Why the requests screen is asked to reload.
    /// </summary>
    class LoadDataArgs : EventArgs
    {
        public enum LoadStatus
        {
            Load,
            Search,
            Delete,
            Saved
        }

        public LoadStatus loadStatus { get; private set; }

        public LoadDataArgs(LoadStatus loadStatus)
        {
            this.loadStatus = loadStatus;
        }
    }
}
