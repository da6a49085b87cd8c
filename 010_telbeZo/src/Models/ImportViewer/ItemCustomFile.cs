/*
 * Represents a custom utility file recognised by its name through ExtractCustomFile.CheckFile. The
 * serial and record date come from that same check.
 */
using System;
using System.IO;
using quaviVia.Extract;
using telbeZo.Common;
using telbeZo.Properties;

namespace telbeZo.Models.ImportViewer
{
    internal class ItemCustomFile : ItemBase
    {
        private DateTime? recordDate = null;

        public override string ItemName
        {
            get { return "Utility File"; }
        }

        public override DateTime? StartDateUtc
        {
            get
            {
                if (recordDate.HasValue)
                {
                    // Dates in 2000 or earlier, or three or more days past the current local time,
                    // are treated as unknown. For example, a 1999 record date shows no start date.
                    if (recordDate.Value.Year <= 2000)
                        return null;

                    if (recordDate >= DateTime.Now.AddDays(3))
                        return null;

                    return recordDate;
                }

                return null;
            }
        }

        private ItemCustomFile(FileInfo fi, string deviceSerial)
            : base(fi, deviceSerial)
        {
        }

        /// <summary>
        /// Returns null for names the checker rejects. Otherwise the item is always valid, because
        /// no file content is read.
        /// </summary>
        public static ItemCustomFile Create(FileInfo fi)
        {
            // If it is not in the expected file name format, ignore it.
            CustomFileInfo headerInfo = ExtractCustomFile.CheckFile(fi.Name, "");
            if (!headerInfo.isCustomFile)
            {
                return null;
            }

            return new ItemCustomFile(fi, headerInfo.serialNumber)
            {
                recordDate = headerInfo.recordDate,
                isValid = true
            };
        }

        /// <summary>
        /// Runs the same name check as Create without building an item.
        /// </summary>
        public static bool IsValidItem(FileInfo fi)
        {
            CustomFileInfo headerInfo = ExtractCustomFile.CheckFile(fi.Name, "");
            return headerInfo.isCustomFile;
        }
    }
}
