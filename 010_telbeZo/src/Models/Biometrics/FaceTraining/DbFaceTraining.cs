/*
 * Inserts user face records by running the CC_User_Faces_Insert command with given parameters.
 */
namespace telbeZo.Models.Biometrics.FaceTraining {
    using System.Collections.Generic;

    internal class DbFaceTraining {
        public static bool InsertFaces(List<object> DbList) => 
            BaseDb.ExecuteNonQuery("CC_User_Faces_Insert", DbList);
    }
}
