/*
 * Holds one stored face template that is waiting for upload, built from a DataRow by Create, and
 * runs its upload to the cloud server. Upload goes through fixed steps in order. It reads the
 * company and location ids from the MySQL server, sends the thumbnail through Ftp under a folder
 * named by the company id, inserts the template record through a stored procedure, and enrolls the
 * template file with FaceServer. It then records the upload locally and deletes the local template
 * file. The first step that fails sets UploadFailed and ends the run, and listeners follow
 * Progress and UploadStatus through PropertyChanged.
 */
using DevExpress.Utils;
using Devart.Data.MySql;
using quaviVia;
using quaviVia.Biometrics.Faces;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using telbeZo.Properties;
using Microsoft.Win32;
using Microsoft.Win32.TaskScheduler;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.IO;
using System.ServiceProcess;
using System.Threading;

namespace telbeZo.Models.DrivePad.FaceUpload
{
    // Summary:
    //     This class manage informations about biometric templates stored for upload
    //     to server (Biometric function)
    class UploadFaceCloud : INotifyPropertyChanged
    {

        #region Structures

        /// <summary>
        /// State published through UploadStatus; Upload moves it from Uploading to exactly one of
        /// UploadSucceded or UploadFailed.
        /// </summary>
        public enum UploadStatusType : int
        {
            None,           // at the start of the program nothing has been done yet
            Uploading,      // upload on-going
            UploadSucceded, // upload succeded
            UploadFailed    // upload failed
        }

        #endregion


        #region Private properties

        /// <summary>
        /// Backing delegate for PropertyChanged, invoked only from NotifyPropertyChanged.
        /// </summary>
        PropertyChangedEventHandler UploadFaceCloudEvent;

        UploadStatusType uploadStatus;

        string driverName, driverUid;

        int faceId;

        string templateUid;

        string templateFileName;

        string thumbnailFileName;

        int totalFaces, minTemplateQuality, maxTemplateQuality, faceQuality;

        string categoryUid, categoryName;

        DateTime historyDate;

        string historyLog;

        int totalDays, progress;


        #endregion


        #region Public events

        public event PropertyChangedEventHandler PropertyChanged
        {
            // Reads the current delegate, builds the combined one and swaps it in only if the
            // field still holds what was read; if another thread changed it meanwhile, the loop
            // retries, so concurrent subscriptions are not lost.
            add
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler uploadFaceCloudEvent = this.UploadFaceCloudEvent;
                do
                {
                    handler2 = uploadFaceCloudEvent;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Combine(handler2, value);
                    uploadFaceCloudEvent = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.UploadFaceCloudEvent, handler3, handler2);
                }
                while (uploadFaceCloudEvent != handler2);
            }
            // Same compare-exchange retry loop as add, using Delegate.Remove so a concurrent
            // change is never overwritten.
            remove
            {
                PropertyChangedEventHandler handler2;
                PropertyChangedEventHandler uploadFaceCloudEvent = this.UploadFaceCloudEvent;
                do
                {
                    handler2 = uploadFaceCloudEvent;
                    PropertyChangedEventHandler handler3 = (PropertyChangedEventHandler)Delegate.Remove(handler2, value);
                    uploadFaceCloudEvent = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.UploadFaceCloudEvent, handler3, handler2);
                }
                while (uploadFaceCloudEvent != handler2);
            }
        }

        #endregion


        #region Public properties

        public string DriverName { get { return driverName; } }

        public int TotalFaces{ get { return totalFaces; } }

        public string CategoryName { get { return categoryName; } }

        public int TotalDays { get { return totalDays; } }

        /// <summary>
        /// Setting this raises a "Progress" notification, unless cancelUpload is true.
        /// </summary>
        public int Progress { get { return progress; } private set { progress = value; NotifyPropertyChanged("Progress"); } }

        public UploadStatusType UploadStatus { get { return uploadStatus; } private set { uploadStatus = value; NotifyPropertyChanged("UploadStatus"); } }

        /// <summary>
        /// Set by the failing step: Ftp.LastError for the thumbnail, the exception message for the
        /// database insert, and the out value from EnrollTemplate; a failure while reading the
        /// server ids leaves it unchanged.
        /// </summary>
        public string UploadError { get { return uploadError; } }

        private string thumbnailLocalPath
        {
            get
            {
                // Plain concatenation adds no separator after the folder setting, so that setting
                // must end with one; e.g. "C:\Bio\" + "abc" + "\" + "t.jpg" gives
                // "C:\Bio\abc\t.jpg".
                return PathSettingsExt.GetSettings(PathSettings.BiometricFolder) + driverUid + "\\" + thumbnailFileName;
            }
        }

        private string templateLocalPath
        {
            get
            {
                // Same layout as thumbnailLocalPath: the driver's subfolder of the biometric
                // folder, holding the template file that Upload enrolls and then deletes.
                return PathSettingsExt.GetSettings(PathSettings.BiometricFolder) + driverUid + "\\" + templateFileName;
            }
        }

        public static UploadFaceCloud Create(DataRow Line)
        {
            // Each field is filled from the column of matching name, except thumbnailFileName,
            // which comes from "image_file_name".
            return new UploadFaceCloud
            {
                driverName = Line.GetText("driver_name"),
                driverUid = Line.GetText("driver_uid"),
                faceId = Line.GetValue<int>("face_id").Value,
                templateUid = Line.GetText("template_uid"),
                templateFileName = Line.GetText("template_file_name"),
                thumbnailFileName = Line.GetText("image_file_name"),
                totalFaces = Line.GetValue<int>("total_faces").Value,
                minTemplateQuality = Line.GetValue<int>("min_template_quality").Value,
                maxTemplateQuality = Line.GetValue<int>("max_template_quality").Value,
                faceQuality = Line.GetValue<int>("face_quality").Value,
                categoryUid = Line.GetText("category_uid"),
                categoryName = Line.GetText("category_name"),
                historyDate = Line.GetValue<DateTime>("history_date").Value,
                historyLog = Line.GetText("history_log"),
                totalDays = Line.GetValue<int>("total_days").Value
            };
        }

        #endregion


        #region Public methods

        /// <summary>
        /// Falls back to Resources.no_user both when the file is missing and when Image.FromFile
        /// throws; a loaded image keeps its file open until it is disposed.
        /// </summary>
        public Image GetThumbnailImage()
        {
            Image image = null;
            if (File.Exists(thumbnailLocalPath))
            {
                try { image = Image.FromFile(thumbnailLocalPath); }
                catch { image = Resources.no_user; }
            }
            else image = Resources.no_user;
            return image;
        }

        public void Upload(string s3BucketName, string s3RegionName, FaceServer faceServer)
        {
            // Cleared first because cancelUpload starts true, and while it is true every Progress
            // and UploadStatus notification is dropped.
            cancelUpload = false;

            UploadStatus = UploadStatusType.Uploading;

            Progress = 0;

            // The thumbnail stage may report progress up to 33; UploadThumbnailProgress scales
            // byte counts into this share.
            stepProgress = 33;

            int? serverCompanyID = null, serverLocationID = null;
            // A failure here leaves uploadError as it was, since this static method has no error
            // output.
            if (!GetBiometricDetailsFromServer(out serverCompanyID, out serverLocationID))
            {
                UploadStatus = UploadStatusType.UploadFailed;
                return;
            }

            // The remote path is built from the company id and the file name; e.g. company 12 and
            // "a.jpg" give "/12/a.jpg".
            string thumbnailRemotePath = "/" + serverCompanyID.Value.ToString() + "/" + thumbnailFileName;
            if (!UploadThumbnail(s3BucketName, s3RegionName, thumbnailRemotePath))
            {
                UploadStatus = UploadStatusType.UploadFailed;
                return;
            }

            // After the thumbnail, progress jumps to 34 whatever value the byte-based updates last
            // reached.
            stepProgress = 34;

            Progress = stepProgress;

            // no action to cancel, otherwise NODB and Camera-NODB registered in server

            if (!UploadServerDatabase())
            {
                UploadStatus = UploadStatusType.UploadFailed;
                return;
            }

            stepProgress = 67;

            Progress = stepProgress;

            // no action to cancel, otherwise NODB and Camera-NODB registered in server

            if (!faceServer.EnrollTemplate(templateLocalPath, templateUid.Replace("-", ""), serverCompanyID, serverLocationID, out uploadError))
            {
                UploadStatus = UploadStatusType.UploadFailed;
                return;
            }

            stepProgress = 99;

            Progress = stepProgress;

            // no action to cancel, otherwise NODB and Camera-NODB registered in server

            List<object> faceIDs = new List<object>();
            // SaveUploadData takes a list of ids; here it carries only this face's id.
            faceIDs.Add(faceId);
            DbFaceUpload.SaveUploadData(faceIDs);

            // delete template file as it is not used anymore
            try { File.Delete(templateLocalPath); } catch { }

            stepProgress = 100;

            Progress = stepProgress;

            UploadStatus = UploadStatusType.UploadSucceded;
        }

        /// <summary>
        /// Only sets the flag; NotifyPropertyChanged and UploadThumbnailProgress check it, so later
        /// events are silenced while the steps of a running Upload still carry on to their end.
        /// </summary>
        public void CancelUpload()
        {
            cancelUpload = true;
        }

        #endregion


        #region Communication with Cloud Server

        bool UploadThumbnail(string s3BucketName, string s3RegionName, string thumbnailRemotePath)
        {
            bool uploaded = true;

            // The progress handler is detached before the Ftp object is disposed at the end of the
            // using block.
            using (Ftp ftp = new Ftp(s3BucketName, s3RegionName, false))
            {
                ftp.UploadProgress += UploadThumbnailProgress;
                // The Ftp error text goes straight into the uploadError field through the out
                // parameter.
                uploaded = UploadThumbnail(ftp, thumbnailRemotePath, out uploadError);
                ftp.UploadProgress -= UploadThumbnailProgress;
            }

            return uploaded;
        }

        /// <summary>
        /// Connects and then sends the file in multiple parts; whichever call fails first supplies
        /// error from ftp.LastError, and on success error stays empty.
        /// </summary>
        bool UploadThumbnail(Ftp ftp, string thumbnailRemotePath, out string error)
        {
            // set the error code on init
            error = String.Empty;

            // open the FTP connection
            if (!ftp.Connect())
            {
                error = ftp.LastError;
                return false;
            }

            // start thumbnail upload
            if (!ftp.UploadFileMultiPart(thumbnailLocalPath, thumbnailRemotePath))
            {
                error = ftp.LastError;
                return false;
            }

            return true;
        }

        private void UploadThumbnailProgress(object sender, TransferProgressArgs e)
        {
            // check to return on cancel
            if (cancelUpload) return;

            // avoid zero divide
            if (e.totalBytes == 0) return;

            // Percent of bytes sent, then scaled to this stage's share; e.g. 500 of 1000 bytes
            // gives 50, then 50 * 33 / 100 = 16.
            int newStepProgress = (int)(e.transferredBytes * 100 / e.totalBytes);

            newStepProgress = (newStepProgress * stepProgress) / 100;

            // Clamps the value so a byte count past the total cannot push progress beyond the
            // stage's upper bound.
            if (newStepProgress > stepProgress) newStepProgress = stepProgress;

            Progress = newStepProgress;
        }

        /// <summary>
        /// Returns false with both ids null if the connection cannot be opened, no row comes back,
        /// or either id is not above zero. An id that cannot be converted becomes 0 and so also
        /// fails.
        /// </summary>
        static bool GetBiometricDetailsFromServer(out int? serverCompanyID, out int? serverLocationID)
        {
            MySqlConnectionEx cn = GetMySqlConnection();
            if (cn == null)
            {
                serverCompanyID = null;
                serverLocationID = null;
                return false;
            }

            MySqlCommand cm = new MySqlCommand();
            cm.CommandType = CommandType.Text;
            cm.Connection = cn;
            cm.CommandText = "CALL FaceRecognition_GetBiographicData (:location_uid, '')";
            // The location guid is passed without dashes; the second procedure argument is a fixed
            // empty string.
            cm.Parameters.AddWithValue("location_uid", MainSettings.LocationGuid.Replace("-", ""));

            MySqlDataReader reader = null;

            bool res = true;

            try
            {
                reader = cm.ExecuteReader();

                if (!reader.Read()) throw new Exception();

                int _serverCompanyID = Conversion.ToInteger(reader["company_id"], 0);
                int _serverLocationID = Conversion.ToInteger(reader["location_id"], 0);

                if ((_serverCompanyID <= 0) || (_serverLocationID <= 0)) throw new Exception();

                serverCompanyID = _serverCompanyID;
                serverLocationID = _serverLocationID;
            }
            catch { res = false; serverCompanyID = null; serverLocationID = null; }

            // Closes the reader before the connection, on both the success and failure path.
            if (reader != null) reader.Close();

            cn.Close();

            return res;
        }

        /// <summary>
        /// Inserts the template's details through a stored procedure and reads one "result" column.
        /// Only -1, which is also the default when the value cannot be converted, counts as
        /// failure; e.g. a result of 0 is success. The exception text goes to uploadError.
        /// </summary>
        bool UploadServerDatabase()
        {
            MySqlConnectionEx cn = GetMySqlConnection();
            if (cn == null) return false;

            MySqlCommand cm = new MySqlCommand();
            cm.CommandType = CommandType.Text;
            cm.Connection = cn;
            cm.CommandText = "CALL FaceRecognition_InsertTemplate_From_CC (:template_uid, :location_uid, :driver_uid, :category_uid, :image_file_name, :total_faces, :min_template_quality, :max_template_quality, :history_log, :history_date)";
            cm.Parameters.AddWithValue("template_uid", templateUid.Replace("-", ""));
            cm.Parameters.AddWithValue("location_uid", MainSettings.LocationGuid.Replace("-", ""));
            cm.Parameters.AddWithValue("driver_uid", driverUid.Replace("-", ""));
            cm.Parameters.AddWithValue("category_uid", categoryUid.Replace("-", ""));
            cm.Parameters.AddWithValue("image_file_name", thumbnailFileName);
            cm.Parameters.AddWithValue("total_faces", totalFaces);
            cm.Parameters.AddWithValue("min_template_quality", minTemplateQuality);
            cm.Parameters.AddWithValue("max_template_quality", maxTemplateQuality);
            cm.Parameters.AddWithValue("history_log", historyLog);
            cm.Parameters.AddWithValue("history_date", historyDate);

            MySqlDataReader reader = null;

            bool res = true;

            try
            {
                reader = cm.ExecuteReader();

                if (!reader.Read())
                    throw new Exception("unable to insert the face in Brivedor Cloud database");

                int result = Conversion.ToInteger(reader["result"], -1);

                if (result == -1)
                    throw new Exception("unable to insert the face in Brivedor Cloud database (res = -1)");
            }
            catch (Exception ex)
            {
                uploadError = ex.Message;
                res = false;
            }

            if (reader != null) reader.Close();

            cn.Close();

            return res;
        }

        /// <summary>
        /// Returns an open connection that the caller must close, or null if TryOpen fails; the
        /// open error text is discarded.
        /// </summary>
        static MySqlConnectionEx GetMySqlConnection()
        {
            MySqlConnectionEx cn = new MySqlConnectionEx(MainSettings.MySqlHost, MainSettings.MySqlPort, MainSettings.MySqlUser, MainSettings.MySqlPassword, MainSettings.MySqlDatabase);

            string mysqlErr;
            if (!cn.TryOpen(out mysqlErr))
            {
                cn.Close();
                return null;
            }

            return cn;
        }

        #endregion


        #region Private support methods

        /// <summary>
        /// Every notification is dropped while cancelUpload is true, which covers the time before
        /// Upload starts and after CancelUpload.
        /// </summary>
        void NotifyPropertyChanged(String info)
        {
            // check to return on cancel
            if (cancelUpload) return;

            if (UploadFaceCloudEvent != null)
            {
                UploadFaceCloudEvent(this, new PropertyChangedEventArgs(info));
            }
        }

        #endregion


        // set to true initially, to ignore notifycations until start upload
        bool cancelUpload = true;

        /// <summary>
        /// Message of the last failed step, exposed through UploadError.
        /// </summary>
        string uploadError;

        /// <summary>
        /// Upper progress bound of the current stage, used to scale and clamp thumbnail byte
        /// progress.
        /// </summary>
        int stepProgress;
    }
}
