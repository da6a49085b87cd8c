/*
 * Wraps a file to be attached to an email. It records the file's path, name and extension when
 * built, and on request deletes the file along with its folder once that folder holds no other
 * files.
 */
using System;
using System.IO;
using System.Linq;

namespace telbeZo.Models.Email
{
    internal class EmailAttachment
    {
        public string AttachmentPath
        {
            get { return attachmentPath; }
        }

        public string AttachmentName
        {
            get { return attachmentName; }
        }

        public string Extension
        {
            get { return extension; }
        }


        protected string attachmentPath = string.Empty;
        protected string attachmentName = string.Empty;
        protected string extension = string.Empty;

        public EmailAttachment(string attachmentPath)
        {
            ChechPath(attachmentPath);
        }

        public virtual void DeleteAttachment()
        {
            DeleteAttachment(attachmentPath);
        }

        /// <summary>
        /// Runs from the constructor, so an override runs during construction. A blank or missing
        /// path leaves all three values empty. If reading the file info throws, the path is kept
        /// and the error is ignored.
        /// </summary>
        protected virtual void ChechPath(string path)
        {
            if (path == string.Empty)
                return;

            if (!File.Exists(path))
                return;

            attachmentPath = path;
            try
            {
                FileInfo fi = new FileInfo(attachmentPath);
                attachmentName = fi.Name;
                extension = fi.Extension;
            }
            catch
            {
            }
        }
        /// <summary>
        /// Deletes the file, then the folder that held it if no files remain there. Any exception
        /// is ignored, including the one Delete throws when the folder still holds subfolders.
        /// </summary>
        protected void DeleteAttachment(string attachmentPath)
        {
            if (attachmentPath == string.Empty)
                return;

            if (!File.Exists(attachmentPath))
                return;

            try
            {
                FileInfo fi = new FileInfo(attachmentPath);
                DirectoryInfo di = fi.Directory;

                File.Delete(attachmentPath);

                if (di.GetFiles().Count() == 0)
                    di.Delete();
            }
            catch
            {
            }
        }
    }
}
