using System.Data;

using quaviVia;
using quaviVia.Settings;

using telbeZo.Models.Settings.Brivedor.BetaUploads;

namespace telbeZo.Models.Settings.Brivedor.DownloadPoint
{
    internal class DbDownloadPoint
    {
        public static void LoadDownloadPoint(DataTable Source)
        {
            BaseDb.Load("CC_Download_Point_View", Source);
        }

        /// <summary>
        /// The region is written only if the bucket write succeeded; a failure after the first
        /// write leaves the two settings out of step.
        /// </summary>
        public static bool UpdateAmazonSettings(string bucketName, string regionName)
        {
            bool result = DbSettings.UpdateSettings(SettingsType.SetS3BucketName, bucketName);
            if (result)
                result = DbSettings.UpdateSettings(SettingsType.SetAmazonRegion, regionName);

            return result;
        }
        /// <summary>
        /// Written in order host, user, password, stopping at the first failure; earlier writes are
        /// not rolled back.
        /// </summary>
        public static bool UpdateFtpSettings(string ftpHost, string ftpUser, string ftpPassword)
        {
            bool result = DbSettings.UpdateSettings(SettingsType.SetFTPServer, ftpHost);
            if (result)
                result = DbSettings.UpdateSettings(SettingsType.SetFTPUser, ftpUser);
            if (result)
                result = DbSettings.UpdateSettings(SettingsType.SetFTPPassword, ftpPassword);

            return result;
        }

        public static bool UpdateSettings(bool useS3DownloadPoint, int connections, bool deleteData)
        {
            // Booleans are stored as "1" or "0" text through Conversion.ToIntFromBool.
            bool result = DbSettings.UpdateSettings(SettingsType.UseDownloadPoint, Conversion.ToIntFromBool(useS3DownloadPoint).ToString());
            if (result)
                result = DbSettings.UpdateSettings(SettingsType.ConnectionsDownload, connections.ToString());
            if (result)
                DbSettings.UpdateSettings(SettingsType.EraseData, Conversion.ToIntFromBool(deleteData).ToString());

            return result;
        }
    }
}
