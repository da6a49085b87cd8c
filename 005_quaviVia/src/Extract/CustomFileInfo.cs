using System;

namespace quaviVia.Extract
{
    /// <summary>
    /// What ExtractCustomFile.CheckFile read from a file name; the other fields are set only when
    /// isCustomFile.
    /// </summary>
    public class CustomFileInfo
    {
        public bool isCustomFile;
        public string serialNumber = string.Empty;
        public DateTime recordDate;
        public int fileTypeID;
    }
}
