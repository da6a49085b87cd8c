/*
 * Chooses the importer for one downloaded file. Event files go to ImportEvent, with the row's
 * event ID as its fallback identifier, and all other files go to ImportGps. DoImport and LastError
 * pass straight through to whichever importer the constructor created.
 */
namespace cyneLio.DownloadPoint.Download
{
    class ImportFile
    {
        private ImportEvent importEvent;
        private ImportGps importGps;
        public string LastError
        {
            get
            {
                if (importEvent != null)
                {
                    return importEvent.LastError;
                }
                else if (importGps != null)
                {
                    return importGps.LastError;
                }
                return string.Empty;
            }
        }

        public ImportFile(string filePath, bool isEvent, string eventID)
        {
            if (isEvent)
            {
                importEvent = new ImportEvent(filePath, eventID);
            }
            else
            {
                importGps = new ImportGps(filePath);
            }
        }

        public bool DoImport()
        {
            if (importEvent != null)
            {
                return importEvent.DoImport();
            }
            return importGps.DoImport();
        }
    }
}
