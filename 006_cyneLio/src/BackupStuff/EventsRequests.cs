using System;
using System.Data;
using System.IO;
using Devart.Data.MySql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using cyneLio.Util;

namespace cyneLio.BackupStuff
{
    /// <summary>
    /// Events asked for from the central server (CC_EventsRequests_Get): each event file held here
    /// is uploaded to the storage and the request answered with its path (CC_EventsRequests_Update).
    /// </summary>
    internal class EventsRequests : StorageJob
    {
        public EventsRequests(string locationUID) : base(locationUID)
        { }

        public bool DoJob()
        {
            MySqlConnectionEx myConn = OpenMySql(out lastError);
            if (myConn == null)
                return false;

            MySqlCommand myCmd = new MySqlCommand();
            myCmd.CommandType = CommandType.Text;
            myCmd.Connection = myConn;
            DataTable requests = new DataTable();

            try
            {
                myCmd.CommandText = "CALL CC_EventsRequests_Get (:location_uid)";
                myCmd.Parameters.AddWithValue("location_uid", locationUID);
                MySqlDataAdapter adapter = new MySqlDataAdapter();
                adapter.SelectCommand = myCmd;
                adapter.Fill(requests);

                if (requests.Rows.Count == 0)
                    return true;

                Ftp ftp = ConnectStorage(out lastError);
                if (ftp == null)
                    return false;

                foreach (DataRow Line in requests.Rows)
                {
                    string serialNumber = Line.GetText("serial_number");
                    string fileName = Line.GetText("event_filename");
                    string localPath = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + serialNumber + Path.DirectorySeparatorChar + fileName;
                    string remotePath = "/" + ftpLocationID + "/" + serialNumber + "/" + fileName;

                    if (!ftp.UploadFile(localPath, remotePath))
                    {
                        lastError += localPath + "---" + ftp.LastError + Environment.NewLine;
                        continue;
                    }

                    myCmd.CommandText = "CALL CC_EventsRequests_Update (:request_id, :remote_path)";
                    myCmd.Parameters.Clear();
                    myCmd.Parameters.AddWithValue("request_id", Line.GetValue<int>("request_id").Value);
                    myCmd.Parameters.AddWithValue("remote_path", remotePath);
                    myCmd.ExecuteNonQuery();
                }
                ftp.Dispose();
            }
            catch (Exception ex)
            {
                lastError += myCmd.CommandText + "---" + ex.Message;
            }
            finally
            {
                myConn.Close();
            }

            return lastError == string.Empty;
        }
    }
}
