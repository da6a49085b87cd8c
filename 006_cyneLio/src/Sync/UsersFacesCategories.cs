using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    /// <summary>
    /// Cloud-to-local sync of face categories; no update procedure is set, so nothing is written
    /// back beyond the standard handling.
    /// </summary>
    class UsersFacesCategories : SyncStandard
    {
        public UsersFacesCategories(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Get_SP   = @"CC_Faces_Categories_Get";
            this.sqlSync_SP     = @"Sync_Users_Faces_Categories";
            this.xmlEntityNode  = @"users_faces_categories";
            this.mySqlXmlEntityNode = @"users_faces_categories";
        }
    }
}
