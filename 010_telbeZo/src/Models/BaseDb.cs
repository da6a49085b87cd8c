/*
 * Wraps the Database stored-procedure calls in static helpers that catch exceptions from the call
 * itself, so callers see a result rather than an exception. Each helper first clears LastError and
 * then runs the procedure, with a parameter array or without one. On failure it stores the
 * exception message and returns false or null. The Load methods fill existing DataTables that
 * belong to one DataSet, while the other helpers return a reader, a new DataSet, a scalar value or
 * a success flag. The Async variants only run these same synchronous helpers on a task, so every
 * call shares the one static error field.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using quaviVia.DatabaseSql;

namespace telbeZo.Models
{
    class BaseDb
    {
        #region "Var"
        /// <summary>
        /// Holds the message of the most recent failure. The field is static and shared by every
        /// caller and thread, so it only describes whichever call last reset or set it.
        /// </summary>
        private static string lastError = string.Empty;
        #endregion

        #region "Property"
        public static string LastError
        {
            get { return lastError; }
        }
        #endregion

        #region "Method"
        /// <summary>
        /// Fills the given tables from procName. The DataSet is taken from the first table, so the
        /// list must hold at least one table, and that lookup runs outside the try. Table names are
        /// passed in list order.
        /// </summary>
        public static bool Load(string procName, List<DataTable> Tables, List<object> DbList = null, bool clearTables = true)
        {
            lastError = string.Empty;

            /* Get a reference to the DataSet */
            DataSet ds = Tables[0].DataSet;

            /* Parse the tables in a list of strings */
            List<string> tablesList = new List<string>();
            foreach (DataTable dt in Tables)
            {
                // Clearing happens before the try, so if the procedure fails the tables stay
                // emptied and do not keep their old rows.
                if (clearTables)
                {
                    dt.Clear();
                }
                tablesList.Add(dt.TableName);
            }

            try
            {
                /* Get the DataSet */
                if (DbList != null)
                {
                    // A null DbList selects the overload without parameters, while an empty list
                    // is passed as a zero-length array.
                    Database.LoadDataSet(ds, tablesList.ToArray(), procName, DbList.ToArray());
                }
                else
                {
                    Database.LoadDataSet(ds, tablesList.ToArray(), procName);
                }
                return true;
            }
            catch (Exception e)
            {
                // Failure is reported only through the false result and LastError. Callers must
                // read LastError before their next call, because that call resets it.
                lastError = e.Message;
                return false;
            }
        }
        /// <summary>
        /// Wraps the single table in a one-element list, so the DataSet filled is the one that
        /// table belongs to.
        /// </summary>
        public static bool Load(string procName, DataTable Table, List<object> DbList = null, bool clearTables = true)
        {
            /* Parse the table in a list of DataTable */
            List<DataTable> Tables = new List<DataTable>();
            Tables.Add(Table);
            return Load(procName, Tables, DbList, clearTables);
        }
        public static IDataReader LoadReader(string procName, List<object> DbList = null)
        {
            lastError = string.Empty;
            IDataReader reader = null;

            try
            {
                /* Get the reader */
                if (DbList != null)
                {
                    reader = Database.ExecuteDataReader(procName, DbList.ToArray());
                }
                else
                {
                    reader = Database.ExecuteDataReader(procName);
                }
            }
            catch (Exception e)
            {
                lastError = e.Message;
            }

            // Stays null when the call throws, so a null reader together with a non-empty
            // LastError means failure.
            return reader;
        }
        /// <summary>
        /// Returns a new DataSet, or null on failure with the message stored in LastError.
        /// </summary>
        public static DataSet LoadDataSet(string procName, List<object> DbList = null)
        {
            lastError = string.Empty;
            DataSet returnDs = null;

            try
            {
                /* Get the DataSet */
                if (DbList != null)
                {
                    returnDs = Database.ExecuteDataSet(procName, DbList.ToArray());
                }
                else
                {
                    returnDs = Database.ExecuteDataSet(procName);
                }
            }
            catch (Exception e)
            {
                lastError = e.Message;
            }

            return returnDs;
        }
        public static bool ExecuteNonQuery(string procName, List<object> DbList = null)
        {
            lastError = string.Empty;

            try
            {
                if (DbList != null)
                {
                    Database.ExecuteNonQuery(procName, DbList.ToArray());
                }
                else
                {
                    Database.ExecuteNonQuery(procName);
                }

                return true;
            }
            catch (Exception e)
            {
                lastError = e.Message;
                return false;
            }
        }
        /// <summary>
        /// A null result alone does not show failure. LastError is empty after a successful call,
        /// so check it to tell the two cases apart.
        /// </summary>
        public static object ExecuteScalar(string procName, List<object> DbList = null)
        {
            lastError = string.Empty;
            object objReturnValue = null;

            try
            {
                /* Get the object */
                if (DbList != null)
                {
                    objReturnValue = Database.ExecuteScalar(procName, DbList.ToArray());
                }
                else
                {
                    objReturnValue = Database.ExecuteScalar(procName);
                }
            }
            catch (Exception e)
            {
                lastError = e.Message;
            }

            return objReturnValue;
        }
        #endregion

        #region "Method Task"
        /// <summary>
        /// Schedules the synchronous Load with Task.Factory.StartNew, and the task result is the
        /// same bool. Because LastError is static, with several tasks running it may hold another
        /// call's message by the time this task completes.
        /// </summary>
        public static Task<bool> LoadAsync(string procName, List<DataTable> Tables, List<object> DbList = null, bool clearTables = true)
        {
            return Task.Factory.StartNew(() => Load(procName, Tables, DbList, clearTables));
        }
        public static Task<bool> LoadAsync(string procName, DataTable Table, List<object> DbList = null, bool clearTables = true)
        {
            return Task.Factory.StartNew(() => Load(procName, Table, DbList, clearTables));
        }
        public static Task<IDataReader> LoadReaderAsync(string procName, List<object> DbList = null)
        {
            // On failure the task completes with a null reader rather than a faulted state,
            // because LoadReader catches the exception.
            return Task.Factory.StartNew(() => LoadReader(procName, DbList));
        }
        public static Task<DataSet> LoadDataSetAsync(string procName, List<object> DbList = null)
        {
            return Task.Factory.StartNew(() => LoadDataSet(procName, DbList));
        }
        public static Task<bool> ExecuteNonQueryAsync(string procName, List<object> DbList = null)
        {
            return Task.Factory.StartNew(() => ExecuteNonQuery(procName, DbList));
        }
        public static Task<object> ExecuteScalarAsync(string procName, List<object> DbList = null)
        {
            return Task.Factory.StartNew(() => ExecuteScalar(procName, DbList));
        }
        #endregion
    }
}
