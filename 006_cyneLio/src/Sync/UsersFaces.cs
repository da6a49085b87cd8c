using Devart.Data.MySql;
using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using cyneLio.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Xml;
using DbType = cyneLio.Util.DbType;

namespace cyneLio.Sync
{
    /// <summary>
    /// Syncs driver face records: reads delete and sync tables from the cloud, removes or downloads
    /// thumbnails locally, applies both to the local database, then reports the processed uids back
    /// to the cloud.
    /// </summary>
    class UsersFaces : IDisposable
    {
        public event OnDeadlockHandler OnDeadlock;

        public bool ExistsSyncMySqlData { set { this.existsSyncMySqlData = value; } }
        public string MySqlHost { set { this.mySqlHost = value; } }
        public int MySqlPort { set { this.mySqlPort = value; } }
        public string MySqlUser { set { this.mySqlUser = value; } }
        public string MySqlPassword { set { this.mySqlPassword = value; } }
        public string MySqlDatabase { set { this.mySqlDatabase = value; } }
        public bool MySqlPooling { set { this.mySqlPooling = value; } }
        public bool MySqlConnectWithoutSsl { set { this.mySqlConnectWithoutSsl = value; } }
        public bool MySqlPreventDeadlock { set { this.mySqlPreventDeadlock = value; } }
        public string S3BucketName { set { this.s3BucketName = value; } }
        public string S3RegionName { set { this.s3RegionName = value; } }
        public bool UseS3Http { set { this.useS3Http = value; } }

        public string LastError { get { return this.lastError; } }

        bool existsSyncMySqlData = true;
        string locationUID;
        string mySqlHost;
        int mySqlPort;
        string mySqlUser;
        string mySqlPassword;
        string mySqlDatabase;
        bool mySqlPooling;
        bool mySqlConnectWithoutSsl;
        bool mySqlPreventDeadlock;
        string s3BucketName;
        string s3RegionName;
        bool useS3Http;
        DataSet DataSource;
        string lastError;

        public UsersFaces(string locationUID)
        {
            this.locationUID = locationUID;
            this.DataSource = new DataSet();
        }

        /// <summary>
        /// Runs the four steps in order and stops at the first failure, leaving the reason in
        /// LastError; later steps depend on DataSource as left by the earlier ones.
        /// </summary>
        public bool DoSync()
        {
            if (!GetMySqlData())
                return false;

            string xmlDelete;
            string xmlSync;
            if (!SyncLocalFiles(out xmlDelete, out xmlSync))
                return false;

            if (!DoSqlSync(xmlDelete, xmlSync))
                return false;

            if (!NotifyMySql())
                return false;
            
            return true;
        }

        public void Dispose()
        {
            try
            {
                this.DataSource.Clear();
                this.DataSource.Dispose();
            }
            catch { }
        }

        #region PRIVATE

        /// <summary>
        /// Fills DataSource from the cloud procedure; when existsSyncMySqlData is false nothing is
        /// read and the call counts as success.
        /// </summary>
        bool GetMySqlData()
        {
            if (!this.existsSyncMySqlData)
                return true;

            this.lastError = string.Empty;

            MySqlConnectionEx myConn = new MySqlConnectionEx(this.mySqlHost, this.mySqlPort, this.mySqlUser, this.mySqlPassword, this.mySqlDatabase, this.mySqlPooling, this.mySqlConnectWithoutSsl, this.mySqlPreventDeadlock);
            // Forwards the connection's deadlock notice to this object's subscribers, if any.
            myConn.OnDeadlock += delegate()
            {
                if (this.OnDeadlock != null)
                    this.OnDeadlock();
            };

            if (!myConn.TryOpen(out this.lastError))
            {
                myConn.Close();

                return false;
            }

            MySqlCommand myCmd = new MySqlCommand();
            myCmd.CommandType = CommandType.Text;
            myCmd.Connection = myConn;

            MySqlDataAdapter myAdapter = new MySqlDataAdapter();
            myAdapter.SelectCommand = myCmd;

            myCmd.CommandText = @"CALL CC_Faces_Get (:locationUID)";
            myCmd.Parameters.AddWithValue("locationUID", this.locationUID);

            bool result = true;
            try
            {
                // The procedure is expected to return exactly two result sets, checked in
                // SyncLocalFiles.
                myAdapter.Fill(this.DataSource);
            }
            catch (Exception ex)
            {
                this.lastError = myCmd.CommandText + "---" + ex.Message;

                result = false;
            }
            finally { myConn.Close(); }

            return result;
        }

        bool SyncLocalFiles(out string xmlDelete, out string xmlSync)
        {
            xmlDelete = string.Empty;
            xmlSync = string.Empty;

            this.lastError = string.Empty;

            if (!this.existsSyncMySqlData)
                return true;

            // Table 0 holds faces to delete and table 1 faces to sync; any other count means the
            // procedure's shape is not the expected one.
            if (this.DataSource.Tables.Count != 2)
            {
                this.lastError = @"Unable to found the Delete / Sync Tables in CC_Faces_Get procedure";

                return false;
            }

            DataTable deleteSource = this.DataSource.Tables[0];
            DataTable syncSource = this.DataSource.Tables[1];
            
            // Deletes run before downloads, and a failure in either stops the sync before the
            // local database is touched.
            if (!DeleteLocalFiles(deleteSource, out xmlDelete, out this.lastError))
                return false;

            if (!UpdateLocalFiles(syncSource, out xmlSync, out this.lastError))
                return false;
            
            return true;
        }

        /// <summary>
        /// Replaces DataSource with the local procedure's result, whose first table is read by
        /// NotifyMySql as the rows to report back.
        /// </summary>
        bool DoSqlSync(string xmlDelete, string xmlSync)
        {
            this.lastError = string.Empty;

            // Clears rows and then tables so the old cloud result sets cannot be mistaken for the
            // local result.
            this.DataSource.Clear();
            this.DataSource.Tables.Clear();

            List<object> @params = new List<object>();
            // An empty XML string is passed as a database null so the procedure can tell "nothing
            // to apply" apart from an empty document.
            if (xmlDelete != string.Empty)
                @params.Add(xmlDelete);
            else
                @params.Add(System.DBNull.Value);
            if (xmlSync != string.Empty)
                @params.Add(xmlSync);
            else
                @params.Add(System.DBNull.Value);

            bool result = true;
            try
            {
                this.DataSource = Database.ExecuteDataSet("Sync_Users_Faces", @params.ToArray());
            }
            catch (Exception ex)
            {
                this.lastError = @"Sync_Users_Faces---" + ex.Message;

                result = false;
            }

            return result;
        }

        bool NotifyMySql()
        {
            if (!this.existsSyncMySqlData)
                return true;

            this.lastError = string.Empty;

            // The local procedure must return at least one table; an empty table means nothing to
            // report and is a success.
            if (this.DataSource.Tables.Count == 0)
            {
                this.lastError = @"Unable to get the Guid from SQL Server !";

                return false;
            }
            DataTable primaryTable = this.DataSource.Tables[0];

            if (primaryTable.Rows.Count == 0)
                return true;

            MySqlConnectionEx myConn = new MySqlConnectionEx(this.mySqlHost, this.mySqlPort, this.mySqlUser, this.mySqlPassword, this.mySqlDatabase, this.mySqlPooling, this.mySqlConnectWithoutSsl, this.mySqlPreventDeadlock);
            myConn.OnDeadlock += delegate()
            {
                if (this.OnDeadlock != null)
                    this.OnDeadlock();
            };

            if (!myConn.TryOpen(out this.lastError))
            {
                myConn.Close();

                return false;
            }

            MySqlCommand myCmd = new MySqlCommand();
            myCmd.CommandType = CommandType.Text;
            myCmd.Connection = myConn;

            // Rows are reported in pages of 100; for example 250 rows make three calls with 100,
            // 100 and 50 rows.
            int maxRecords = 100;
            string mySqlXmlEntityNode = "users_faces";

            bool res = true;
            PagingTable pagingTable = new PagingTable(primaryTable, maxRecords);
            pagingTable.OnPagingTable += delegate(IEnumerable<DataRow> GuidCollection)
            {
                string xml = string.Empty;
                // Once one page fails, later pages are skipped so LastError keeps the first
                // failure.
                if (res)
                    res = StringUtil.BuildXmlForMySqlSync(GuidCollection, out xml, out this.lastError);

                if (res)
                {
                    myCmd.CommandText = @"CALL CC_Sync_XML_Update (:locationUID, :entityNode, :xml)";
                    myCmd.Parameters.Clear();
                    myCmd.Parameters.AddWithValue("locationUID", this.locationUID);
                    myCmd.Parameters.AddWithValue("entityNode", mySqlXmlEntityNode);
                    myCmd.Parameters.AddWithValue("xml", xml);
                    try
                    {
                        myCmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        this.lastError = myCmd.CommandText + "---" + ex.Message;

                        res = false;
                    }
                }
            };
            pagingTable.DoPaging();

            myConn.Close();

            return res;
        }

        /// <summary>
        /// Deletes each listed face's local thumbnail and builds the XML of rows to delete locally;
        /// any bad uid or field aborts the whole list.
        /// </summary>
        static bool DeleteLocalFiles(DataTable DeleteSource, out string xmlDelete, out string error)
        {
            xmlDelete = string.Empty;
            error = string.Empty;

            if (DeleteSource.Rows.Count == 0)
                return true;

            StringWriter wrt = new StringWriter();
            XmlTextWriter xtw = new XmlTextWriter(wrt);

            bool result = true;
            try
            {
                xtw.WriteStartElement("ROOT");
                foreach (DataRow row in DeleteSource.Rows)
                {
                    string sGuid;
                    if (!ToGuid(row["uid"], out sGuid, out error))
                        throw new Exception(error);

                    string sDriverGuid;
                    if (!ToGuid(row["driver_uid"], out sDriverGuid, out error))
                        throw new Exception(error);

                    string driverFolder = quaviVia.Settings.PathSettingsExt.GetSettings(PathSettings.BiometricFolder) + sDriverGuid;
                    string thumbnailPath = driverFolder + Path.DirectorySeparatorChar + quaviVia.Settings.DataRowExt.GetText(row, "thumbnail");
                    // The thumbnail name comes from the server, so the file is only touched when
                    // its full path stays inside the driver's folder.
                    if (IsInsideFolder(driverFolder, thumbnailPath) && File.Exists(thumbnailPath))
                        try { File.Delete(thumbnailPath); }
                        catch { }

                    string history_log;
                    if (!StringUtil.FormatFieldSql(typeof(string), row["history_log"], DbType.Sql, out history_log, out error))
                        throw new Exception(error);

                    string history_date;
                    if (!StringUtil.FormatFieldSql(typeof(DateTime), row["history_date"], DbType.Sql, out history_date, out error))
                        throw new Exception(error);

                    xtw.WriteStartElement("users_faces");
                    WriteXmlAttribute(xtw, "uid", sGuid);
                    WriteXmlAttribute(xtw, "history_log", history_log);
                    WriteXmlAttribute(xtw, "history_date", history_date);
                    xtw.WriteEndElement();
                }
                xtw.WriteEndElement();

                xmlDelete = wrt.ToString();
            }
            catch (Exception ex)
            {
                xmlDelete = string.Empty;
                error = ex.Message;
                result = false;
            }
            finally
            {
                xtw.Close();
                wrt.Close();
            }

            return result;
        }

        /// <summary>
        /// Downloads each thumbnail and builds XML only for rows whose download succeeded. Returns
        /// false when no file was downloaded at all, even with no error.
        /// </summary>
        bool UpdateLocalFiles(DataTable SyncSource, out string xmlSync, out string error)
        {
            xmlSync = string.Empty;
            error = string.Empty;

            if (SyncSource.Rows.Count == 0)
                return true;

            string localFacesPath = PathSettingsExt.GetSettings(PathSettings.BiometricFolder);
            if (!Directory.Exists(localFacesPath))
            {
                try { Directory.CreateDirectory(localFacesPath); }
                catch (Exception ex) { error = ex.Message; return false; }
            }

            Ftp ftp = new Ftp(this.s3BucketName, this.s3RegionName, this.useS3Http); 

            StringWriter wrt = new StringWriter();
            XmlTextWriter xtw = new XmlTextWriter(wrt);

            bool result = true;
            bool atLeastOneFileDownloaded = false;
            try
            {
                xtw.WriteStartElement("ROOT");
                foreach (DataRow row in SyncSource.Rows)
                {
                    string sGuid;
                    if (!ToGuid(row["uid"], out sGuid, out error))
                        throw new Exception(error);

                    string sDriverGuid;
                    if (!ToGuid(row["driver_uid"], out sDriverGuid, out error))
                        throw new Exception(error);

                    string sCategoryGuid;
                    if (!ToGuid(row["category_uid"], out sCategoryGuid, out error))
                        throw new Exception(error);

                    string thumbnail;
                    if (!StringUtil.FormatFieldSql(typeof(string), row["thumbnail"], DbType.Sql, out thumbnail, out error))
                        throw new Exception(error);

                    string total_faces;
                    if (!StringUtil.FormatFieldSql(typeof(int), row["total_faces"], DbType.Sql, out total_faces, out error))
                        throw new Exception(error);

                    string min_quality;
                    if (!StringUtil.FormatFieldSql(typeof(int), row["min_quality"], DbType.Sql, out min_quality, out error))
                        throw new Exception(error);

                    string max_quality;
                    if (!StringUtil.FormatFieldSql(typeof(int), row["max_quality"], DbType.Sql, out max_quality, out error))
                        throw new Exception(error);

                    string history_log;
                    if (!StringUtil.FormatFieldSql(typeof(string), row["history_log"], DbType.Sql, out history_log, out error))
                        throw new Exception(error);

                    string history_date;
                    if (!StringUtil.FormatFieldSql(typeof(DateTime), row["history_date"], DbType.Sql, out history_date, out error))
                        throw new Exception(error);

                    int companyId = Conversion.ToInteger(row["company_id"], 0);
                    // The company id forms the first folder of the server path, so a missing or
                    // non-positive id aborts the batch.
                    if (companyId <= 0)
                        throw new Exception(@"bad server comapny id response: (" + companyId + ")");

                    string localFilepath = localFacesPath + sDriverGuid;
                    if (!Directory.Exists(localFilepath))
                        Directory.CreateDirectory(localFilepath);

                    string driverFolder = localFilepath;
                    localFilepath = localFilepath + Path.DirectorySeparatorChar + quaviVia.Settings.DataRowExt.GetText(row, "thumbnail");
                    string serverFilepath = @"/" + companyId + "/" + quaviVia.Settings.DataRowExt.GetText(row, "thumbnail");
                    // Guards the local path against a server-supplied name that resolves outside
                    // the driver's folder.
                    bool insideFolder = IsInsideFolder(driverFolder, localFilepath);
                    if (insideFolder && ftp.DownloadFile(serverFilepath, localFilepath))
                    {
                        atLeastOneFileDownloaded = true;

                        xtw.WriteStartElement("users_faces");
                        WriteXmlAttribute(xtw, "uid", sGuid);
                        WriteXmlAttribute(xtw, "driver_uid", sDriverGuid);
                        WriteXmlAttribute(xtw, "category_uid", sCategoryGuid);
                        WriteXmlAttribute(xtw, "thumbnail", thumbnail);
                        WriteXmlAttribute(xtw, "total_faces", total_faces);
                        WriteXmlAttribute(xtw, "min_quality", min_quality);
                        WriteXmlAttribute(xtw, "max_quality", max_quality);
                        WriteXmlAttribute(xtw, "history_log", history_log);
                        WriteXmlAttribute(xtw, "history_date", history_date);
                        xtw.WriteEndElement();
                    }
                    else if (error == string.Empty)
                        error = insideFolder ? ftp.LastError : @"bad server thumbnail name: (" + quaviVia.Settings.DataRowExt.GetText(row, "thumbnail") + ")";
                }
                xtw.WriteEndElement();

                xmlSync = wrt.ToString();
            }
            catch (Exception ex)
            {
                xmlSync = string.Empty;
                error = ex.Message;
                result = false;
            }
            finally
            {
                xtw.Close();
                wrt.Close();
                ftp.Dispose();
            }

            if (!result)
                return false;

            return atLeastOneFileDownloaded;
        }

        /// <summary>
        /// True only when filePath resolves strictly below folder; the folder itself, paths with
        /// ".." that climb out, and invalid paths all give false.
        /// </summary>
        static bool IsInsideFolder(string folder, string filePath)
        {
            try
            {
                // Appending the separator stops a sibling such as "abc2" from matching folder
                // "abc".
                string fullFolder = Path.GetFullPath(folder).TrimEnd('\\', '/') + Path.DirectorySeparatorChar;
                string fullPath = Path.GetFullPath(filePath);
                return fullPath.Length > fullFolder.Length && fullPath.StartsWith(fullFolder, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }

        static void WriteXmlAttribute(XmlTextWriter xtw, string attribute, string value)
        {
            xtw.WriteStartAttribute(attribute);
            xtw.WriteString(value);
            xtw.WriteEndAttribute();
        }

        /// <summary>
        /// Normalises a field to the standard Guid string form; null or unparsable values give
        /// false with the exception message.
        /// </summary>
        static bool ToGuid(object fieldValue, out string sGuid, out string error)
        {
            sGuid = string.Empty;
            error = string.Empty;

            bool result = true;
            try
            {
                sGuid = new Guid(fieldValue.ToString()).ToString();
            }
            catch (Exception ex)
            {
                error = ex.Message;

                result = false;
            }

            return result;
        }

        public delegate void OnDeadlockHandler();

        #endregion
    }
}
