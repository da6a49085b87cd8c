/*
 * Carries the outcome of a vehicle pick to OnAssignationResult handlers. All three values start at
 * zero or false, meaning no change.
 */
using System;

namespace telbeZo.Models.Fleet.Devices.Assignation
{
    class DeviceAssignationResult : EventArgs
    {
        public int vehicleID { get; set; }
        public bool vehicleChanged { get; set; }
        public int deviceStatus { get; set; }
        public DeviceAssignationResult()
        {
            vehicleID = 0;
            vehicleChanged = false;
            deviceStatus = 0;
        }
    }
}
