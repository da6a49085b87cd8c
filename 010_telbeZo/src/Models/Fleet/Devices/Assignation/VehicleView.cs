/*
 * Event argument that hands a freshly built DataView of filtered vehicle rows to
 * OnRefreshVehicleList handlers.
 */
using System;
using System.Data;

namespace telbeZo.Models.Fleet.Devices.Assignation
{
    class VehicleView : EventArgs
    {
        public DataView View { get; private set; }

        public VehicleView(DataView View)
        {
            this.View = View;
        }
    }
}
