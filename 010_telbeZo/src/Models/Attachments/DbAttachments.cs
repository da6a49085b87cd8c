using System;
using System.IO;
using System.Collections.Generic;
using System.Data;
using quaviVia.Settings;

namespace telbeZo.Models.Attachments
{
    /// <summary>
    /// Attachments database access, extended data base access layer
    /// </summary>
    class DbAttachments
    {

        /// <summary>
        /// Loads the attachments and their usage information for an entity
        /// </summary>
        /// <param name="TableList"></param>
        /// <param name="DbList"></param>
        /// <returns></returns>
        public static void LoadAttachments(List<DataTable> TableList, List<object> DbList)
        {
            // The view fills the tables in list order: attachment rows first, then the usage
            // summary. The parameters are the entity id and type, in that order.
            BaseDb.Load("CC_Attachments_View", TableList, DbList, true);
        }

        /// <summary>
        /// Inserts an attachment on database (normal file and thumbnail)
        /// </summary>
        /// <returns></returns>
        public static bool InsertAttachment(int entityID, EntityAttachmentType entityType, bool isThumbnail, string filePath
                                    , out int attachmentID, out string attachmentFileName, out string error)
        {
            attachmentID = 0;
            attachmentFileName = string.Empty;
            error = string.Empty;

            //Validating any given data
            if (!File.Exists(filePath))
            {
                // Checked before the database call so that no row is created for a file that
                // cannot be read.
                error = "The attached file does not exists";
                return false;
            }

            //Declaring file date
            string localFileName = string.Empty;
            long localFileSize = 0;

            //Getting the file source
            try
            {
                FileInfo fileInfo = new FileInfo(filePath);
                localFileName = fileInfo.Name;
                localFileSize = fileInfo.Length;
            }
            catch (Exception e_)
            {
                error = e_.Message;
                return false;
            }

            List<object> paramList = new List<object>();
            paramList.Add(MainSettings.UserID);
            paramList.Add(entityID);
            paramList.Add((int)entityType);
            paramList.Add(localFileName);
            // The size is sent in bytes, while the model checks limits in MB.
            paramList.Add(localFileSize);
            paramList.Add(isThumbnail);

            //Loading file information 
            IDataReader reader = BaseDb.LoadReader("CC_Attachments_Insert", paramList);
            // A null reader means the procedure failed, and BaseDb.LastError carries the reason.
            if (reader == null)
            {
                error = BaseDb.LastError;
                return false;
            }

            bool returnOK = true;
            try
            {
                //Reading response
                if (reader.Read())
                {
                    attachmentID = reader.GetValue(0).ToInteger();
                    attachmentFileName = reader.GetValue(1).ToString();
                }

                //Validating the return
                if (attachmentID == 0 || attachmentFileName == string.Empty)
                    throw new Exception("Bad attachment response from database.");
            }
            catch (Exception e_)
            {
                returnOK = false;
                error = e_.Message;
            }

            //closing connection
            reader.Close();
            reader.Dispose();

            return returnOK;
        }

        /// <summary>
        /// Selects the file atatched to a specific attachment row
        /// </summary>
        /// <param name="attachmentID"></param>
        /// <returns></returns>
        public static string GetAttachmentFile(int attachmentID)
        {
            //Creating and populating the return class
            string attachmentName = string.Empty;

            List<object> paramList = new List<object>();
            paramList.Add(attachmentID);

            //Loading the reader to read the attachment
            IDataReader reader = BaseDb.LoadReader("CC_Attachments_LoadFile", paramList);
            if (reader == null)
                return attachmentName;

            //Reading the attachment
            try
            {
                // Read errors are swallowed, so the caller sees an empty name exactly as if no row
                // existed.
                if (reader.Read())
                    attachmentName = reader.GetValue(0).ToString();
            }
            catch { }

            //releasing resources
            reader.Close();
            reader.Dispose();

            return attachmentName;
        }


        /// <summary>
        /// Deletes an specific attachment on dabatase
        /// </summary>
        /// <param name="attachmentID"></param>
        /// <returns></returns>
        public static string DeleteAttachment(int attachmentID)
        {
            //Creating and populating the return class
            string attachmentName = string.Empty;

            List<object> paramList = new List<object>();
            paramList.Add(MainSettings.UserID);
            paramList.Add(attachmentID);
            // The last two parameters are null for a single-attachment delete. The delete-all call
            // passes null for the id and fills these two instead, with entity id and type.
            paramList.Add(System.DBNull.Value);
            paramList.Add(System.DBNull.Value);

            //Loading the reader to delete the attachment
            IDataReader reader = BaseDb.LoadReader("CC_Attachments_Delete", paramList);
            if (reader == null)
                return attachmentName;

            //Reading the attachment
            try
            {
                if (reader.Read())
                    attachmentName = reader.GetValue(0).ToString();
            }
            catch { }

            //releasing resources
            reader.Close();
            reader.Dispose();

            return attachmentName;
        }

        /// <summary>
        /// Deletes all the attachments for a particular open site (database entity)
        /// </summary>
        /// <param name="entityID"></param>
        /// <returns></returns>
        public static List<string> DeleteAllAttachments(int entityID, EntityAttachmentType entityType)
        {
            //Creating and populating the return class
            List<string> fileList = new List<string>();

            //Params of CC_Attachments_Delete
            List<object> paramList = new List<object>();
            paramList.Add(MainSettings.UserID);
            // Same procedure as the single delete: a null attachment id together with the entity
            // id and type selects every attachment of the entity.
            paramList.Add(System.DBNull.Value);
            paramList.Add(entityID);
            paramList.Add((int)entityType);

            //Loading the reader with the updated attachment
            IDataReader reader = BaseDb.LoadReader("CC_Attachments_Delete", paramList);
            if (reader == null)
                return fileList;

            //Reading the attachment
            try
            {
                // Every row is read, so the list holds one file name for each deleted attachment.
                while (reader.Read())
                {
                    string removedFile = reader.GetValue(0).ToString();
                    if (removedFile != string.Empty)
                        fileList.Add(removedFile);
                }
            }
            catch { }

            //releasing resources
            reader.Close();
            reader.Dispose();

            return fileList;
        }

    }
}
