/*
 * Holds the device id and serial number for the edit screen. Both are fixed at construction.
 */
namespace telbeZo.Models.Fleet.DevicesD4.Edit
{
    class LoadParams
    {
        public int deviceID { get; private set; }
        public string serialNumber { get; private set; }

        public LoadParams(int deviceID, string serialNumber)
        {
            this.deviceID = deviceID;
            this.serialNumber = serialNumber;
        }
    }
}
