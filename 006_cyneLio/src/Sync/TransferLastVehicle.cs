/*
 * Reuses SyncStandard unchanged. The constructor sets the inherited get, add and sync procedure
 * names, and gives both entity nodes the same name.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class TransferLastVehicle : SyncStandard
   {
      public TransferLastVehicle(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Get_SP = "CC_Transfer_Last_Vehicles_Get";
         mySql_Update_SP = "CC_Transfer_Last_Vehicle_Add";
         sqlSync_SP = "Sync_Transfer_Last_Vehicle";
         xmlEntityNode = "transfer_last_vehicle";
         mySqlXmlEntityNode = "transfer_last_vehicle";
      }
   }
}
