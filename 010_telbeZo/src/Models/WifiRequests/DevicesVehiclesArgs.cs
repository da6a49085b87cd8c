using System;

namespace telbeZo.Models.WifiRequests
{
    /// <summary>
    /// The vehicle and device picked for a request.
    /// </summary>
    class DevicesVehiclesArgs : EventArgs
    {
        public object vehicleID { get; private set; }
        public object deviceID { get; private set; }

        public DevicesVehiclesArgs(object vehicleID, object deviceID)
        {
            this.vehicleID = vehicleID;
            this.deviceID = deviceID;
        }
    }
}
