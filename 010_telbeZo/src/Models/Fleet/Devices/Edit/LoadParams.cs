/*
 * Holds the device id and serial number that DeviceEditModel reads from its Parameter. Both are
 * fixed at construction.
 */
namespace telbeZo.Models.Fleet.Devices.Edit
{
  internal class LoadParams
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
