using System;
using quaviVia.DatabaseSql;

namespace cyneLio.DownloadPoint.Upload
{
    /// <summary>
    /// Deny regular data application.
    /// </summary>
    internal class DenyRegularData
    {
        /// <summary>
        /// Last error.
        /// </summary>
        public string LastError { get { return lastError; } }

        private string lastError = string.Empty;

        #region Public Methods

        /// <summary>
        /// DenyRegularData constructor.
        /// </summary>
        public DenyRegularData() { }

        /// <summary>
        /// Start sync process.
        /// </summary>
        /// <returns></returns>
        public bool DoJob()
        {
            try { Database.ExecuteNonQuery("Sync_Download_Point_Deny_Regular_Data"); }
            catch (Exception ex) { lastError = "Sync_Download_Point_Deny_Regular_Data---" + ex.Message; return false; }

            return true;
        }

        #endregion Public Methods
    }
}
