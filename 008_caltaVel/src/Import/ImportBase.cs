/*
 * Holds the steps shared by the importers of one uploaded file. DoImport reads the file's name,
 * size and extension, then calls three overridable steps in order and stops at the first one that
 * returns false. Each step records its failure text in lastError, which callers read after a false
 * result. GetDatabaseInfo(bool) runs the lookup procedure and hands the first row to the subclass,
 * and GetDirectoryName gives the file's folder for extracted output.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using quaviVia.DatabaseSql;
using quaviVia.Settings;

namespace caltaVel.Import {

    internal class ImportBase {

        #region members

        protected string fileName;
        protected string filePath;
        protected long fileSize;
        protected string fileExtension;

        protected string serialNumber;
        protected int deviceID;
        protected int vehicleID;
        protected string lastError;

        #endregion

        #region public

        public string LastError {
            get { return lastError; }
        }

        public ImportBase(string filePath) {
            fileName = string.Empty;
            this.filePath = filePath;
            fileExtension = string.Empty;

            serialNumber = string.Empty;
            lastError = string.Empty;
        }

        /// <summary>
        /// ExtractFileName must come first because the later steps use fileName, fileSize and
        /// fileExtension. The base versions of the other three steps return false, so a subclass
        /// that does not override all of them always fails.
        /// </summary>
        public virtual bool DoImport() {
            if (!ExtractFileName()) return false;
            if (!ExtractFromFileName()) return false;
            if (!GetDatabaseInfo()) return false;
            if (!DecryptAndSave()) return false;

            return true;
        }

        #endregion

        #region protected

        protected virtual bool ExtractFromFileName() {
            return false;
        }

        protected virtual bool GetDatabaseInfo() {
            return false;
        }

        /// <summary>
        /// Passes 1 or 4 as the first parameter, then the file name and serial number. On success
        /// the caller owns the row's DataSet and must dispose it; on any failure the set is
        /// disposed here and null is returned, with the message prefixed by the procedure name.
        /// </summary>
        protected DataRow GetDatabaseInfo(bool isEvent) {
            List<object> objs = new List<object>();
            if (isEvent) objs.Add(1);
            else objs.Add(4);
            objs.Add(fileName);
            objs.Add(serialNumber);

            DataRow drData = null;
            DataSet dsData = null;
            try {
                dsData = Database.ExecuteDataSet("CC_Import_GetInfo", objs.ToArray());
                if (dsData.Tables.Count == 0) throw new Exception("invalid data table");

                DataTable dtData = dsData.Tables[0];
                if (dtData.Rows.Count == 0) throw new Exception("invalid data line");

                drData = dtData.Rows[0];

            } catch (Exception ex) {
                lastError = "CC_Import_GetInfo---" + ex.Message;
                if (dsData != null) {
                    dsData.Clear();
                    dsData.Dispose();
                }
                return null;
            }

            return drData;
        }

        protected virtual bool DecryptAndSave() {
            return false;
        }

        /// <summary>
        /// Returns string.Empty with lastError set on failure; for a file at C:\in\a.133 on Windows
        /// the result is C:\in\.
        /// </summary>
        protected string GetDirectoryName() {
            try {
                FileInfo fiFile = new FileInfo(filePath);
                string directory = fiFile.DirectoryName;
                // Adds a trailing separator so file names can be appended directly.
                if (directory[directory.Length - 1] != Path.DirectorySeparatorChar) directory += Path.DirectorySeparatorChar;

                return directory;
            } catch (Exception ex) {
                lastError = ex.Message;
                return string.Empty;
            }
        }

        #endregion

        #region private

        private bool ExtractFileName() {
            if (!File.Exists(filePath)) {
                lastError = "Path: " + filePath + " not found";
                return false;
            }

            try {
                FileInfo fiFile = new FileInfo(filePath);
                fileName = fiFile.Name;
                fileSize = fiFile.Length;
                // Drops the dot, so "clip.133" gives "133".
                fileExtension = fiFile.Extension.Replace(".", "");
            } catch (Exception ex) {
                lastError = ex.Message;
                return false;
            }

            return true;
        }

        #endregion
    }
}
