/*
 * Bundles a device's id and serial number with the devices table passed along with them. The id
 * and serial can be changed later, but the table can only be set in the constructor.
 */
using System.Data;

namespace telbeZo.Models.Fleet.Devices.Details
{
  internal class LoadParams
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
