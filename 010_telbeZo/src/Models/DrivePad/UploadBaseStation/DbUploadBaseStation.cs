/*
 * Static wrappers over BaseDb stored procedures: one loads upload data into caller-supplied
 * tables, one saves it, and one validates a base-station identifier.
 */
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using quaviVia.Settings;
using telbeZo.DataSets;
using telbeZo.Models.Settings;

namespace telbeZo.Models.DrivePad.UploadBaseStation
{
    internal class DbUploadBaseStation
    {
        public static Task<bool> LoadUploadData(List<DataTable> Tables)
        {
            return BaseDb.LoadAsync("CC_DrivePad_UploadGet", Tables, null, true);
        }

        public static bool SaveUploadData(List<object> DbList, out string error)
        {
            // On success error stays empty; only a failed call fills it from BaseDb.LastError.
            error = string.Empty;
            bool bRes = BaseDb.ExecuteNonQuery("CC_DrivePad_UploadSave", DbList);
            if (!bRes)
            {
                error = BaseDb.LastError;
            }
            return bRes;
        }

        public static bool CheckDrivePadLogin(string baseStationUid)
        {
            List<object> paraList = new List<object>();
            paraList.Add(baseStationUid);
            paraList.Add(false);
            object res = BaseDb.ExecuteScalar("CC_DrivePad_ValidateBaseStation", paraList);
            // Converts the scalar result with false as the fallback value.
            return Conversion.ToBool(res, false);
        }
    }
}
