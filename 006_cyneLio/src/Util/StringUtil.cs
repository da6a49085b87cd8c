using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;

using quaviVia.Settings;

namespace cyneLio.Util
{
    /// <summary>
    /// Builds the XML lists and SQL literals the sync classes pass between the local database and
    /// the central MySQL server.
    /// </summary>
    class StringUtil
    {
        /// <summary>
        /// One element per row under ROOT, one attribute per column (a null value is left out).
        /// The columns xml1 and xml2 are not attributes: their fragments go to mySqlXml1/2 and the
        /// matching exists flag says the local procedure takes that extra argument.
        /// </summary>
        public static bool BuildXmlForSqlSync(DataTable table, string entityNode, out string xml, out string mySqlXml1, out string mySqlXml2,
            out bool existsMySqlXml1, out bool existsMySqlXml2, out string error)
        {
            xml = string.Empty;
            mySqlXml1 = string.Empty;
            mySqlXml2 = string.Empty;
            error = string.Empty;
            existsMySqlXml1 = table.Columns.Contains("xml1");
            existsMySqlXml2 = table.Columns.Contains("xml2");

            if (table.Rows.Count == 0)
                return true;

            StringWriter wrt = new StringWriter();
            XmlTextWriter xtw = new XmlTextWriter(wrt);
            StringBuilder xml1 = new StringBuilder();
            StringBuilder xml2 = new StringBuilder();

            bool res = true;
            try
            {
                xtw.WriteStartElement("ROOT");
                foreach (DataRow row in table.Rows)
                {
                    xtw.WriteStartElement(entityNode);
                    foreach (DataColumn column in table.Columns)
                    {
                        if (column.ColumnName == "xml1")
                        {
                            xml1.Append(Conversion.ToString(row[column]));
                            continue;
                        }
                        if (column.ColumnName == "xml2")
                        {
                            xml2.Append(Conversion.ToString(row[column]));
                            continue;
                        }
                        if (row[column] == DBNull.Value)
                            continue;

                        string value;
                        if (!FormatFieldSql(column.DataType, row[column], DbType.Sql, out value, out error))
                            throw new Exception(error);

                        xtw.WriteAttributeString(column.ColumnName, value);
                    }
                    xtw.WriteEndElement();
                }
                xtw.WriteEndElement();

                xml = wrt.ToString();
                if (xml1.Length > 0)
                    mySqlXml1 = "<ROOT>" + xml1 + "</ROOT>";
                if (xml2.Length > 0)
                    mySqlXml2 = "<ROOT>" + xml2 + "</ROOT>";
            }
            catch (Exception ex)
            {
                error = "BuildXmlForSqlSync---" + ex.Message;
                res = false;
            }
            finally
            {
                xtw.Close();
                wrt.Close();
            }

            return res;
        }

        /// <summary>
        /// The first column of each row (the synced uid) as &lt;ROOT&gt;&lt;upd&gt;uid&lt;/upd&gt;...&lt;/ROOT&gt;.
        /// </summary>
        public static bool BuildXmlForMySqlSync(IEnumerable<DataRow> rows, out string xml, out string error)
        {
            xml = string.Empty;
            error = string.Empty;

            try
            {
                xml = UpdList(rows.Select(row => Conversion.ToString(row[0])));
            }
            catch (Exception ex)
            {
                error = "BuildXmlForMySqlSync---" + ex.Message;
                return false;
            }

            return true;
        }

        /// <summary>
        /// The row's columns, the ID column excepted, as a list of MySQL literals for a CALL; the
        /// ID is returned apart so the local row can be marked as sent.
        /// </summary>
        public static bool BuildStringForMySqlUpdate(DataTable table, DataRow row, out string strParams, out int myID, out string error)
        {
            strParams = string.Empty;
            myID = 0;
            error = string.Empty;

            List<string> values = new List<string>();
            foreach (DataColumn column in table.Columns)
            {
                if (column.ColumnName == "ID")
                {
                    myID = Conversion.ToInteger(row[column], 0);
                    continue;
                }

                string value;
                if (!FormatFieldSql(column.DataType, row[column], DbType.MySql, out value, out error))
                    return false;
                values.Add(value);
            }

            strParams = string.Join(", ", values);
            return true;
        }

        /// <summary>
        /// The local IDs as &lt;ROOT&gt;&lt;upd&gt;id&lt;/upd&gt;...&lt;/ROOT&gt; for Sync_After.
        /// </summary>
        public static bool BuildXmlForSqlAfterMySqlUpdate(List<int> ids, out string xml, out string error)
        {
            xml = string.Empty;
            error = string.Empty;

            xml = UpdList(ids.Select(id => id.ToString()));

            return true;
        }

        /// <summary>
        /// Formats one value: for DbType.Sql as plain invariant text (XML attribute), for
        /// DbType.MySql as a literal ready for a CALL (NULL, quoted and escaped text or dates).
        /// </summary>
        public static bool FormatFieldSql(Type type, object value, DbType dbType, out string text, out string error)
        {
            text = string.Empty;
            error = string.Empty;

            try
            {
                if (value == null || value == DBNull.Value)
                {
                    text = dbType == DbType.MySql ? "NULL" : string.Empty;
                    return true;
                }

                if (type == typeof(DateTime))
                {
                    text = Convert.ToDateTime(value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    if (dbType == DbType.MySql)
                        text = "'" + text + "'";
                }
                else if (type == typeof(bool))
                {
                    text = Convert.ToBoolean(value) ? "1" : "0";
                }
                else if (type == typeof(string) || type == typeof(Guid) || type == typeof(char))
                {
                    text = value.ToString();
                    if (dbType == DbType.MySql)
                        text = "'" + Conversion.ToMySqlString(text) + "'";
                }
                else
                {
                    text = Convert.ToString(value, CultureInfo.InvariantCulture);
                }
            }
            catch (Exception ex)
            {
                error = "FormatFieldSql---" + ex.Message;
                return false;
            }

            return true;
        }

        public static string GetMySqlDate(DateTime date)
        {
            return Conversion.ToMySqlDate(date);
        }

        /// <summary>
        /// &lt;ROOT&gt;&lt;upd&gt;value&lt;/upd&gt;...&lt;/ROOT&gt;, each value escaped for XML.
        /// </summary>
        private static string UpdList(IEnumerable<string> values)
        {
            StringBuilder sb = new StringBuilder("<ROOT>");
            foreach (string value in values)
                sb.Append("<upd>" + System.Security.SecurityElement.Escape(value) + "</upd>");
            sb.Append("</ROOT>");
            return sb.ToString();
        }
    }
}
