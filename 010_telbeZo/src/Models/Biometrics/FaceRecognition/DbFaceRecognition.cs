/*
 * Loads rows of the CC_Users_Faces_View database view into a given table, with the given parameter
 * list, asynchronously.
 */
namespace telbeZo.Models.Biometrics.FaceRecognition {
    using System.Collections.Generic;
    using System.Data;
    using System.Threading.Tasks;

    internal class DbFaceRecognition {
        public static Task<bool> LoadFaces(DataTable Table, List<object> DbList) => 
            BaseDb.LoadAsync("CC_Users_Faces_View", Table, DbList, true);
    }
}
