/*
 * Wraps either an event import or a GPS import, picked once by the constructor's isEvent flag, so
 * only one of the two fields is set and both DoImport and LastError forward to it.
 */
namespace caltaVel.Import {
    internal class ImportFile {

        #region members

        private ImportEvent importEvent;
        private ImportGps importGps;

        #endregion

        #region public

        public string LastError {
            get {
                if (importEvent != null) return importEvent.LastError;
                if (importGps != null) return importGps.LastError;
                return string.Empty;
            }
        }

        public ImportFile(string filePath, bool isEvent) {
            if (isEvent) importEvent = new ImportEvent(filePath);
            else importGps = new ImportGps(filePath);
        }

        public bool DoImport() {
            if (importEvent != null) return importEvent.DoImport();
            else return importGps.DoImport();
        }

        #endregion
    }
}
