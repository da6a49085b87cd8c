using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

using cyneLio.Util;

namespace cyneLio.Sync
{
    /// <summary>
    /// Sends the events waiting locally (Sync_Events_Api) to the events bucket, split over
    /// Connections tasks by ID, and reports each sent event back (Sync_Events_Api_After).
    /// </summary>
    internal class EventsApi : StorageJob
    {
        private int connections = 4;

        public int Connections { set { connections = value; } }
        public int ImageWidth { set; private get; }
        public int ImageHeight { set; private get; }

        public EventsApi(string locationUID) : base(locationUID)
        { }

        public bool DoSync()
        {
            lastError = string.Empty;

            DataSet DataSource;
            try
            {
                DataSource = Database.ExecuteDataSet("Sync_Events_Api");
            }
            catch (Exception ex)
            {
                lastError = "Sync_Events_Api---" + ex.Message;
                return false;
            }

            DataTable events = DataSource.Tables[0];
            if (events.Rows.Count == 0)
                return true;

            List<string> TaskErrorList = new List<string>();
            List<Task> tasks = new List<Task>();
            for (int i = 1; i <= connections; i++)
            {
                int taskId = i;
                List<DataRow> TaskSource = events.AsEnumerable().Where(Line => Line.GetValue<int>("ID").Value % connections == taskId - 1).ToList();
                tasks.Add(Task.Factory.StartNew(() =>
                {
                    string error;
                    if (!RunTask(TaskSource, out error))
                        lock (TaskErrorList)
                            TaskErrorList.Add(error);
                }, TaskCreationOptions.LongRunning));
            }
            Task.WaitAll(tasks.ToArray());

            lastError = string.Join(Environment.NewLine, TaskErrorList);
            return TaskErrorList.Count == 0;
        }

        private bool RunTask(List<DataRow> Source, out string error)
        {
            error = string.Empty;
            if (Source.Count == 0)
                return true;

            Ftp ftp = ConnectStorage(out error);
            if (ftp == null)
                return false;

            bool res = true;
            foreach (DataRow Line in Source)
            {
                string serialNumber = Line.GetText("serial_number");
                string fileName = Line.GetText("event_filename");
                string localPath = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + serialNumber + Path.DirectorySeparatorChar + fileName;
                string remotePath = "/" + ftpLocationID + "/" + serialNumber + "/" + fileName;

                if (!ftp.UploadFile(localPath, remotePath))
                {
                    error = localPath + "---" + ftp.LastError;
                    res = false;
                    continue;
                }

                try
                {
                    Database.ExecuteNonQuery("Sync_Events_Api_After", Line.GetValue<int>("event_id").Value, remotePath);
                }
                catch (Exception ex)
                {
                    error = "Sync_Events_Api_After---" + ex.Message;
                    res = false;
                }
            }

            ftp.Dispose();
            return res;
        }
    }
}
