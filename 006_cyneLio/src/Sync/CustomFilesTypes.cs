/*
 * Configures SyncStandard to read file extensions from MySQL, merge them into local custom file
 * types, and confirm the processed rows under file_extensions.
 */
using quaviVia.ExternalComponents;

namespace cyneLio.Sync
{
    internal class CustomFilesTypes : SyncStandard
    {
        public CustomFilesTypes(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            this.mySql_Get_SP = "CC_FileExtension_Get";
            this.sqlSync_SP = "Sync_Custom_Files_Types";

            this.xmlEntityNode = "custom_files_types";
            this.mySqlXmlEntityNode = "file_extensions";
        }
    }
}
