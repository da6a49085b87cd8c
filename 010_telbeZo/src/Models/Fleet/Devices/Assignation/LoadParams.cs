/*
 * Holds the device id and device type that AssignationModel sends to its load query. Both are
 * fixed when the object is constructed.
 */
namespace telbeZo.Models.Fleet.Devices.Assignation
{
    class LoadParams
    {
        public int deviceID { get; private set; }
        public DeviceType deviceType { get; private set; }

        public LoadParams(int deviceID, DeviceType deviceType)
        {
            this.deviceID = deviceID;
            this.deviceType = deviceType;
        }
    }
}
