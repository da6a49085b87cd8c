/*
 * Loads the global center connections view into a caller's DataTable and saves MySQL, FTP and
 * Amazon S3 settings through DbSettings.UpdateSettings. Each update method writes its settings one
 * at a time in a fixed order, and each write runs only if the one before it succeeded. After the
 * first failure nothing more is written, but the writes already made stay in place. Values are
 * stored as text: numbers through ToString, and booleans as the integer from
 * Conversion.ToIntFromBool. The FTP and S3 methods choose a group of setting keys by FtpType.
 */
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using quaviVia.Settings;

namespace telbeZo.Models.Settings.Brivedor.GlobalCenterConnections
{
    /// <summary>
    /// Class the interact with database for global center connections tools view in Brivedor-Settings group.
    /// </summary>
    internal class DbGlobalCenterConnections
    {
        /// <summary>
        /// Loads the GlobalCenterConnections.
        /// </summary>
        /// <param name="Table">The Table.</param>
        public static void LoadGlobalCenterConnections(DataTable Table)
        {
            // This view is loaded with no parameter list. The boolean that BaseDb.Load returns is
            // not kept, because this method returns void, so callers get no success flag from it.
            List<object> parameters = null;
            BaseDb.Load("CC_GlobalCenter_Connections_View", Table, parameters, true);
        }

        /// <summary>
        /// Updates the mysql settings.
        /// </summary>
        /// <param name="mySqlHost">The host.</param>
        /// <param name="mySqlPort">The port.</param>
        /// <param name="mySqlUser">The user.</param>
        /// <param name="mySqlPassword">The password.</param>
        /// <param name="mySqlDatabase">The database.</param>
        /// <param name="mySqlPooling">The pooling.</param>
        /// <param name="mySqlConnectWithoutSsl">The connect without SSL.</param>
        /// <param name="mySqlPreventDeadlock">The prevent deadlock.</param>
        /// <returns>True if update ok, False if not.</returns>
        public static bool UpdateMySqlSettings(string mySqlHost, int mySqlPort, string mySqlUser, string mySqlPassword, string mySqlDatabase, bool mySqlPooling, bool mySqlConnectWithoutSsl, bool mySqlPreventDeadlock)
        {
            // retorno holds the result of the latest write. Every later write is guarded by it, so
            // the first false ends the chain and is what the method returns. For example, if the
            // user write fails, host and port are already saved, but password, database and the
            // three flags are not written.
            bool retorno = true;

            retorno = DbSettings.UpdateSettings(SettingsType.MySqlHost, mySqlHost, false);

            if (retorno)
            {
                // The port is stored as decimal text, so 3306 is saved as "3306".
                retorno = DbSettings.UpdateSettings(SettingsType.MySqlPort, mySqlPort.ToString(), false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.MySqlUser, mySqlUser, false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.MySqlPassword, mySqlPassword, false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.MySqlDatabase, mySqlDatabase, false);
            }

            if (retorno)
            {
                // The three boolean options are stored as the integer that
                // Conversion.ToIntFromBool returns, turned into text, in the order pooling,
                // connect without SSL, prevent deadlock.
                retorno = DbSettings.UpdateSettings(SettingsType.MySqlPooling, Conversion.ToIntFromBool(mySqlPooling).ToString(), false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.MySqlConnectWithoutSsl, Conversion.ToIntFromBool(mySqlConnectWithoutSsl).ToString(), false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.MySqlPreventDeadlock, Conversion.ToIntFromBool(mySqlPreventDeadlock).ToString(), false);
            }

            // The result is true only if all eight writes succeeded.
            return retorno;
        }

        /// <summary>
        /// Updates the ftp settings.
        /// </summary>
        /// <param name="ftpType">The ftp type.</param>
        /// <param name="ftpHost">The host</param>
        /// <param name="ftpUser">The user.</param>
        /// <param name="ftpPassword">The password.</param>
        /// <returns>True if update ok, False if not.</returns>
        public static bool UpdateFtpSettings(FtpType ftpType, string ftpHost, string ftpUser, string ftpPassword)
        {
            // Starting at true means an FtpType that matches none of the four branches writes
            // nothing and still reports success.
            bool retorno = true;

            // Each branch writes host, user and password, in that order, to the keys for its
            // FtpType, using the same stop-on-first-failure chain. Only one branch runs per call,
            // so the settings for the other types are left unchanged.
            if (ftpType == FtpType.Events)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.FtpHostEvents, ftpHost, false);

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.FtpUserEvents, ftpUser, false);
                }

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.FtpPasswordEvents, ftpPassword, false);
                }
            }
            else if (ftpType == FtpType.Download)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.FtpHostDowload, ftpHost, false);

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.FtpUserDownload, ftpUser, false);
                }

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.FtpPasswordDownload, ftpPassword, false);
                }
            }
            else if (ftpType == FtpType.UploadDatabase)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.FtpHostUploadDatabase, ftpHost, false);

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.FtpUserUploadDatabase, ftpUser, false);
                }

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.FtpPasswordUploadDatabase, ftpPassword, false);
                }
            }
            else if (ftpType == FtpType.Attachments)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.FtpHostAttachments, ftpHost, false);

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.FtpUserAttachments, ftpUser, false);
                }

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.FtpPasswordAttachments, ftpPassword, false);
                }
            }

            // The value returned is false as soon as any write in the chosen branch fails. In that
            // case the values written before the failure are not rolled back.
            return retorno;
        }

        /// <summary>
        /// Updates the amazon or ftp settings.
        /// </summary>
        /// <param name="useS3Event">If true, use S3 for event.</param>
        /// <param name="useS3Download">If true, use S3 for download.</param>
        /// <param name="useS3Upload">If true, use S3 for upload.</param>
        /// <param name="useS3Attachments">If true, use S3 for attachments.</param>
        /// <param name="uploadDatabase">If true, use S3 for database</param>
        /// <param name="uploadAttachments">If true, use S3 for attachments.</param>
        /// <param name="useS3Http">If true, use S3 with http connection</param>
        /// <returns>True if update is ok, False if not.</returns>
        public static bool UpdateAmazonOrFtpSettings(bool useS3Event, bool useS3Download, bool useS3Upload, bool useS3Attachments, bool uploadDatabase, bool uploadAttachments, bool useS3Http)
        {
            // The first write sets retorno directly, so a failure here skips all six later flags.
            // The flags are written in a fixed order: S3 for events, download, upload database and
            // attachments, then upload database, upload attachments, and S3 over HTTP. For
            // example, if the UploadDatabase write fails, the four S3 selections are already
            // saved, but UploadAttachments and UseAmazonS3Http are not.
            bool retorno = DbSettings.UpdateSettings(SettingsType.UseAmazonS3Events, Conversion.ToIntFromBool(useS3Event).ToString(), false);

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.UseAmazonS3Download, Conversion.ToIntFromBool(useS3Download).ToString(), false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.UseAmazonS3UploadDatabase, Conversion.ToIntFromBool(useS3Upload).ToString(), false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.UseAmazonS3Attachments, Conversion.ToIntFromBool(useS3Attachments).ToString(), false);
            }

            if (retorno)
            {
                // uploadDatabase and uploadAttachments go to the UploadDatabase and
                // UploadAttachments keys, not to an S3 key, even though their parameter comments
                // mention S3.
                retorno = DbSettings.UpdateSettings(SettingsType.UploadDatabase, Conversion.ToIntFromBool(uploadDatabase).ToString(), false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.UploadAttachments, Conversion.ToIntFromBool(uploadAttachments).ToString(), false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.UseAmazonS3Http, Conversion.ToIntFromBool(useS3Http).ToString(), false);
            }

            return retorno;
        }

        /// <summary>
        /// Updates the amazon settings.
        /// </summary>
        /// <param name="ftpType">The ftp type.</param>
        /// <param name="bucketName">The bucket name.</param>
        /// <param name="regionName">The region.</param>
        /// <returns>True if update ok, False if not.</returns>
        public static bool UpdateAmazonS3Settings(FtpType ftpType, string bucketName, string regionName)
        {
            // As in the FTP method, an FtpType with no matching branch writes nothing and returns
            // true.
            bool retorno = true;

            if (ftpType == FtpType.Events)
            {
                // The bucket name is written first. The region is written only if that write
                // succeeded, so a failed bucket write leaves the old region in place.
                retorno = DbSettings.UpdateSettings(SettingsType.AmazonS3BucketEvents, bucketName, false);

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.AmazonS3BucketEventsRegion, regionName, false);
                }
            }
            else if (ftpType == FtpType.Download)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.AmazonS3BucketDownload, bucketName, false);

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.AmazonS3BucketDownloadRegion, regionName, false);
                }
            }
            else if (ftpType == FtpType.UploadDatabase)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.AmazonS3BucketUploadDatabase, bucketName, false);

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.AmazonS3BucketUploadDatabaseRegion, regionName, false);
                }
            }
            else if (ftpType == FtpType.Attachments)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.AmazonS3BucketAttachments, bucketName, false);

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.AmazonS3BucketAttachmentsRegion, regionName, false);
                }
            }

            // Returns false if either the bucket write or the region write for the chosen type
            // failed.
            return retorno;
        }
    }
}
