/*
 * Static wrappers over BaseDb for the upload-faces stored procedures: one fills the given tables
 * asynchronously from the get procedure, and the other runs the save procedure with the given
 * value list and returns its success flag.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace telbeZo.Models.DrivePad.FaceUpload
{
    internal class DbFaceUpload
    {
        #region Upload
        public static Task<bool> LoadUploadData(List<DataTable> Tables)
        {
            return BaseDb.LoadAsync("CC_DrivePad_UploadFaces_Get", Tables);
        }

        public static bool SaveUploadData(List<object> DbList)
        {
            return BaseDb.ExecuteNonQuery("CC_DrivePad_UploadFaces_Save", DbList);
        }

        
        #endregion
    }
}
