/*
 * Synchronises one entity between a MySQL database and SQL Server in a fixed five-step pipeline
 * run by DoSync. Pending MySQL rows for the location are loaded into the shared DataSource and
 * turned into XML for a SQL Server procedure. That procedure's result then replaces DataSource:
 * its first table is sent back to MySQL in pages, and its second table drives per-row MySQL update
 * calls. Each step reports failure by returning false with the message in lastError, and every
 * later step reads the DataSource the previous step left behind.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;
using System.Linq;

using Devart.Data.MySql;

using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using Settings = quaviVia.Settings;

using cyneLio.Util;

namespace cyneLio.Sync
{
    internal class SyncStandard : SyncBase
    {
        #region Variables

        /// <summary>
        /// MySQL procedure called with the location id; its text is concatenated straight into the
        /// CALL statement.
        /// </summary>
        protected string mySql_Get_SP;
        /// <summary>
        /// MySQL procedure called once per row in SendMySqlData, with a parameter string built from
        /// that row.
        /// </summary>
        protected string mySql_Update_SP;
        /// <summary>
        /// SQL Server procedure run through Database.ExecuteDataSet with positional parameters.
        /// </summary>
        protected string sqlSync_SP;

        /// <summary>
        /// Node name used to build the SQL Server XML and passed as the first Sync_After parameter.
        /// </summary>
        protected string xmlEntityNode;
        protected string mySqlXmlEntityNode;

        #endregion

        #region Constructor

        public SyncStandard(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        { }

        #endregion

        #region Functions Private

        /// <summary>
        /// The steps must run in this order because each one consumes the DataSource contents left
        /// by the one before. The first step that returns false stops the pipeline, leaving its
        /// message in lastError.
        /// </summary>
        public override bool DoSync()
        {
            if (!GetMySqlData())
                return false;
            if (!DataSet2Xml(out string xmlDelete, out string xmlSync, out string mySqlXml1, out string mySqlXml2, out bool existsMySqlXml1, out bool existsMySqlXml2))
                return false;
            if (!DoSqlSync(xmlDelete, xmlSync, mySqlXml1, mySqlXml2, existsMySqlXml1, existsMySqlXml2))
                return false;
            if (!DoMySqlSync())
                return false;
            if (!SendMySqlData())
                return false;

            return true;
        }

        protected virtual bool GetMySqlData()
        {
            // When existsSyncMySqlData is false nothing is fetched and this step counts as
            // successful.
            if (!existsSyncMySqlData)
                return true;

            this.lastError = string.Empty;
            this.myCmd.CommandText = "CALL " + this.mySql_Get_SP + " (:location_uid)";
            this.myCmd.Parameters.Clear();
            this.myCmd.Parameters.AddWithValue("location_uid", this.locationUID);
            try
            {
                // The result sets are added to DataSource, and DataSet2Xml requires exactly two of
                // them.
                this.myDataAdapter.Fill(this.DataSource);
                return true;
            }
            catch (Exception ex)
            {
                this.lastError = this.myCmd.CommandText + "---" + ex.Message;
            }
            finally
            {
                this.myCmd.Parameters.Clear();
            }

            return false;
        }

        protected virtual bool DataSet2Xml(out string xmlDelete, out string xmlSync, out string mySqlXml1, out string mySqlXml2, out bool existsMySqlXml1, out bool existsMySqlXml2)
        {
            xmlDelete = string.Empty;
            xmlSync = string.Empty;
            mySqlXml1 = string.Empty;
            mySqlXml2 = string.Empty;
            existsMySqlXml1 = false;
            existsMySqlXml2 = false;

            lastError = string.Empty;

            if (!existsSyncMySqlData)
                return true;

            // Table 0 holds rows to delete and table 1 holds rows to sync; any other count is an
            // error.
            if (this.DataSource.Tables.Count != 2)
            {
                this.lastError = "Unable to found the Delete / Sync Tables in " + this.mySql_Get_SP + " procedure";
                return false;
            }

            DataTable tableDelete = this.DataSource.Tables[0];
            DataTable tableSync = this.DataSource.Tables[1];

            if (!StringUtil.BuildXmlForSqlSync(tableDelete, xmlEntityNode, out xmlDelete, out mySqlXml1, out mySqlXml2, out existsMySqlXml1, out existsMySqlXml2, out lastError))
                return false;
            // This second call writes the same mySqlXml and exists outputs again. Only the values
            // built from the sync table therefore reach DoSqlSync.
            if (!StringUtil.BuildXmlForSqlSync(tableSync, xmlEntityNode, out xmlSync, out mySqlXml1, out mySqlXml2, out existsMySqlXml1, out existsMySqlXml2, out lastError))
                return false;

            return true;
        }

        protected virtual bool DoSqlSync(string xmlDelete, string xmlSync, string mySqlXml1, string mySqlXml2, bool existsMySqlXml1, bool existsMySqlXml2)
        {
            this.lastError = string.Empty;

            // DataSource is emptied before the call because the SQL Server result replaces it
            // below.
            this.DataSource.Clear();
            this.DataSource.Tables.Clear();

            List<object> lstParams = new List<object>();

            // The parameter list is positional. The two main XML values are always passed, with
            // empty strings sent as DBNull. Each optional value is added only when its flag is
            // set. For example, existsMySqlXml1 = false and existsMySqlXml2 = true yields three
            // parameters, and the third is mySqlXml2.
            if (xmlDelete != string.Empty)
                lstParams.Add(xmlDelete);
            else
                lstParams.Add(DBNull.Value);

            if (xmlSync != string.Empty)
                lstParams.Add(xmlSync);
            else
                lstParams.Add(DBNull.Value);

            if (existsMySqlXml1)
            {
                if (mySqlXml1 != string.Empty)
                    lstParams.Add(mySqlXml1);
                else
                    lstParams.Add(DBNull.Value);
            }
            if (existsMySqlXml2)
            {
                if (mySqlXml2 != string.Empty)
                    lstParams.Add(mySqlXml2);
                else
                    lstParams.Add(DBNull.Value);
            }

            bool res = true;
            try
            {
                // This call runs even when no MySQL data was fetched, in which case it receives
                // two DBNull values.
                this.DataSource = Database.ExecuteDataSet(this.sqlSync_SP, lstParams.ToArray());
            }
            catch (Exception ex)
            {
                this.lastError = this.sqlSync_SP + "---" + ex.Message;
                res = false;
            }

            return res;
        }

        protected virtual bool DoMySqlSync()
        {
            if (!existsSyncMySqlData)
                return true;

            // The SQL Server result must contain at least one table, whose rows are sent back to
            // MySQL here.
            if (this.DataSource.Tables.Count == 0)
            {
                this.lastError = "Unable to get the Guid from SQL Server !";
                return false;
            }

            bool res = true;
            DataTable SqlSource = this.DataSource.Tables[0];
            // Rows are delivered to the handler in pages of mySqlRecords. After one page fails,
            // res stays false and every later page skips both the XML build and the call.
            PagingTable myPag = new PagingTable(SqlSource, this.mySqlRecords);
            myPag.OnPagingTable += delegate (IEnumerable<DataRow> GuidCollection)
            {
                string xmlList = string.Empty;

                if (res)
                    res = StringUtil.BuildXmlForMySqlSync(GuidCollection, out xmlList, out this.lastError);

                if (res)
                {
                    this.myCmd.CommandText = "CALL CC_Sync_XML_Update (:location_uid, :entity_node, :xml_list)";
                    this.myCmd.Parameters.Clear();
                    this.myCmd.Parameters.AddWithValue("location_uid", this.locationUID);
                    this.myCmd.Parameters.AddWithValue("entity_node", this.mySqlXmlEntityNode);
                    this.myCmd.Parameters.AddWithValue("xml_list", xmlList);
                    try
                    {
                        this.myCmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        this.lastError = this.myCmd.CommandText + "---" + ex.Message;
                        res = false;
                    }
                    finally
                    {
                        this.myCmd.Parameters.Clear();
                    }
                }
            };
            myPag.DoPaging();

            return res;
        }

        protected virtual bool SendMySqlData()
        {
            // With fewer than two tables there is nothing to push to MySQL, which counts as
            // success.
            if (this.DataSource.Tables.Count < 2)
                return true;

            bool res = true;
            bool outRes = true;

            DataTable SqlSource = this.DataSource.Tables[1];
            // Pages hold sqlRecords rows each. Without skipMySqlError, the first failing page
            // stops processing of all later pages. With it set, every page is attempted. outRes
            // latches false on the first failure, so lastError keeps the first page error rather
            // than a later one.
            PagingTable myPag = new PagingTable(SqlSource, this.sqlRecords);
            myPag.OnPagingTable += delegate (IEnumerable<DataRow> SqlCollection)
            {
                string error = string.Empty;

                if (res || skipMySqlError)
                    res = SendMySqlData(SqlSource, SqlCollection, skipMySqlError, out error);

                if (!res)
                {
                    if (outRes)
                    {
                        outRes = false;
                        this.lastError = error;
                    }
                }
            };
            myPag.DoPaging();

            return outRes;
        }

        private bool SendMySqlData(DataTable SqlSource, IEnumerable<DataRow> SqlCollection, bool skipMySqlError, out string error)
        {
            bool res = true;
            error = string.Empty;

            List<int> lstIDs = new List<int>();

            // Each row is sent in its own MySQL call. Without skipMySqlError, the remaining rows
            // of the page are passed over after the first failure. With it set, failures are
            // skipped and error holds the last one.
            foreach (DataRow Line in SqlCollection)
            {
                string strParams = string.Empty;
                int myID = 0;

                if (res || skipMySqlError)
                {
                    string error2 = string.Empty;

                    if (!StringUtil.BuildStringForMySqlUpdate(SqlSource, Line, out strParams, out myID, out error2))
                    {
                        error = error2;
                        res = false;
                    }
                    else
                    {

                        this.myCmd.CommandText = "CALL " + this.mySql_Update_SP + " (" + strParams + ")";

                        try
                        {
                            int retVal = UpdateMySql(this.myCmd);
                            // A scalar result of -1 is treated as a failed update, so that row's
                            // id is not recorded.
                            if (retVal == -1)
                                throw new Exception("res = -1");

                            // Only rows that updated successfully are collected for the Sync_After
                            // report.
                            lstIDs.Add(myID);
                        }
                        catch (Exception ex)
                        {
                            error = this.myCmd.CommandText + "---" + ex.Message;
                            res = false;
                        }
                    }
                }
            }

            // Without skipMySqlError, a failure anywhere in the page means Sync_After is not
            // called. In that case even the ids that did update are not reported. With the flag
            // set, only the successful ids are reported.
            if (res || skipMySqlError)
            {
                if (lstIDs.Count > 0)
                {
                    if (!StringUtil.BuildXmlForSqlAfterMySqlUpdate(lstIDs, out string xmlIDs, out string error1))
                    {
                        error = error1;
                        res = false;
                    }
                    else
                    {
                        List<object> lstParams = new List<object>();
                        lstParams.Add(this.xmlEntityNode);
                        lstParams.Add(xmlIDs);
                        try
                        {
                            // Sync_After receives the entity node and the XML of successfully
                            // updated ids, in that order.
                            Database.ExecuteNonQuery("Sync_After", lstParams.ToArray());
                        }
                        catch (Exception ex)
                        {
                            error = "Sync_After---" + ex.Message;
                            res = false;
                        }
                    }
                }
            }

            return res;
        }

        protected int UpdateMySql(MySqlCommand myCmd)
        {
            // The scalar result is converted with Settings.Conversion.ToInteger, passing 0 as its
            // second argument. The caller only checks for -1.
            return Settings.Conversion.ToInteger(myCmd.ExecuteScalar(), 0);
        }

        #endregion
    }
}
