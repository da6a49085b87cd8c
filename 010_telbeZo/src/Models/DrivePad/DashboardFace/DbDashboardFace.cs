/*
 * Reads the total of uploaded faces from the database as a single scalar and wraps that number in
 * the event arguments used for the dashboard's count event.
 */
using System;
using quaviVia.Settings;

namespace telbeZo.Models.DrivePad.DashboardFace
{
    class DbDashboardFace
    {
        public static int LoadTotalFacesUpload()
        {
            object result = BaseDb.ExecuteScalar("CC_DrivePad_UploadFaces_Get_Totals", null);
            return Conversion.ToInteger(result, 0);
        }
    }
    class TotalFacesUploadArgs : EventArgs
    {
        /// <summary>
        /// The private setter fixes the count once it is constructed.
        /// </summary>
        public int totalFaces { get; private set; }
        public TotalFacesUploadArgs(int totalFaces)
        {
            this.totalFaces = totalFaces;
        }
    }
}
