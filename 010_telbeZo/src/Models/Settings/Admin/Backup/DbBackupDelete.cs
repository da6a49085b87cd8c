/*
 * Static wrappers over three named database procedures for the backup screens. They return the
 * count of reviews for backup deletion, load those reviews into a caller's table, and insert a
 * list of values.
 */
using quaviVia;
using quaviVia.Settings;
using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.Settings.Admin.Backup 
{
    class DbBackupDelete
    {
        public static int GetTotalReviewsBackupDelete()
        {
            return Conversion.ToInteger(BaseDb.ExecuteScalar("CC_Reviews_Events_Backup_Delete_Totals", null), 0);
        }
        
        public static bool LoadReviewsBackupDelete(DataTable Table)
        {
            return BaseDb.Load("CC_Reviews_Events_Backup_Delete_View", Table, (List<object>)null, true);
        }

        public static bool SaveReviewsBackupDelete(List<object> DbList)
        {
            return BaseDb.ExecuteNonQuery("CC_Reviews_Events_Backup_Delete_Insert", DbList);
        }
    }
}
