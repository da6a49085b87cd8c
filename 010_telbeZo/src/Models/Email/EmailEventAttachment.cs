/*
 * Extends the email attachment for event files with a compression flag, the path of a compressed
 * copy, sound and display options, and an id.
 */
using System;
using quaviVia.Extract;

namespace telbeZo.Models.Email
{
    internal class EmailEventAttachment: EmailAttachment
    {
        private bool applyCompression;
        public bool ApplyCompression
        {
            get { return applyCompression; }
        }

        private string compressedPath = string.Empty;
        public string CompressedPath
        {
            get { return compressedPath; }
            set { compressedPath = value; }
        }

        private bool enableSound = true;
        public bool EnableSound
        {
            get { return enableSound; }
            set { enableSound = value; }
        }

        private bool showInsideMovie = true;
        public bool ShowInsideMovie
        {
            get { return showInsideMovie; }
            set { showInsideMovie = value; }
        }

        private string brivedorID = string.Empty;
        public string BrivedorID
        {
            get { return brivedorID; }
            set { brivedorID = value; }
        }

        /// <summary>
        /// The extension is compared case-insensitively, so ".IDRV" also matches. A missing file
        /// has an empty extension and gives false.
        /// </summary>
        public bool IsContinousRecording
        {
            get { return extension.ToLower() == ".idrv"; }
        }


        public EmailEventAttachment(string attachmentPath)
            : base(attachmentPath)
        {
        }

        /// <summary>
        /// Deletes only the compressed copy, not the original file; if no compressed path is set,
        /// nothing is deleted.
        /// </summary>
        public override void DeleteAttachment()
        {
            DeleteAttachment(compressedPath);
        }

        /// <summary>
        /// Compression is decided only for a file the base check accepted. When it applies, the
        /// display name takes an .avi extension, so "clip.dat" becomes "clip.avi".
        /// </summary>
        protected override void ChechPath(string path)
        {
            base.ChechPath(path);

            if (attachmentPath == string.Empty)
                return;

            applyCompression = ExtractFile.IsBrivedorEvent(attachmentPath);
            if (applyCompression)
                attachmentName = attachmentName.Replace(extension, ".avi");
        }
    }
}
