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
            // The view is loaded with a null parameter list, meaning no query parameters.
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
            // Each setting is written only if every previous write succeeded. The first failure
            // skips the rest and returns false, and settings already written stay saved.
            bool retorno = true;

            retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnMySqlDbHost, mySqlHost, false);

            if (retorno)
            {
                // The port is stored as its decimal string, so 3306 becomes "3306".
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnMySqlDbPort, mySqlPort.ToString(), false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnMySqlDbUser, mySqlUser, false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnMySqlDbPassword, mySqlPassword, false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnMySqlDbDatabase, mySqlDatabase, false);
            }

            if (retorno)
            {
                // Booleans are stored as the string form of the integer that
                // Conversion.ToIntFromBool returns.
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnMySqlDbPooling, Conversion.ToIntFromBool(mySqlPooling).ToString(), false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnMySqlDbConnectWithoutSsl, Conversion.ToIntFromBool(mySqlConnectWithoutSsl).ToString(), false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnMySqlDbPreventDeadlock, Conversion.ToIntFromBool(mySqlPreventDeadlock).ToString(), false);
            }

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
            // retorno starts true. An FtpType not matched by any branch writes nothing and reports
            // success.
            bool retorno = true;

            // Each FtpType has its own host, user and password keys, written in that order. A new
            // FtpType value needs its own branch here, or it silently returns true.
            if (ftpType == FtpType.Upload)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnFtpUploadHost, ftpHost, false);

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnFtpUploadUser, ftpUser, false);
                }

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnFtpUploadPassword, ftpPassword, false);
                }
            }
            else if (ftpType == FtpType.Download)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnFtpDownloadHost, ftpHost, false);

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnFtpDownloadUser, ftpUser, false);
                }

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnFtpDownloadPassword, ftpPassword, false);
                }
            }
            else if (ftpType == FtpType.UploadDatabase)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnFtpUploadDatabaseHost, ftpHost, false);

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnFtpUploadDatabaseUser, ftpUser, false);
                }

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnFtpUploadDatabasePassword, ftpPassword, false);
                }
            }
            else if (ftpType == FtpType.Attachments)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnFtpAttachmentsHost, ftpHost, false);

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnFtpAttachmentsUser, ftpUser, false);
                }

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnFtpAttachmentsPassword, ftpPassword, false);
                }
            }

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
            // The seven flags are written in parameter order, stopping at the first failure.
            // uploadDatabase and uploadAttachments go to the CcGcConnUploadDatabase and
            // CcGcConnUploadAttachments keys.
            bool retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnUseAmazonS3ForEvents, Conversion.ToIntFromBool(useS3Event).ToString(), false);

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnUseAmazonS3ForDownload, Conversion.ToIntFromBool(useS3Download).ToString(), false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnUseAmazonS3ForUpload, Conversion.ToIntFromBool(useS3Upload).ToString(), false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnUseAmazonS3ForAttachments, Conversion.ToIntFromBool(useS3Attachments).ToString(), false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnUploadDatabase, Conversion.ToIntFromBool(uploadDatabase).ToString(), false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnUploadAttachments, Conversion.ToIntFromBool(uploadAttachments).ToString(), false);
            }

            if (retorno)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnUseHttpForAmazonS3, Conversion.ToIntFromBool(useS3Http).ToString(), false);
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
            // retorno starts true, so an unmatched FtpType writes nothing and returns true. The
            // bucket name is written before the region, so a failed region write leaves the new
            // name paired with the old region.
            bool retorno = true;

            if (ftpType == FtpType.Upload)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnS3UploadBucketName, bucketName, false);

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnS3UploadBucketRegion, regionName, false);
                }
            }
            else if (ftpType == FtpType.Download)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnS3DownloadBucketName, bucketName, false);

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnS3DownloadBucketRegion, regionName, false);
                }
            }
            else if (ftpType == FtpType.UploadDatabase)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnS3UploadDatabaseBucketName, bucketName, false);

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnS3UploadDatabaseBucketRegion, regionName, false);
                }
            }
            else if (ftpType == FtpType.Attachments)
            {
                retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnS3AttachmentsBucketName, bucketName, false);

                if (retorno)
                {
                    retorno = DbSettings.UpdateSettings(SettingsType.CcGcConnS3AttachmentsBucketRegion, regionName, false);
                }
            }

            return retorno;
        }
    }
}
