/*
 * Represents a device log file. It is valid whenever its name yields a serial, and its text is
 * read on demand for the device log dialog.
 */
using System;
using System.IO;
using quaviVia.Extract;
using telbeZo.Common;
using telbeZo.Properties;

namespace telbeZo.Models.ImportViewer
{
    internal class ItemDeviceLog : ItemBase
    {
        public override string ItemName
        {
            get { return "Device Log"; }
        }

        public override string DeviceLog
        {
            get
            {
                string text = string.Empty;
                try
                {
                    // Reads the whole file on every access. Any read error yields an empty string
                    // instead of an exception.
                    text = File.ReadAllText(filePath);
                }
                catch
                {
                    text = string.Empty;
                }

                return text;
            }
        }

        private ItemDeviceLog(FileInfo fi, string deviceSerial)
            : base(fi, deviceSerial)
        {
        }

        public static ItemDeviceLog Create(FileInfo fi)
        {
            string serial = string.Empty;

            // Create does not repeat the .log extension or account-type checks, which live only in
            // IsValidItem.
            if (!ExtractFile.ExtractFromFileName(fi.Name, ref serial))
                return null;

            return new ItemDeviceLog(fi, serial)
            {
                isValid = true,
            };
        }

        public static bool IsValidItem(FileInfo fi)
        {
            // The extension match ignores case, so ".LOG" also passes.
            if (fi.Extension.ToLower() != ".log")
                return false;

            string serial = string.Empty;
            bool result = ExtractFile.ExtractFromFileName(fi.Name, ref serial);

            // Device logs are listed only for Brivedor user accounts.
            return result && (MainSettings.UserAccountType == UserAccountType.BrivedorUser);
        }
    }
}
