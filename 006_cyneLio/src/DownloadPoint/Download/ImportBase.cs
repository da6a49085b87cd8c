/*
 * Shared import steps for one downloaded file. DoImport reads the file's name, size and extension,
 * then calls three overridable steps in order and stops at the first that returns false. The base
 * versions of those steps return false, so only a subclass that overrides them can import
 * anything. Subclasses look the file up through GetDatabaseInfo(bool) and report failures through
 * lastError.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Data;
using quaviVia.Settings;
using quaviVia.Extract;
using quaviVia.DatabaseSql;
using quaviVia.Events;

namespace cyneLio.DownloadPoint.Download
{
    class ImportBase
    {
        protected string filePath;
        protected string fileName = string.Empty;
        protected string fileExtension = string.Empty;
        protected long fileSize;
        protected string serialNumber = string.Empty;

        protected int deviceID;
        protected int vehicleID;

        protected string lastError = string.Empty;
        public string LastError { get { return lastError; } }

        public ImportBase(string filePath)
        {
            this.filePath = filePath;
        }

        public bool DoImport()
        {
            if (!ExtractFileName()) { return false; }
            if (!ExtractFromFileName()) { return false; }
            if (!GetDatabaseInfo()) { return false; }
            if (!DecryptAndSave()) { return false; }
            return true;
        }

        protected virtual bool ExtractFromFileName()
        {
            return false;
        }

        protected virtual bool GetDatabaseInfo()
        {
            return false;
        }

        /// <summary>
        /// Sends a kind code (1 for events, 4 otherwise), the file name and the serial number to
        /// CC_Import_GetInfo, and returns the first row of the first table. Returns null with
        /// lastError set when the call throws or returns no table or no row. On success the DataSet
        /// stays alive behind the row, and the caller can release it through InfoRow.Table.DataSet.
        /// </summary>
        protected DataRow GetDatabaseInfo(bool isEvent)
        {
            List<object> spParams = new List<object>();
            if (isEvent)
            {
                spParams.Add(1);
            }
            else
            {
                spParams.Add(4);
            }
            spParams.Add(fileName);
            spParams.Add(serialNumber);

            DataRow InfoRow = null;
            DataSet infoData = null;
            try
            {
                infoData = Database.ExecuteDataSet("CC_Import_GetInfo", spParams.ToArray());
                if (infoData.Tables.Count == 0) { throw new Exception("invalid data table"); }

                DataTable InfoTable = infoData.Tables[0];
                if (InfoTable.Rows.Count == 0) { throw new Exception("invalid data line"); }

                InfoRow = InfoTable.Rows[0];
            }
            catch (Exception errCatch)
            {
                lastError = "CC_Import_GetInfo---" + errCatch.Message;
                if (infoData != null)
                {
                    infoData.Clear();
                    infoData.Dispose();
                }
                return null;
            }
            return InfoRow;
        }

        protected virtual bool DecryptAndSave()
        {
            return false;
        }

        private bool ExtractFileName()
        {
            if (!File.Exists(filePath))
            {
                lastError = "Path: " + filePath + " not found";
                return false;
            }
            try
            {
                FileInfo thisFile = new FileInfo(filePath);
                this.fileName = thisFile.Name;
                this.fileSize = thisFile.Length;
                // The extension is kept without its dot, so "clip.7" gives "7".
                this.fileExtension = thisFile.Extension.Replace(".", "");
            }
            catch (Exception errCatch)
            {
                lastError = errCatch.Message;
                return false;
            }

            return true;
        }
    }
}
