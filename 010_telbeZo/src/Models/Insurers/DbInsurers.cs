/*
 * Static wrappers that run the insurer and agent stored procedures through BaseDb. The view load
 * fills the caller's tables. Insert and update read a single scalar, convert it to an int and hand
 * it back through a ref parameter; they return false when no value comes back or the value cannot
 * be converted. Delete passes on the bool from ExecuteNonQuery.
 */
using System;
using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.Insurers
{
    class DbInsurers
    {
        public static void LoadInsurersAgents(List<DataTable> TableList)
        {
            BaseDb.Load("CC_Insurer_View", TableList);
        }
        /// <summary>
        /// On success, insurerID receives the new key. A null scalar returns false, and so does a
        /// failed conversion, since Convert.ToInt32 throws on DBNull or non-numeric text. In both
        /// failure cases insurerID keeps the caller's value.
        /// </summary>
        public static bool InsertInsurer(List<Object> DbList, ref int insurerID)
        {
            Object _insurerID = BaseDb.ExecuteScalar("CC_Insurer_Insert", DbList);

            if (_insurerID == null)
            {
                return false;
            }
            else
            {
                try
                {
                    insurerID = Convert.ToInt32(_insurerID);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }
        /// <summary>
        /// The scalar is a status code rather than a key. The model treats -1 and -2 as special
        /// outcomes, so any value that converts still returns true here.
        /// </summary>
        public static bool UpdateInsurer(List<Object> DbList, ref int updateMessage)
        {
            Object _updateMessage = BaseDb.ExecuteScalar("CC_Insurer_Update", DbList);

            if (_updateMessage == null)
            {
                return false;
            }
            else
            {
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
        }
        /// <summary>
        /// Returns the ExecuteNonQuery result directly, with no scalar conversion.
        /// </summary>
        public static bool DeleteInsurer(List<Object> DbList)
        {
            return BaseDb.ExecuteNonQuery("CC_Insurer_Delete", DbList);
        }
        /// <summary>
        /// Same null and conversion handling as InsertInsurer, applied to the agent procedure.
        /// </summary>
        public static bool InsertAgent(List<Object> DbList, ref int agentID)
        {
            Object _agentID = BaseDb.ExecuteScalar("CC_Insurer_Agent_Insert", DbList);

            if (_agentID == null)
            {
                return false;
            }
            else
            {
                try
                {
                    agentID = Convert.ToInt32(_agentID);
                    return true;
                }
                catch
                {
                    return false;
                }
            }
        }
        public static bool UpdateAgent(List<Object> DbList, ref int updateMessage)
        {
            Object _updateMessage = BaseDb.ExecuteScalar("CC_Insurer_Agent_Update", DbList);

            if (_updateMessage == null)
            {
                return false;
            }
            else
            {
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
        }
        public static bool DeleteAgent(List<Object> DbList)
        {
            return BaseDb.ExecuteNonQuery("CC_Insurer_Agent_Delete", DbList);
        }
    }
}
