using System;
using System.Threading.Tasks;
using System.IO;
using System.Collections.Generic;
using System.Data;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.DataSets;
using telbeZo.Models.Terminal.BaseStation;
using telbeZo.Modules.Terminal.BaseStation;
using System.Drawing;
using System.Diagnostics;

namespace telbeZo.Models.Attachments
{
    /// <summary>
    /// Attachment model
    /// </summary>
    public class AttachmentModel : BaseModel
    {
        internal delegate void OnLoadAttachedImageHandler(Image img);

        /// <summary>
        /// Declaring an event to be used on CreateThumbnail method
        /// </summary>
        internal event OnLoadAttachedImageHandler OnLoadAttachedImage;

        /// <summary>
        /// Last error found by the model class
        /// </summary>
        private string lastError;

        /// <summary>
        /// Primary key id of the entity that is linked to the attachements
        /// </summary>
        internal int entityID { get; set; }

        /// <summary>
        /// ентity type id that will be assigned to every attachment by this particular
        /// attachment model, as the attachmnet system is a generic (no table) one, this id is required
        /// to made queries according to an entity
        /// </summary>
        internal EntityAttachmentType entityType { private get; set; }

        /// <summary>
        /// Last error found by the model class
        /// </summary>
        internal string LastError
        {
            get
            {
                return lastError;
            }
        }

        /// <summary>
        /// Table of the entity attachments
        /// </summary>
        internal DataTable AttachmentSource
        {
            get
            {
                return this.DataSource.Tables["attachments"];
            }
        }

        #region Size Properties

        /// <summary>
        /// Gets max MB per attachment
        /// </summary>
        internal decimal maxAttachmentFile
        {
            get
            {
                return MainSettings.AttachmentMaxSizePerFileMB;
            }
        }

        /// <summary>
        /// Gets max MB for all attachments per entity allowed
        /// </summary>
        internal decimal maxAttachmentTotal
        {
            get
            {
                return MainSettings.AttachmentMaxSizeTotalMB;
            }
        }

        /// <summary>
        /// Send the remaining space for attachments
        /// </summary>
        internal decimal remainingSpace { get; private set; }

        #endregion

        /// <summary>
        /// Constructor with no parameters, for the invocation using reflection
        /// </summary>
        public AttachmentModel()
        {
            this.DataSource = new DataSets.Attachments();
            this.entityID = 0;
            this.lastError = string.Empty;
            this.remainingSpace = 0;
        }

        /// <summary>
        /// Constructor to create an instance of an attachment model for a specific entity type
        /// </summary>
        internal AttachmentModel(int entityID, EntityAttachmentType entityType)
        {
            this.DataSource = new DataSets.Attachments();
            this.entityID = entityID;
            this.entityType = entityType;
            this.lastError = string.Empty;
            this.remainingSpace = 0;
        }

        #region Load methods

        /// <summary>
        /// Loads all the attachment for a specific entity ID in the overriden LoadingData method
        /// </summary>
        /// <param name="param">Input Parameter object</param>
        /// <returns></returns>
        protected override bool LoadingData(object param = null)
        {
            //Reseting the variables
            remainingSpace = 0;

            DataTable dtUsed = this.DataSource.Tables["attachments_info"];

            List<DataTable> TableList = new List<DataTable>();
            TableList.Add(AttachmentSource);
            TableList.Add(dtUsed);
            List<object> DbList = new List<object>();
            DbList.Add(entityID);
            DbList.Add(entityType);
            DbAttachments.LoadAttachments(TableList, DbList);

            //Calculate the remaining space allowed for attachments
            if (dtUsed.Rows.Count > 0)
            {
                // The usage row holds the total already used for this entity and type. Without it
                // remainingSpace stays 0, so every non-thumbnail insert fails the space check
                // until a usage row is loaded.
                decimal? totalUsed = dtUsed.Rows[0].GetValue<decimal>("total_attachment_size");
                // Clamped at zero so an entity already over the limit reports no space rather than
                // a negative value. For example, a 10 MB limit with 12.5 MB used gives 0, not
                // -2.5.
                this.remainingSpace = Math.Max(maxAttachmentTotal - totalUsed.Value, 0);
            }

            return true;
        }

        #endregion

        #region Attachment files and Thumbnails

        /// <summary>
        /// Inserts the attachment into database and to the right filesystem location
        /// </summary>
        /// <param name="isThumbnail">Indicates whether the image is an attachment thumbnail.</param>
        /// <returns></returns>
        internal bool InsertAttachment(bool isThumbnail, string filePath)
        {
            //Check the entity ID to save
            if (entityID == 0)
                return false;

            //Checking the size only to non thumbnail attachments
            if (!isThumbnail)
            {
                // The size checks throw only to reach the shared catch, which stores the message
                // in lastError and returns false before anything is written to the database.
                try
                {
                    //Calculate size on MB
                    FileInfo fInfo = new FileInfo(filePath);
                    // Converts bytes to MB so it can be compared with the MB settings. For
                    // example, 3,145,728 bytes / 1024 / 1024 = 3.00 MB.
                    decimal fileSize = fInfo.Length.ToDecimal() / 1024 / 1024;

                    if (fileSize > this.maxAttachmentFile)
                    {
                        string msg = "The size of the upload file (" + fileSize.ToString("N2")
                                   + " MB) is higher than the max size available for a file.";
                        throw new Exception(msg);
                    }
                    // remainingSpace is only set by LoadingData, so the data must be loaded before
                    // inserting. Otherwise the 0 set by the constructor rejects any file larger
                    // than 0 MB.
                    if (fileSize > this.remainingSpace)
                    {
                        string msg = "The size of the upload file (" + fileSize.ToString("N2")
                                   + " MB) is higher than the remaining space available for attachments.";
                        throw new Exception(msg);
                    }
                }
                catch (Exception ex)
                {
                    this.lastError = ex.Message;
                    return false;
                }
            }

            //Inserting in DB
            int attachmentID;
            string attachmentName;
            // The database row is created first because it supplies the stored file name. If the
            // later copy or upload fails, the row is deleted again below.
            if (!DbAttachments.InsertAttachment(entityID, entityType, isThumbnail, filePath
                                                , out attachmentID, out attachmentName, out this.lastError))
                return false;

            //Copiyng the attchment to the FS
            bool returnOK = true;
            // A base station keeps attachments in its own local folder. Other installations
            // transfer the file to the base station instead.
            if (!GlobalSettings.C_IS_BASE_STATION)
            {
                // The wait form is closed first because the transfer shows its own modal dialog.
                WaitManager.CloseForm();
                returnOK = UploadServerAttachment(filePath, attachmentName);
            }
            else
            {
                //Copying to the local folder specified in global settings
                string folderPath = PathSettingsExt.GetSettings(PathSettings.DocumentsFolder);
                if (!Directory.Exists(folderPath))
                {
                    try
                    {
                        Directory.CreateDirectory(folderPath);
                    }
                    catch (Exception ex)
                    {
                        this.lastError = ex.Message;
                        returnOK = false;
                    }
                }

                if (returnOK)
                {
                    // The path is built by plain concatenation, so the configured folder must
                    // already end with a path separator.
                    string localPath = folderPath + attachmentName;
                    try
                    {
                        // Overwrite is allowed, so an existing file with the database-assigned
                        // name is replaced.
                        System.IO.File.Copy(filePath, localPath, true);
                    }
                    catch (Exception ex)
                    {
                        this.lastError = ex.Message;
                        returnOK = false;
                    }
                }
            }

            //If it was not possible to complete the attchment copying or upload successfully, delete the database entry
            if (!returnOK)
                DbAttachments.DeleteAttachment(attachmentID);

            return returnOK;
        }

        /// <summary>
        /// Deletes an attached file from the model and database, both images and attachment files.
        /// Cannot delete from the grid as some bugs happened, also it reloads the grid and does not allows it
        /// to be in edit state at the same time that is deleting.
        /// </summary>
        internal bool DeleteAttachment(int attachmentID)
        {
            //Delete the database
            string attachmentFileName = DbAttachments.DeleteAttachment(attachmentID);
            this.lastError = attachmentFileName == string.Empty ? BaseDb.LastError : string.Empty;
            // An empty name means the database deleted nothing or could not be read, so no file
            // removal is attempted.
            if (attachmentFileName != string.Empty)
            {
                if (!GlobalSettings.C_IS_BASE_STATION)
                {
                    //Delete to the server
                    WaitManager.CloseForm();
                    List<string> filelist = new List<string>();
                    filelist.Add(attachmentFileName);
                    this.DeleteServerAttachment(filelist);
                }
                else
                {
                    //Delete to the local folder
                    this.DeleteLocalAttachment(attachmentFileName);
                }
            }
            return attachmentFileName != string.Empty;
        }

        /// <summary>
        /// Deletes all the atachment for the current model open, and includes normal and thumbnail files
        /// </summary>
        internal void DeleteAllAtachments()
        {
            // An entityID of 0 means no entity is bound to this model, so the deletion is skipped
            // rather than run against id 0.
            if (entityID == 0)
                return;

            List<string> fileList = DbAttachments.DeleteAllAttachments(entityID, entityType);
            if (fileList.Count == 0)
                return;

            if (!GlobalSettings.C_IS_BASE_STATION)
            {
                //Delete to the server
                WaitManager.CloseForm();
                this.DeleteServerAttachment(fileList);
            }
            else
            {
                //Delete to the local folder
                foreach (string fileName in fileList)
                    this.DeleteLocalAttachment(fileName);
            }
        }


        /// <summary>
        /// Open an image attachment for its visualization (normally a thumbnail)
        /// </summary>
        /// <param name="attachmentID"></param>
        internal void OpenAttachmentImage(int attachmentID, bool runAsync)
        {
            //Run Async
            if (runAsync)
            {
                // LongRunning requests a dedicated thread because the thumbnail load may block on
                // a network transfer.
                Task<Image> task = System.Threading.Tasks.Task.Factory.StartNew<Image>(() =>
                {
                    //Loading the image
                    Image retImg = null;

                    //Finding the image to dwonload
                    string imageFile = DbAttachments.GetAttachmentFile(attachmentID);
                    if (imageFile == string.Empty)
                        return retImg;

                    //If is at the server, download from server
                    if (!GlobalSettings.C_IS_BASE_STATION)
                        retImg = DownloadServerThumbnail(imageFile);
                    else
                        retImg = DownloadLocalThumbnail(imageFile);

                    return retImg;

                }, TaskCreationOptions.LongRunning);

                //Assigning result
                task.ContinueWith((task_) =>
                {
                    // The event receives null when the file is not found or cannot be decoded as
                    // an image. Subscribers must handle null.
                    if (OnLoadAttachedImage != null)
                        OnLoadAttachedImage(task_.Result);
                });
            }
            else
            {
                //Loading the image
                Image retImg = null;

                //Finding the image to dwonload
                string imageFile = DbAttachments.GetAttachmentFile(attachmentID);
                if (imageFile != string.Empty)
                {
                    //If is at the server, download from server
                    if (!GlobalSettings.C_IS_BASE_STATION)
                        retImg = DownloadServerThumbnail(imageFile);
                    else
                        retImg = DownloadLocalThumbnail(imageFile);
                }

                //Assign event
                if (OnLoadAttachedImage != null)
                    OnLoadAttachedImage(retImg);
            }
        }

        /// <summary>
        /// Downloads from a Site Manager the file attached; if it's a base station, simply copies the local in the Base Station file,
        /// returns the last error description found
        /// </summary>
        /// <returns></returns>
        internal bool OpenAttachmentFile(int attachmentID, string localFolder, string localFileName, bool openFile)
        {
            //Get the attached file name
            string serverFile = DbAttachments.GetAttachmentFile(attachmentID);
            // An empty name covers both a missing row and a failed query, and both are reported as
            // a removed file.
            if (serverFile == string.Empty)
            {
                this.lastError = "The selected file has been removed";
                return false;
            }

            //Download from the server
            if (!GlobalSettings.C_IS_BASE_STATION)
            {
                WaitManager.CloseForm();
                if (!this.DownloadServerAttachment(localFolder, localFileName, serverFile))
                    return false;
            }
            else
            {
                //Downlading from the local folder
                if (!System.IO.Directory.Exists(localFolder))
                {
                    try
                    {
                        System.IO.Directory.CreateDirectory(localFolder);
                    }
                    catch (Exception ex)
                    {
                        this.lastError = ex.Message;
                        return false;
                    }
                }
                string serverPath = PathSettingsExt.GetSettings(PathSettings.DocumentsFolder) + serverFile;
                // localFolder must end with a separator, because it is concatenated with the file
                // name as-is.
                string localPath = localFolder + localFileName;
                try
                {
                    System.IO.File.Copy(serverPath, localPath, true);
                }
                catch (Exception ex)
                {
                    this.lastError = ex.Message;
                    return false;
                }
            }

            //Open the file
            if (openFile)
            {
                string filePath = localFolder + localFileName;
                // Opening is skipped silently if the copy or transfer left no file at this path.
                if (System.IO.File.Exists(filePath))
                {
                    try
                    {
                        // If the shell cannot start the file, for example when no program is
                        // associated with it, the fallback passes it to Explorer instead.
                        Process.Start(filePath);
                    }
                    catch
                    {
                        ProcessStartInfo psi = new ProcessStartInfo();
                        psi.FileName = "explorer.exe";//Let the Windows shell open the file
                        psi.Arguments = filePath;
                        Process.Start(psi);
                    }
                }
            }

            return true;
        }


        #endregion

        #region File transfers

        /// <summary>
        /// Uploads a file to the server with BS
        /// </summary>
        /// <param name="filePath"></param>
        /// <param name="serverFileName"></param>
        private bool UploadServerAttachment(string filePath, string serverFileName)
        {
            //Gettings file info
            string localFolder = string.Empty;
            string localFileName = string.Empty;
            try
            {
                // A trailing backslash is appended because the transfer and the local copy paths
                // concatenate the folder and the file name.
                localFolder = Path.GetDirectoryName(filePath) + "\\";
                localFileName = Path.GetFileName(filePath);
            }
            catch
            {
                return false;
            }

            return DownloadUploadServerAttachment(localFolder, localFileName, serverFileName, false);
        }

        /// <summary>
        /// Download file from the server
        /// </summary>
        /// <param name="localFolder"></param>
        /// <param name="localFileName"></param>
        /// <param name="serverFileName"></param>
        /// <returns></returns>
        private bool DownloadServerAttachment(string localFolder, string localFileName, string serverFileName)
        {
            return DownloadUploadServerAttachment(localFolder, localFileName, serverFileName, true);
        }

        /// <summary>
        /// Uploads or download a file from the base station
        /// </summary>
        /// <param name="isDownloading"></param>
        /// <returns></returns>
        private bool DownloadUploadServerAttachment(string localFolder, string localFileName
                                                  , string serverFileName, bool isDownloading)
        {
            //Create transfer list
            List<TransferInfoFile> FileTransferList = new List<TransferInfoFile>();
            FileTransferList.Add(new TransferInfoFile(serverFileName, localFolder, localFileName
                                               , FileTransferType.Document, isDownloading));

            // The transfer runs inside a modal dialog. The result is read afterwards from the
            // static TransferOK flag, so concurrent transfers would share that single flag.
            UCTerminalTransfer uc = new UCTerminalTransfer();
            uc.FileTransferList = FileTransferList;
            uc.IpAddress = MainSettings.BaseStationHost;
            uc.Port = MainSettings.BaseStationPortTerminals;
            uc.OnTransitionCompleted();
            uc.ShowDialog();

            // The outcome is taken from shared static state, not from this particular instance.
            return UCTerminalTransfer.TransferOK;
        }

        /// <summary>
        /// Downloads the thumbnail information from a remote BST and converts into an image
        /// </summary>
        /// <param name="imageFileName"></param>
        /// <returns></returns>
        private Image DownloadServerThumbnail(string imageFileName)
        {
            Image imgReturn = null;

            //Downloading the file as a stream to local memory
            TransferInfoStream stream_ = new TransferInfoStream(imageFileName);
            TransferModel trModel = new TransferModel();
            trModel.IpAddress = MainSettings.BaseStationHost;
            trModel.Port = MainSettings.BaseStationPortTerminals;
            // false is passed as the last argument here. After the transfer, a null localStream is
            // treated as "no image".
            trModel.TransferStream(stream_, false);

            //Assigning the down loaded file to the image
            if (stream_.localStream != null)
            {
                try
                {
                    // Decode failures are swallowed so that a bad file yields a null image instead
                    // of an exception.
                    using (Image decoded = Image.FromStream(stream_.localStream))
                        imgReturn = new Bitmap(decoded);
                }
                catch { }
                // The stream is closed right after decoding, so the returned image no longer
                // depends on it.
                stream_.localStream.Close();
                stream_.localStream.Dispose();
            }

            return imgReturn;
        }

        /// <summary>
        /// Returns an image from a local (Base station) file source
        /// </summary>
        /// <param name="imageFileName"></param>
        /// <returns></returns>
        private Image DownloadLocalThumbnail(string imageFileName)
        {
            //Loading the image
            Image imageRet = null;

            //Finding the image to dwonload
            string localFilePath = PathSettingsExt.GetSettings(PathSettings.DocumentsFolder) + imageFileName;
            if (!System.IO.File.Exists(localFilePath))
                return imageRet;

            MemoryStream memStream = null;
            try
            {
                // The bytes are read into memory so the file on disk is not kept locked by the
                // Image, unlike Image.FromFile.
                memStream = new MemoryStream(System.IO.File.ReadAllBytes(localFilePath));
                using (Image decoded = Image.FromStream(memStream))
                    imageRet = new Bitmap(decoded);
            }
            catch { }

            //Releasing memory stream
            if (memStream != null)
            {
                memStream.Close();
                memStream.Dispose();
            }

            return imageRet;
        }


        /// <summary>
        /// Deletes a list of files from the server, used to delete attachment files both normak and thumbail
        /// </summary>
        /// <param name="ServerFileList"></param>
        private bool DeleteServerAttachment(List<string> ServerFileList)
        {
            UCTerminalTransfer uc = new UCTerminalTransfer();
            uc.FileDeleteList = ServerFileList;
            uc.IpAddress = MainSettings.BaseStationHost;
            uc.Port = MainSettings.BaseStationPortTerminals;
            uc.OnTransitionCompleted();
            uc.ShowDialog();

            return UCTerminalTransfer.TransferOK;
        }

        /// <summary>
        /// Deletes the local attachment, used to delete attachment files both normak and thumbail
        /// </summary>
        private bool DeleteLocalAttachment(string attachmentName)
        {
            //Validate the file.
            string folderPath = PathSettingsExt.GetSettings(PathSettings.DocumentsFolder);
            string filePath = folderPath + attachmentName;
            // Returns false for a missing file, so a caller cannot tell a missing file from a
            // failed delete.
            if (!System.IO.File.Exists(filePath))
                return false;

            try
            {
                //Deleting the main file
                System.IO.File.Delete(filePath);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion
        
    }
}
