/*
 * Event data that carries a fleet's numeric ID and its display name.
 */
using System;

namespace telbeZo.Common.FleetTree
{
    class TreeEventArgs : EventArgs
    {
        public int fleetID { get; set; }
        public string fleetName { get; set; }
    }
}
