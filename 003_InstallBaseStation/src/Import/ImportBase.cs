/*
 * Copies rows from one database into another. A subclass sets a select query, a target command
 * name, an element name and an ordered field list. DoImport then reads the rows through objDB,
 * lets the subclass adjust them and sends them in pages of 1000 rows. Each page becomes one XML
 * document, passed with any CustomParams to quaviVia.DatabaseSql.Database.ExecuteNonQuery. Steps
 * report failure by returning false and leaving the reason in LastError, and the first failure
 * ends the import.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.Xml;
using System.IO;
using System.Linq;

using quaviVia.Database;
using quaviVia.Settings;

using Devart.Data.MySql;
using quaviVia.ExternalComponents;

namespace InstallBaseStation.Import
{
   internal class ImportBase
   {
      #region PRIVATE

      #region STRUCTURES

      /// <summary>
      /// One output attribute: accessField names both the column read from each source row and the
      /// XML attribute written for it.
      /// </summary>
      private struct FieldStruct
      {
         public string accessField;
         public FieldType fieldType;
         /// <summary>
         /// Used only when fieldType is Custom; it turns the raw cell value into the attribute
         /// text.
         /// </summary>
         public OnGetCustomValueHandler OnGetCustomValue;
      }

      #endregion

      #region VARIABLES

      public delegate string OnGetCustomValueHandler(object value);
      
      /// <summary>
      /// The order in which fields are added is the order their attributes are written in each
      /// element.
      /// </summary>
      private List<FieldStruct> FieldList;
      private DataSet DataSource;

      #endregion
      #endregion

      #region PROTECTED

      #region VARIABLES

      protected enum FieldType
      {
         Key,
         String,
         Int,
         BigInt,
         Decimal,
         Bit,
         Datetime,
         Custom
      }

      /// <summary>
      /// Extra arguments appended after the XML document, in list order, on every page sent.
      /// </summary>
      protected List<object> CustomParams;
      protected Database objDB;

      protected string query;
      protected string spName;
      protected string xmlElement;

      #endregion

      #region PROPERTIES

      /// <summary>
      /// Valid only after GetAccessData has loaded DataSource; before that DataSource is null.
      /// </summary>
      protected DataTable TableSource
      {
         get
         {
            return this.DataSource.Tables[0];
         }
      }

      #endregion

      #endregion

      public event OnWriteLogHandler OnWriteLog;

      public string LastError
      {
         get
         {
            return lastError;
         }
      }

      protected string lastError;

      #region CONSTRUCTOR

      public ImportBase(Database objDB)
      {
         this.objDB = objDB;

         this.FieldList = new List<FieldStruct>();
         this.CustomParams = new List<object>();
      }

      #endregion

      #region PROTECTED METHODS

      protected void AddField(string accessField, FieldType fieldType)
      {
         FieldStruct fs = new FieldStruct();

         fs.accessField = accessField;
         fs.fieldType = fieldType;

         this.FieldList.Add(fs);
      }

      /// <summary>
      /// Adds a Custom field whose attribute text comes from the handler instead of a type
      /// conversion.
      /// </summary>
      public void AddField(string accessField, OnGetCustomValueHandler OnGetCustomValue)
      {
         FieldStruct fs = new FieldStruct();
         fs.accessField = accessField;
         fs.fieldType = FieldType.Custom;
         fs.OnGetCustomValue = OnGetCustomValue;

         this.FieldList.Add(fs);
      }

      /// <summary>
      /// Runs the four steps in a fixed order and stops at the first one that returns false.
      /// ManipulateData therefore always sees freshly loaded rows, and the after-import step runs
      /// only when every page was sent.
      /// </summary>
      public virtual bool DoImport()
      {
         if (!GetAccessData())
         {
            return false;
         }

         if (!ManipulateData())
         {
            return false;
         }

         if (!DoSqlImport())
         {
            return false;
         }

         if (!ManipulateDataAfterImport())
         {
            return false;
         }

         return true;
      }
      private bool GetAccessData()
      {
         this.lastError = string.Empty;

         try
         {
            // An exception from the query or a result with no tables makes this step return false
            // with the message in LastError. A table with no rows still succeeds, and the later
            // steps then send nothing.
            this.DataSource = this.objDB.ExecuteDataSet(query);

            if (this.DataSource.Tables.Count == 0)
            {
               throw new Exception("No data from MS Access");
            }
         }
         catch (Exception ex)
         {
            this.lastError = ex.Message;
            return false;
         }

         return true;
      }
      protected virtual bool ManipulateData()
      {
         this.lastError = string.Empty;

         return true;
      }
      protected virtual bool ManipulateDataAfterImport()
      {
         return true;
      }
      protected virtual bool DoSqlImport()
      {
         this.lastError = string.Empty;

         bool res = true;

         // Once a page fails, res stays false, so later pages are skipped without a call and pages
         // already sent stay sent. LastError keeps the failing page's message because SaveData is
         // not called again.
         PagingTable pt = new PagingTable(this.TableSource, 1000);
         pt.OnPagingTable += new PagingTable.OnPagingTableHandler(delegate(IEnumerable<DataRow> SqlCollection)
         {
            if (res)
            {
               res = SaveData(SqlCollection);
            }
         });

         pt.DoPaging();

         return res;
      }

      /// <summary>
      /// Writes a ROOT element holding one xmlElement element per row, with one attribute per field
      /// in FieldList order. It then sends that text as the first argument of the spName command.
      /// </summary>
      private bool SaveData(IEnumerable<DataRow> SqlCollection)
      {
         this.lastError = string.Empty;

         StringWriter stw = new StringWriter();
         XmlTextWriter xmlw = new XmlTextWriter(stw);

         string xmlContent = string.Empty;
         bool res = true;

         try
         {
            xmlw.WriteStartElement("ROOT");

            foreach (DataRow dr in SqlCollection)
            {
               xmlw.WriteStartElement(this.xmlElement);

               foreach (FieldStruct fs in this.FieldList)
               {
                  // The value is written with WriteString between the start and end of the
                  // attribute, so the writer escapes special characters.
                  xmlw.WriteStartAttribute(fs.accessField);

                  string value;

                  // Key values use plain Conversion.ToString while the other types use the ToXml
                  // conversions; a Custom field with no handler gets an empty attribute.
                  if (fs.fieldType == FieldType.Key)
                  {
                     value = Conversion.ToString(dr[fs.accessField]);
                  }
                  else if (fs.fieldType == FieldType.String)
                  {
                     value = Conversion.ToXmlString(dr[fs.accessField]);
                  }
                  else if (fs.fieldType == FieldType.Int)
                  {
                     value = Conversion.ToXmlInt(dr[fs.accessField]);
                  }
                  else if (fs.fieldType == FieldType.BigInt)
                  {
                     value = Conversion.ToXmlBigInt(dr[fs.accessField]);
                  }
                  else if (fs.fieldType == FieldType.Decimal)
                  {
                     value = Conversion.ToXmlDouble(dr[fs.accessField]);
                  }
                  else if (fs.fieldType == FieldType.Datetime)
                  {
                     value = Conversion.ToXmlDate(dr[fs.accessField]);
                  }
                  else if (fs.fieldType == FieldType.Bit)
                  {
                     value = Conversion.ToXmlBit(dr[fs.accessField]);
                  }
                  else if (fs.OnGetCustomValue != null)
                  {
                     value = fs.OnGetCustomValue(dr[fs.accessField]);
                  }
                  else
                  {
                     value = "";
                  }

                  xmlw.WriteString(value);

                  xmlw.WriteEndAttribute();
               }

               xmlw.WriteEndElement();
            }

            xmlw.WriteEndElement();

            xmlContent = stw.ToString();
         }
         catch (Exception ex)
         {
            this.lastError = ex.Message;
            res = false;
         }

         // Both writers are closed on either path, and no call is made when building the XML
         // threw.
         xmlw.Close();
         stw.Close();


         if (res)
         {
            List<object> objParams = new List<object>();
            objParams.Add(xmlContent);

            foreach (object co in this.CustomParams)
            {
               objParams.Add(co);
            }

            try
            {
               quaviVia.DatabaseSql.Database.ExecuteNonQuery(this.spName, objParams.ToArray());
            }
            catch (Exception ex)
            {
               // The command name is put in front of the message so that the error names which
               // command failed.
               this.lastError = this.spName + "---" + ex.Message;
               res = false;
            }
         }

         return res;
      }
      
      /// <summary>
      /// Opens a new connection with the default host, port, user, password and database from
      /// GlobalSettings. On failure the connection is closed, myCmd is null and LastError holds the
      /// prefixed message. On success the caller owns the open connection and a text command bound
      /// to it.
      /// </summary>
      protected bool GetServerConnection(out MySqlConnectionEx myConn, out MySqlCommand myCmd)
      {
         this.lastError = string.Empty;

         string host = GlobalSettings.C_DEFAULT_MYSQL_HOST;
         int port = GlobalSettings.C_DEFAULT_MYSQL_PORT;

         string user = GlobalSettings.C_DEFAULT_MYSQL_USER;
         string password = GlobalSettings.C_DEFAULT_MYSQL_PASSWORD;
         string db = GlobalSettings.C_DEFAULT_MYSQL_DATABASE;

         myConn = new MySqlConnectionEx(host, port, user, password, db);
         if (!myConn.TryOpen(out lastError))
         {
            myConn.Close();
            myCmd = null;
            lastError = "Unable to connect to server ! Error: "+lastError;
            return false;
         }

         myCmd = new MySqlCommand();
         myCmd.CommandType = CommandType.Text;
         myCmd.Connection = myConn;

         return true;
      }
      
      protected void WriteLog(string log)
      {
         if (this.OnWriteLog != null)
         {
            this.OnWriteLog(log);
         }
      }

      #endregion
   }
}
