using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

using Devart.Data.MySql;

using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;

using cyneLio.Util;

namespace cyneLio.Sync
{
    /// <summary>
    /// Uploads the local attachments waiting to be sent (Sync_Attachments) to the attachments
    /// storage, registers each one on the server (CC_Attachment_Add) and marks it as sent
    /// (Sync_After 'attachments').
    /// </summary>
    internal class Attachments : StorageJob, IDisposable
    {
        private bool existsSyncMySqlData = true;

        public bool ExistsSyncMySqlData { set { existsSyncMySqlData = value; } }

        private DataSet DataSource = new DataSet();

        public Attachments(string locationUID) : base(locationUID)
        { }

        public bool DoSync()
        {
            lastError = string.Empty;

            try
            {
                DataSource = Database.ExecuteDataSet("Sync_Attachments");
            }
            catch (Exception ex)
            {
                lastError = "Sync_Attachments---" + ex.Message;
                return false;
            }

            DataTable files = DataSource.Tables[0];
            if (files.Rows.Count == 0)
                return true;

            string error;
            Ftp ftp = ConnectStorage(out error);
            if (ftp == null)
            {
                lastError = error;
                return false;
            }

            MySqlConnectionEx myConn = OpenMySql(out error);
            if (myConn == null)
            {
                ftp.Dispose();
                lastError = error;
                return false;
            }

            List<int> sentIDs = new List<int>();
            try
            {
                foreach (DataRow Line in files.Rows)
                {
                    string filePath = Line.GetText("file_path");
                    string remotePath = "/" + locationUID + "/" + Line.GetText("file_name");

                    if (!File.Exists(filePath) || !ftp.UploadFile(filePath, remotePath))
                    {
                        lastError += filePath + "---" + ftp.LastError + Environment.NewLine;
                        continue;
                    }

                    MySqlCommand myCmd = new MySqlCommand();
                    myCmd.CommandType = CommandType.Text;
                    myCmd.Connection = myConn;
                    myCmd.CommandText = "CALL CC_Attachment_Add (:location_uid, :attachment_uid, :file_name, :remote_path)";
                    myCmd.Parameters.AddWithValue("location_uid", locationUID);
                    myCmd.Parameters.AddWithValue("attachment_uid", Line.GetText("uid"));
                    myCmd.Parameters.AddWithValue("file_name", Line.GetText("file_name"));
                    myCmd.Parameters.AddWithValue("remote_path", remotePath);
                    try
                    {
                        myCmd.ExecuteNonQuery();
                        sentIDs.Add(Line.GetValue<int>("ID").Value);
                    }
                    catch (Exception ex)
                    {
                        lastError += myCmd.CommandText + "---" + ex.Message + Environment.NewLine;
                    }
                }
            }
            finally
            {
                myConn.Close();
                ftp.Dispose();
            }

            if (sentIDs.Count > 0)
            {
                StringUtil.BuildXmlForSqlAfterMySqlUpdate(sentIDs, out string xmlIDs, out error);
                try
                {
                    Database.ExecuteNonQuery("Sync_After", "attachments", xmlIDs);
                }
                catch (Exception ex)
                {
                    lastError += "Sync_After---" + ex.Message;
                }
            }

            return lastError == string.Empty;
        }

        public void Dispose()
        {
            try
            {
                DataSource.Clear();
                DataSource.Dispose();
            }
            catch { }
        }
    }
}
