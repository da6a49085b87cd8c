using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.Settings.Brivedor.EventsTools.CopyEvents
{
    /// <summary>
    /// Class for interaction with database for Copy Events manual tool in Brivedor-Settings group.
    /// </summary>
    internal class DbCopyEvents
    {
        /// <summary>
        /// Loads the events in received query.
        /// </summary>
        /// <param name="Table">The Table.</param>
        /// <param name="DbList">The List of parameters for query.</param>
        /// <param name="error">The error message to form.</param>
        /// <returns>True if load is successfull, False if not.</returns>
        public static bool LoadEvents(DataTable Table, List<object> DbList, out string error)
        {
            // On success, error stays empty. On failure, it takes BaseDb.LastError so the caller
            // can show it in the log.
            error = string.Empty;
            bool retorno = BaseDb.Load("Common_Execute_Sql", Table, DbList, true);

            if (!retorno)
            {
                error = BaseDb.LastError;
            }

            return retorno;
        }
    }
}
