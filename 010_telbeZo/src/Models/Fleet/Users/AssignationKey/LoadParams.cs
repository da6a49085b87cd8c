/*
 * Describes the driver a key is being assigned to. A null driverID or an empty keySerialNumber
 * lets AssignationModel assign rather than unassign.
 */
namespace telbeZo.Models.Fleet.Users.AssignationKey
{
  internal class LoadParams
  {
    public int? driverID { get; private set; }
    public string driverName { get; private set; }
    public string keySerialNumber { get; private set; }

    public LoadParams(int? driverID, string driverName, string keySerialNumber)
    {
      this.driverID = driverID;
      this.driverName = driverName;
      this.keySerialNumber = keySerialNumber;
    }
  }
}
