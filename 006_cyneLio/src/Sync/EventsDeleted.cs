/*
 * Pushes deleted events from the SQL side to MySQL and then reports the handled rows back to SQL.
 * The MySQL read, XML conversion and MySQL sync steps are no-ops that return true. The work is in
 * SendMySqlData, which reads the first table of DataSource and hands row collections from
 * PagingTable to UpdateMySql. That method deletes by UID in MySQL through the shared myCmd and
 * then calls Sync_After with the SqlIds it sent.
 */
using quaviVia.ExternalComponents;
using cyneLio.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Security;
using System.Text;
using quaviVia.DatabaseSql;
using quaviVia.Settings;

namespace cyneLio.Sync
{
    class EventsDeleted : SyncStandard
    {
        public EventsDeleted(MySqlConnectionEx myConn, string locationUID)
            : base(myConn, locationUID)
        {
            mySql_Update_SP = "CC_Events_Del";
            sqlSync_SP = "Sync_Events_Deleted";
            xmlEntityNode = "events";
        }

        protected override bool GetMySqlData()
        {
            return true;
        }

        protected override bool DataSet2Xml(out string xmlDelete, out string xmlSync, out string mySqlXml1, out string mySqlXml2,
                            out bool existsMySqlXml1, out bool existsMySqlXml2)
        {
            xmlDelete = string.Empty;
            xmlSync = string.Empty;
            mySqlXml1 = string.Empty;
            mySqlXml2 = string.Empty;
            existsMySqlXml1 = false;
            existsMySqlXml2 = false;

            return true;
        }

        protected override bool DoMySqlSync()
        {
            return true;
        }

        protected override bool SendMySqlData()
        {
            // Without any result table the step fails, but an empty first table is a success and
            // makes no MySQL call.
            if (DataSource.Tables.Count == 0)
            {
                lastError = "Invalid number of tables returned by " + sqlSync_SP + "procedure !";
                return false;
            }
            DataTable eventsTable = DataSource.Tables[0];
            if (eventsTable.Rows.Count == 0)
                return true;

            bool res = true;
            // PagingTable gets the events table and mySqlRecords, and DoPaging below drives the
            // handler with row collections.
            PagingTable pagingTable = new PagingTable(eventsTable, mySqlRecords);
            pagingTable.OnPagingTable += delegate(IEnumerable<DataRow> EventsCollection)
            {
                string error = string.Empty;
                // A failing collection does not stop later ones, and only the first error is kept
                // in lastError because res turns false on it.
                if (!UpdateMySql(EventsCollection, out error))
                    if (res)
                    {
                        res = false;
                        lastError = error;
                    }
            };
            pagingTable.DoPaging();
            return res;
        }

        /// <summary>
        /// Returns false with error set at the first step that fails: building the command, the
        /// MySQL delete, building the SqlId XML, or Sync_After.
        /// </summary>
        private bool UpdateMySql(IEnumerable<DataRow> EventsSource, out string error)
        {
            error = string.Empty;
            List<int> sqlIdEvents = new List<int>();
            int SqlId;
            string EventUId;
            bool ok;
            int res;
            List<object> param;
            string eventsXml;

            StringBuilder xmlB = new StringBuilder();
            try
            {
                xmlB.Append("<ROOT>");
                foreach (DataRow dr in EventsSource)
                {
                    SqlId = dr.GetValue<int>("SqlId").Value;
                    // Dashes are dropped, so a UID such as ab-cd is sent as abcd.
                    EventUId = dr.GetText("EventUId").Replace("-", "");
                    // Rows with SqlId 0 or an empty UID are neither sent to MySQL nor reported
                    // back to SQL.
                    if (SqlId != 0 && EventUId != string.Empty)
                    {
                        sqlIdEvents.Add(SqlId);

                        // Escaping keeps XML special characters in a UID from breaking the
                        // document passed to MySQL.
                        xmlB.Append("<uid>" + SecurityElement.Escape(EventUId) + "</uid>");
                    }
                }
                xmlB.Append("</ROOT>");
                myCmd.CommandText = "CALL " + mySql_Update_SP + " (:locationUID, :uidsXml)";
                // myCmd is shared, so parameters left from an earlier call are cleared before this
                // call's two are added.
                myCmd.Parameters.Clear();
                myCmd.Parameters.AddWithValue("locationUID", locationUID);
                myCmd.Parameters.AddWithValue("uidsXml", xmlB.ToString());

            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }

            ok = true;
            try
            {
                res = UpdateMySql(myCmd);
                // A result of -1 is handled as a failure in the catch, so error holds the command
                // text followed by the message.
                if (res == -1)
                    throw new Exception("res = -1");
            }
            catch (Exception ex)
            {
                error = myCmd.CommandText + "---" + ex.Message;
                ok = false;
            }
            
            //pas de record deleted, on arrete le ss
            if (!ok || sqlIdEvents.Count == 0)
                return ok;

            // This point is reached only when the MySQL call succeeded and at least one row was
            // valid; the collected SqlIds become the XML for Sync_After.
            ok = StringUtil.BuildXmlForSqlAfterMySqlUpdate(sqlIdEvents, out eventsXml, out error);
            if (ok)
            {
                param = new List<object>();
                // Sync_After receives the entity node, which is events here, and the SqlId XML as
                // its two arguments.
                param.Add(xmlEntityNode);
                param.Add(eventsXml);
    
                try
                {
                    Database.ExecuteNonQuery("Sync_After", param.ToArray());
                }
                catch (Exception ex)
                {
                    error = "Sync_After---" + ex.Message;
                    ok = false;
                }
            }

            return ok;
        }
    }
}
