/*
 * Holds one queued upload of an event or GPS recording taken from a database row. The protected
 * static Create fills a caller-supplied instance from that row. It checks the type code, builds
 * the local path from the configured folder plus serial number and file name, and reads the file's
 * size. Progress and UploadStatus raise PropertyChanged for listeners until CancelUpload sets its
 * flag, after which nothing is raised. SaveLocalDatabase hands the upload ID, a type word and a
 * delete flag to DbUploadBaseStation, and DeleteFile removes the local file and, for events, a
 * same-named .jpg beside it.
 */
using System;
using System.Collections.Generic;
using quaviVia.Settings;
using System.IO;
using quaviVia.Extract;
using System.Data;
using System.ComponentModel;

namespace telbeZo.Models.DrivePad.UploadBaseStation
{
    class UploadFileBase : INotifyPropertyChanged
    {
        /// <summary>
        /// The numbers match the "upload_type" column codes tested in Create; a row with any other
        /// code is rejected.
        /// </summary>
        public enum UploadFileType
        {
            Event = 1,
            Gps = 2
        }

        /// <summary>
        /// Create resets an item to None; further states are set through the protected UploadStatus
        /// setter.
        /// </summary>
        public enum UploadStatusType
        {
            None = 0,
            Uploading,
            UploadSucceded,
            UploadFailed
        }
        
        protected UploadFileType fileType;
        protected UploadStatusType uploadStatus;
        protected string fileName;
        protected string localPath;
        protected string remotePath;
        protected long fileLength;
        protected string fileDescription;
        protected string serialNumber;
        protected string vehicle;
        protected string targetLocationUid;
        protected string targetLocationName;
        protected int uploadID;
        protected int progress;
        protected string uploadError;
        /// <summary>
        /// Set only by CancelUpload and never cleared here; once true, NotifyPropertyChanged raises
        /// no more events.
        /// </summary>
        protected bool cancelUpload;

        public event PropertyChangedEventHandler PropertyChanged;

        public UploadFileType FileType
        {
            get
            {
                return fileType;
            }
        }

        public string FileDescription
        {
            get
            {
                return fileDescription;
            }
        }

        public string Name
        {
            get
            {
                return fileName;
            }
        }

        public long Length
        {
            get
            {
                return fileLength;
            }
        }

        public string Device
        {
            get
            {
                return serialNumber;
            }
        }

        public string Vehicle
        {
            get
            {
                return vehicle;
            }
        }

        public string Location
        {
            get
            {
                return targetLocationName;
            }
        }

        /// <summary>
        /// The setter notifies listeners, but Create writes the field directly, so resetting it to
        /// zero there raises no event.
        /// </summary>
        public int Progress
        {
            get
            {
                return progress;
            }
            protected set
            {
                progress = value;
                NotifyPropertyChanged("Progress");
            }
        }

        public UploadStatusType UploadStatus
        {
            get
            {
                return uploadStatus;
            }
            protected set
            {
                uploadStatus = value;
                NotifyPropertyChanged("UploadStatus");
            }
        }

        public string UploadError
        {
            get
            {
                return uploadError;
            }
        }

        /// <summary>
        /// In this class the flag only silences property notifications.
        /// </summary>
        public void CancelUpload()
        {
            cancelUpload = true;
        }


        /// <summary>
        /// Returns false for an unknown type code, a missing file or an unreadable length, and in
        /// the last two cases the item is already partly filled. For example, type 2 with serial
        /// "A1" and name "x.dat" gives the GPS folder setting followed by "A1\x.dat". No separator
        /// is added after the folder setting, so it must end with one.
        /// </summary>
        protected static bool Create(UploadFileBase item, DataRow Line, bool applyTargetLocation)
        {
            int fileTypeInt;
            string eventTypeString;
            
            fileTypeInt = (int)(DataRowExt.GetValue<int>(Line, "upload_type"));

            if (fileTypeInt != (int)(UploadFileType.Event) &&
                fileTypeInt != (int)(UploadFileType.Gps))
            {
                return false;
            }

            item.serialNumber = DataRowExt.GetText(Line, "serial_number");
            item.fileName = DataRowExt.GetText(Line, "upload_filename");

            if (fileTypeInt == (int)(UploadFileType.Event))
            {
                item.fileType = UploadFileType.Event;
                item.localPath = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + item.serialNumber + "\\" + item.fileName;

                eventTypeString = string.Empty;
                // If no event type can be read from the name, fileDescription keeps its previous
                // value, which is null on a new instance.
                if (ExtractFile.ExtractEventTypeFromFileName(item.fileName, ref eventTypeString))
                {
                    item.fileDescription = eventTypeString;
                }
            }
            else
            {
                item.fileType = UploadFileType.Gps;
                item.localPath = PathSettingsExt.GetSettings(PathSettings.GpsFolder) + item.serialNumber + "\\" + item.fileName;
                item.fileDescription = "Gps";
            }

            if (!File.Exists(item.localPath))
            {
                return false;
            }

            try
            {
                item.fileLength = new FileInfo(item.localPath).Length;
            }
            catch
            {
                return false;
            }

            // When not applied, the target fields are left as they were, so Location stays null on
            // a new instance.
            if (applyTargetLocation)
            {
                item.targetLocationUid = DataRowExt.GetText(Line, "target_location_uid");
                item.targetLocationName = DataRowExt.GetText(Line, "target_location_name");
            }

            item.vehicle = DataRowExt.GetText(Line, "vehicle_name");
            // Unlike the checks above, a missing upload_id throws here instead of returning false.
            item.uploadID = DataRowExt.GetValue<int>(Line, "upload_id").Value;
            item.progress = 0;
            item.uploadStatus = UploadStatusType.None;

            return true;
        }

        /// <summary>
        /// Sends the upload ID, then "event" or "gps", then forceDelete, in that order.
        /// SaveUploadData receives the list positionally, and its result and error text are
        /// returned unchanged.
        /// </summary>
        protected bool SaveLocalDatabase(bool forceDelete, out string error)
        {
            List<object> SaveParameters = new List<object>();
            SaveParameters.Add(uploadID);

            if (fileType == UploadFileType.Event)
            {
                SaveParameters.Add("event");
            }
            else
            {
                SaveParameters.Add("gps");
            }

            SaveParameters.Add(forceDelete);

            return DbUploadBaseStation.SaveUploadData(SaveParameters, out error);
        }

        /// <summary>
        /// Returns false only if deleting the main file throws. Failure to find or remove the
        /// thumbnail still counts as success.
        /// </summary>
        protected bool DeleteFile()
        {
            try
            {
                File.Delete(localPath);
            }
            catch
            {
                return false;
            }

            // delete icon
            if (fileType == UploadFileType.Event)
            {
                string mediaExtension;
                string imgFile;

                try
                {
                    mediaExtension = new FileInfo(localPath).Extension;
                    // The thumbnail is the same path with the media extension swapped, e.g.
                    // "a.mp4" becomes "a.jpg".
                    imgFile = localPath.Replace(mediaExtension, ".jpg");
                }
                catch
                {
                    return true;
                }

                try
                {
                    if (File.Exists(imgFile))
                    {
                        File.Delete(imgFile);
                    }
                }
                catch
                {

                }
            }

            return true;
        }

        /// <summary>
        /// Events are dropped once the upload is cancelled, even if a subclass keeps changing
        /// Progress or UploadStatus.
        /// </summary>
        protected void NotifyPropertyChanged(string info)
        {
            if (cancelUpload)
            {
                return;
            }

            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
        }
    }
}
