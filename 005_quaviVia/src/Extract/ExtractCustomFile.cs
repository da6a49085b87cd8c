using System;
using System.Collections.Generic;
using System.IO;

namespace quaviVia.Extract
{
    /// <summary>
    /// Custom files are files of the types configured in the database (an id and an extension),
    /// named as the events: SERIAL_yyyyMMdd_HHmmss.EXTENSION. The types are registered once for
    /// the whole process and may be registered again.
    /// </summary>
    public static class ExtractCustomFile
    {
        #region fields

        private static Dictionary<string, int> fileTypes = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        private static object fileTypesLock = new object();

        #endregion

        #region Public methods

        public static void Reset()
        {
            lock (fileTypesLock)
            {
                fileTypes.Clear();
            }
        }

        /// <summary>
        /// The extension may be given with or without its dot; registering it again replaces its id.
        /// </summary>
        public static void AddFileType(int typeID, string extension)
        {
            extension = (extension ?? string.Empty).Trim().TrimStart('.');
            if (extension == string.Empty)
            {
                return;
            }
            lock (fileTypesLock)
            {
                fileTypes[extension] = typeID;
            }
        }

        public static bool IsCustomFile(string fileName)
        {
            return CheckFile(fileName, string.Empty).isCustomFile;
        }

        /// <summary>
        /// With a serial number given, the name must carry that one (in any case).
        /// </summary>
        public static CustomFileInfo CheckFile(string fileName, string serialNumber)
        {
            CustomFileInfo info = new CustomFileInfo();
            int typeID;
            string extension = Path.GetExtension(fileName).TrimStart('.');
            lock (fileTypesLock)
            {
                if (!fileTypes.TryGetValue(extension, out typeID))
                {
                    return info;
                }
            }

            string serial = string.Empty;
            DateTime recordDate = DateTime.MinValue;
            if (!ExtractFile.ExtractFromFileName(fileName, ref serial, ref recordDate))
            {
                return info;
            }
            if (!string.IsNullOrEmpty(serialNumber) && !string.Equals(serial, serialNumber, StringComparison.OrdinalIgnoreCase))
            {
                return info;
            }

            info.isCustomFile = true;
            info.serialNumber = serial;
            info.recordDate = recordDate;
            info.fileTypeID = typeID;
            return info;
        }

        #endregion
    }
}
