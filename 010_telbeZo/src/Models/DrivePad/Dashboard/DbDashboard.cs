using System.Data;

namespace telbeZo.Models.DrivePad.Dashboard
{
    /// <summary>
    /// Calls the database functions related to the dashboard
    /// </summary>
    internal class DbDashboard
    {
        #region Init

        /// <summary>
        /// Load settings to init screen
        /// </summary>
        public static bool Init(DataTable Source)
        {
            // Fills Source from the stored procedure; the caller still checks that a row came
            // back.
            return BaseDb.Load("CC_DrivePad_Init", Source);
        }

        #endregion
    }
}
