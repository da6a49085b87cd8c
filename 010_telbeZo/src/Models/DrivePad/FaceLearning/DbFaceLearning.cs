/*
 * Two static database helpers: one fills a DataTable asynchronously from the faces-categories
 * lookup, and the other runs a non-query insert with a list of argument values.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Data;

namespace telbeZo.Models.DrivePad.FaceLearning
{
    class DbFaceLearning
    {
        public static Task<Boolean> LoadCategories(DataTable Source)
        {
            return BaseDb.LoadAsync("CC_User_Faces_Categories_Lookup", Source, null);
        }

        public static Boolean InsertFaces(List<object> DbList)
        {
            return BaseDb.ExecuteNonQuery("CC_User_Faces_Insert", DbList);
        }
    }
}
