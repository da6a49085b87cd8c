/*
 * Wraps the nomenclator view, insert, update and delete routines run through BaseDb, converting
 * the scalar replies into ints behind bool results.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.Nomenclator
{
    internal class DbNomenclator
    {
        public static void LoadNomenclator(DataTable Table, List<object> DbList)
        {
            BaseDb.Load("CC_Nomenclator_View", Table, DbList, true);
        }

        public static bool InsertNomenclator(List<object> DbList, ref int nomenclatorID)
        {
            object id = BaseDb.ExecuteScalar("CC_Nomenclator_Insert", DbList);
            // A null reply counts as failure, and the ref argument keeps its value.
            if (id == null)
            {
                return false;
            }
            // If the reply is not numeric, Convert.ToInt32 throws. The catch turns that into false
            // and leaves nomenclatorID unchanged.
            try
            {
                nomenclatorID = Convert.ToInt32(id);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool UpdateNomenclator(List<object> DbList, ref int updateMessage)
        {
            // The reply is a status code, not an id. NomenclatorModel reads -1 and -2 as conflicts
            // and any other value as success.
            object _updateMessage = BaseDb.ExecuteScalar("CC_Nomenclator_Update", DbList);
            if (_updateMessage == null)
            {
                return false;
            }

            try
            {
                updateMessage = Convert.ToInt32(_updateMessage);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public static bool DeleteNomenclator(List<object> DbList)
        {
            return BaseDb.ExecuteNonQuery("CC_Nomenclator_Delete", DbList);
        }
    }
}
