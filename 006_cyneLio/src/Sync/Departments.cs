using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
   class Departments : SyncStandard
   {
      public Departments(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Get_SP = "CC_Departments_Get";
         mySql_Update_SP = "CC_Department_Add";
         sqlSync_SP = "Sync_Departments";
         xmlEntityNode = "departments";
         mySqlXmlEntityNode = "departments";
      }
   }
}
