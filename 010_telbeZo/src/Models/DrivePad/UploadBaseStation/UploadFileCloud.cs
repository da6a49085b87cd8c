/*
 * Uploads one event or GPS file through an Ftp object built from a bucket and region name, then
 * registers the upload in the MySQL server database and saves the local record. Create needs a
 * nonzero location id and reads the row's ID and event_id. Upload connects, sends the file in
 * multiple parts and times the transfer. It then calls the CC_DownloadPoint_Add procedure, may
 * delete the local file, and saves locally, stopping at the first failure. Two static helpers
 * check that the database can be reached and run a throwaway test upload.
 */
using System;
using System.Data;
using quaviVia.Installer;
using quaviVia.Settings;
using quaviVia.ExternalComponents;
using System.IO;

namespace telbeZo.Models.DrivePad.UploadBaseStation
{
    internal class UploadFileCloud: UploadFileBase
    {
        private int id = 0;
        public int ID
        {
            get { return id; }
        }

        private string eventID;

        /// <summary>
        /// A location id of 0 returns null before the row is read. For example, id 7, serial "A1"
        /// and file "x.evt" give the remote path "/7/A1/x.evt".
        /// </summary>
        public static UploadFileCloud Create(DataRow Line, int ftpLocationID)
        {
            if (ftpLocationID == 0)
                return null;

            UploadFileCloud result = new UploadFileCloud();
            if (!Create(result, Line, true))
                return null;

            result.remotePath = "/" + ftpLocationID.ToString() + "/" + result.serialNumber + "/" + result.fileName;
            result.id = Line.GetValue<int>("ID").Value;
            result.eventID = Line.GetText("event_id");
            
            return result;
        }

        public void Upload(string s3BucketName, string s3RegionName, bool forceDelete)
        {
            cancelUpload = false;
            UploadStatus = UploadStatusType.Uploading;

            // The using block disposes the Ftp object on every outcome, whether the upload
            // succeeded or failed.
            using (Ftp ftp = new Ftp(s3BucketName, s3RegionName, false))
            {
                ftp.UploadProgress += UploadProgress;
                DateTime start = DateTime.Now;
                bool isOk = Upload(ftp, out uploadError);
                ftp.UploadProgress -= UploadProgress;

                // A cancel during the transfer marks the run as failed even if the upload
                // finished, so neither database is written.
                if (cancelUpload)
                    isOk = false;

                if (isOk)
                {
                    // Elapsed time is in whole seconds, rounded by Convert.ToInt32. If the
                    // conversion throws, it stays 0 and the server record is still written.
                    int uploadTime = 0;
                    try
                    {
                        uploadTime = Convert.ToInt32((DateTime.Now - start).TotalSeconds);
                    }
                    catch
                    {

                    }
                    isOk = SaveServerDatabase(uploadTime, s3BucketName, out uploadError);
                }

                if (isOk)
                {
                    if (forceDelete)
                        DeleteFile();

                    isOk = SaveLocalDatabase(forceDelete, out uploadError);
                }

                if (isOk)
                    Progress = 100;

                if (isOk)
                    UploadStatus = UploadStatusType.UploadSucceded;
                else
                    UploadStatus = UploadStatusType.UploadFailed;
            }
        }


        /// <summary>
        /// Opens a connection with the configured MySQL settings only to see whether it succeeds,
        /// and closes it on both outcomes.
        /// </summary>
        public static bool TestDatabaseConnection()
        {
            string error;
            MySqlConnectionEx local_cn = new MySqlConnectionEx(MainSettings.MySqlHost, MainSettings.MySqlPort, MainSettings.MySqlUser, MainSettings.MySqlPassword, MainSettings.MySqlDatabase);
            bool isOk = local_cn.TryOpen(out error);
            local_cn.Close();
            return isOk;
        }

        public static bool TestS3Connection(string s3BucketName, string s3RegionName)
        {
            bool isOk;

            using (Ftp ftp = new Ftp(s3BucketName, s3RegionName, false))
            {
                isOk = TestUpload(ftp);
            }

            return isOk;
        }

        private bool Upload(Ftp ftp, out string error)
        {
            error = string.Empty;

            if (!ftp.Connect())
            {
                error = ftp.LastError;
                return false;
            }

            if (!ftp.UploadFileMultiPart(localPath, remotePath))
            {
                error = ftp.LastError;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Writes a small text file, named from the current date and time parts, into the install
        /// folder and uploads it to the storage root. The local file is deleted whatever the
        /// outcome, and the remote copy is removed only when the upload succeeded. A failed connect
        /// or local write returns false before anything is sent; otherwise the result is the
        /// upload's alone.
        /// </summary>
        private static bool TestUpload(Ftp ftp)
        {
            if (!ftp.Connect())
                return false;

            string remote = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString() + DateTime.Now.Day.ToString() + DateTime.Now.Hour.ToString() + DateTime.Now.Minute.ToString() + DateTime.Now.Second.ToString() + ".txt";
            string local = InstallUtils.GetInstallPath() + remote;
            try
            {
                StreamWriter sw;
                // If a file with that name already exists, the test line is appended to it instead
                // of replacing it.
                if (!File.Exists(local)) 
                    sw = File.CreateText(local); 
                else 
                    sw = File.AppendText(local);

                sw.WriteLine("Testing ftp upload...");
                sw.Flush();
                sw.Close();
            }
            catch
            {
                return false;
            }

            bool isOk = ftp.UploadFile(local, "/" + remote);
            try
            {
                File.Delete(local);
            }
            catch
            {
            }

            if(isOk)
                ftp.DeleteFile("/" + remote);

            return isOk;
        }

        /// <summary>
        /// Records the finished upload by calling the CC_DownloadPoint_Add procedure with Devart's
        /// colon-prefixed parameters. Location GUIDs are passed without dashes, and the file type
        /// is "1" for events and "2" for anything else. Numbers are passed as strings. The scalar
        /// result is read as an integer, defaulting to 0, and -1 counts as failure. Any exception's
        /// message is joined to the command text to form the error, and the connection is closed on
        /// every path.
        /// </summary>
        private bool SaveServerDatabase(int uploadTime, string s3BucketName, out string error)
        {
            MySqlConnectionEx cn = new MySqlConnectionEx(MainSettings.MySqlHost, MainSettings.MySqlPort, MainSettings.MySqlUser, MainSettings.MySqlPassword, MainSettings.MySqlDatabase);
            if (!cn.TryOpen(out error))
            {
                cn.Close();
                return false;
            }

            Devart.Data.MySql.MySqlCommand command = new Devart.Data.MySql.MySqlCommand();
            command.CommandType = System.Data.CommandType.Text;
            command.Connection = cn;
            command.CommandText = "CALL CC_DownloadPoint_Add (:locationUid, :targetLocationUid, :eventId, :fileType, :remotePath, :fileLength, :uploadTime, :bucketName)";
            command.Parameters.AddWithValue("locationUid", MainSettings.LocationGuid.Replace("-", ""));
            command.Parameters.AddWithValue("targetLocationUid", targetLocationUid.Replace("-", ""));
            command.Parameters.AddWithValue("eventId", eventID);
            if(fileType == UploadFileType.Event)
                command.Parameters.AddWithValue("fileType", "1");
            else
                command.Parameters.AddWithValue("fileType", "2");
            command.Parameters.AddWithValue("remotePath", remotePath);
            command.Parameters.AddWithValue("fileLength", fileLength.ToString());
            command.Parameters.AddWithValue("uploadTime", uploadTime.ToString());
            command.Parameters.AddWithValue("bucketName", s3BucketName);

            bool isOk = true;
            try
            {
                int res = Conversion.ToInteger(command.ExecuteScalar(), 0);
                if (res == -1)
                    throw new Exception("res = -1");
            }
            catch (Exception eee)
            {
                error = command.CommandText + "---" + eee.Message;
                isOk = false;
            }

            cn.Close();
            return isOk;
        }

        /// <summary>
        /// Uses the same capped percentage as the access point upload: at most 99 until the
        /// database steps finish, and a zero total is skipped.
        /// </summary>
        private void UploadProgress(object sender, TransferProgressArgs e)
        {
            if (cancelUpload)
                return;

            if (e.totalBytes == 0)
                return;

            int perc = (int)((e.transferredBytes * 100) / e.totalBytes);
            if (perc > 99)
                perc = 99;

            Progress = perc;
        }

    }
}
