using System;
using System.Data;

namespace telbeZo.Models.WifiRequests
{
    /// <summary>
    /// Carries a filtered request view to the list.
    /// </summary>
    class ViewArgs : EventArgs
    {
        public DataView View { get; private set; }

        public ViewArgs(DataView View)
        {
            this.View = View;
        }
    }
}
