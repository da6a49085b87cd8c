/*
 * Event payload wrapping the filtered DataView of devices to display.
 */
using System;
using System.Data;

namespace telbeZo.Models.Fleet.DevicesD4.Dashboard
{
    class ViewArgs : EventArgs
    {
        public DataView View { get; private set; }

        public ViewArgs(DataView View)
        {
            this.View = View;
        }
    }
}
