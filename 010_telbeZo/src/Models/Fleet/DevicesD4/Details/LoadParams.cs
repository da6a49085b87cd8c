/*
 * Carries the device id, the serial number and the devices table the details screen was opened
 * from. The id and serial number can change after construction; the table cannot.
 */
using System.Data;

namespace telbeZo.Models.Fleet.DevicesD4.Details
{
    class LoadParams
    {
        public int deviceID { get; set; }
        public string serialNumber { get; set; }

        public DataTable DevicesSource { get; private set; }

        public LoadParams(int deviceID, string serialNumber, DataTable DevicesSource)
        {
            this.deviceID = deviceID;
            this.serialNumber = serialNumber;
            this.DevicesSource = DevicesSource;
        }
    }
}
