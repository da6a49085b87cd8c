/*
 * Reads a name/value settings table returned by the MySQL get procedure and passes it as a fixed
 * list of 14 positional strings to the sync procedure. It then calls CC_Sync_XML_Update on MySQL
 * for this location and entity node. DataSet2Xml and SendMySqlData succeed without doing anything,
 * so the work happens in DoSqlSync and DoMySqlSync. Both return true at once when
 * existsSyncMySqlData is false. DoSqlSync clears that flag on an empty table, so DoMySqlSync skips
 * its call if it runs afterwards.
 */
using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;

namespace cyneLio.Sync
{
   class UploadGlobalCenterData : SyncStandard
   {
      /// <summary>
      /// Both default to true. DoSqlSync overwrites them from the UPLOAD_BACKUP_DATABASE and
      /// UPLOAD_ATTACHMENTS rows, so the properties hold the values from the last settings table
      /// read.
      /// </summary>
      bool uploadDatabase = true;
      bool uploadAttachments = true;

      /// <summary>
      /// A value set here before a sync is replaced whenever the table contains the matching row,
      /// and kept when it does not.
      /// </summary>
      public bool UploadDatabase
      {
         get { return uploadDatabase; }
         set { uploadDatabase = value; }
      }

      public bool UploadAttachments
      {
         get { return uploadAttachments; }
         set { uploadAttachments = value; }
      }

      /// <summary>
      /// No xmlEntityNode or update procedure is set. mySqlXmlEntityNode is passed as the entity
      /// node to CC_Sync_XML_Update.
      /// </summary>
      public UploadGlobalCenterData(MySqlConnectionEx myConn, string locationUID) : base(myConn, locationUID)
      {
         mySql_Get_SP = "CC_Sync_Config_Get";
         sqlSync_SP = "Sync_Upload_Global_Center_Data";
         mySqlXmlEntityNode = "sync_config";
      }

      /// <summary>
      /// No XML is produced. DoSqlSync reads DataSource directly and ignores these outputs.
      /// </summary>
      protected override bool DataSet2Xml
      (
         out string xmlDelete,
         out string xmlSync,
         out string mySqlXml1,
         out string mySqlXml2,
         out bool existsMySqlXml1,
         out bool existsMySqlXml2
      )
      {
         xmlDelete = string.Empty;
         xmlSync = string.Empty;
         mySqlXml1 = string.Empty;
         mySqlXml2 = string.Empty;
         existsMySqlXml1 = false;
         existsMySqlXml2 = false;
         return true;
      }

      protected override bool DoSqlSync
      (
         string xmlDelete,
         string xmlSync,
         string mySqlXml1,
         string mySqlXml2,
         bool existsMySqlXml1,
         bool existsMySqlXml2
      )
      {
         // With no sync data flagged, nothing is sent and success is reported.
         if (!existsSyncMySqlData)
         {
            return true;
         }

         // The get procedure must return exactly one table. Zero or several tables set lastError
         // and fail.
         if (DataSource.Tables.Count != 1)
         {
            lastError = "Unable to found the Sync Table in " + mySql_Get_SP + " procedure";
            return false;
         }

         DataTable dtGroup = DataSource.Tables[0];
         // An empty table clears existsSyncMySqlData, so a later DoMySqlSync also returns without
         // calling MySQL.
         if (dtGroup.Rows.Count == 0)
         {
            existsSyncMySqlData = false;
            return true;
         }

         // Each row is read as a name in column 0 and a value in column 1, so fewer than two
         // columns is an error.
         if (dtGroup.Columns.Count < 2)
         {
            lastError = "Invalid number of columns returned in the Sync Table in " + mySql_Get_SP + " procedure";
            return false;
         }

         // Defaults for any setting whose row is absent: every flag is on and the GPS frequency is
         // 2.
         bool uploadDoor = true;
         bool uploadShock = true;
         bool uploadPowerOff = true;
         bool uploadPanic = true;
         bool uploadWPanic = true;
         bool uploadAlarm = true;
         bool uploadPeriodic = true;
         bool uploadSpeed = true;
         bool uploadSuperSpeed = true;
         bool uploadTelematics = true;
         bool uploadGPSData = true;
         int uploadGPSDataFrequency = 2;

         // Rows are matched by exact name, unknown names are ignored, and a repeated name keeps
         // the last row's value. A flag is on only when its value converts to 1 (with 1 as the
         // fallback), so a value of 0 or 2 turns it off.
         foreach (DataRow dr in dtGroup.Rows)
         {
            if (Conversion.ToString(dr[0]) == "UPLOAD_SHOCK")
            {
               uploadShock = Conversion.ToInteger(dr[1], 1) == 1;
            }
            else if (Conversion.ToString(dr[0]) == "UPLOAD_DOOR")
            {
               uploadDoor = Conversion.ToInteger(dr[1], 1) == 1;
            }
            else if (Conversion.ToString(dr[0]) == "UPLOAD_PANIC")
            {
               uploadPanic = Conversion.ToInteger(dr[1], 1) == 1;
            }
            else if (Conversion.ToString(dr[0]) == "UPLOAD_ALARM")
            {
               uploadAlarm = Conversion.ToInteger(dr[1], 1) == 1;
            }
            else if (Conversion.ToString(dr[0]) == "UPLOAD_WPANIC")
            {
               uploadWPanic = Conversion.ToInteger(dr[1], 1) == 1;
            }
            else if (Conversion.ToString(dr[0]) == "UPLOAD_POWEROFF")
            {
               uploadPowerOff = Conversion.ToInteger(dr[1], 1) == 1;
            }
            else if (Conversion.ToString(dr[0]) == "UPLOAD_SPEED")
            {
               uploadSpeed = Conversion.ToInteger(dr[1], 1) == 1;
            }
            else if (Conversion.ToString(dr[0]) == "UPLOAD_SUPERSPEED")
            {
               uploadSuperSpeed = Conversion.ToInteger(dr[1], 1) == 1;
            }
            else if (Conversion.ToString(dr[0]) == "UPLOAD_PERIODIC")
            {
               uploadPeriodic = Conversion.ToInteger(dr[1], 1) == 1;
            }
            else if (Conversion.ToString(dr[0]) == "UPLOAD_TELEMATICS")
            {
               uploadTelematics = Conversion.ToInteger(dr[1], 1) == 1;
            }
            else if (Conversion.ToString(dr[0]) == "UPLOAD_GPS_DATA")
            {
               uploadGPSData = Conversion.ToInteger(dr[1], 1) == 1;
            }
            else if (Conversion.ToString(dr[0]) == "UPLOAD_GPS_DATA_FREQ")
            {
               // The fallback here is the current frequency (2 unless an earlier row changed it),
               // not 1. A value of 5 is later sent as "5".
               uploadGPSDataFrequency = Conversion.ToInteger(dr[1], uploadGPSDataFrequency);
            }
            else if (Conversion.ToString(dr[0]) == "UPLOAD_BACKUP_DATABASE")
            {
               // These two branches write the class fields rather than locals, so the values
               // remain visible through the public properties after this call.
               uploadDatabase = Conversion.ToInteger(dr[1], 1) == 1;
            }
            else if (Conversion.ToString(dr[0]) == "UPLOAD_ATTACHMENTS")
            {
               uploadAttachments = Conversion.ToInteger(dr[1], 1) == 1;
            }
         }

         // The list is passed as an array, so its position is the only link to each procedure
         // parameter. The order is door, shock, power-off, panic, wpanic, alarm, periodic, speed,
         // superspeed, telematics, GPS data, GPS frequency, database, attachments. This differs
         // from the row-matching order above. With all defaults the list is
         // 1,1,1,1,1,1,1,1,1,1,1,2,1,1.
         List<object> syncParameters = new List<object>();
         if (uploadDoor)
         {
            syncParameters.Add("1");
         }
         else
         {
            syncParameters.Add("0");
         }

         if (uploadShock)
         {
            syncParameters.Add("1");
         }
         else
         {
            syncParameters.Add("0");
         }

         if (uploadPowerOff)
         {
            syncParameters.Add("1");
         }
         else
         {
            syncParameters.Add("0");
         }

         if (uploadPanic)
         {
            syncParameters.Add("1");
         }
         else
         {
            syncParameters.Add("0");
         }

         if (uploadWPanic)
         {
            syncParameters.Add("1");
         }
         else
         {
            syncParameters.Add("0");
         }

         if (uploadAlarm)
         {
            syncParameters.Add("1");
         }
         else
         {
            syncParameters.Add("0");
         }

         if (uploadPeriodic)
         {
            syncParameters.Add("1");
         }
         else
         {
            syncParameters.Add("0");
         }

         if (uploadSpeed)
         {
            syncParameters.Add("1");
         }
         else
         {
            syncParameters.Add("0");
         }

         if (uploadSuperSpeed)
         {
            syncParameters.Add("1");
         }
         else
         {
            syncParameters.Add("0");
         }

         if (uploadTelematics)
         {
            syncParameters.Add("1");
         }
         else
         {
            syncParameters.Add("0");
         }

         if (uploadGPSData)
         {
            syncParameters.Add("1");
         }
         else
         {
            syncParameters.Add("0");
         }

         // Unlike the flags, the frequency is sent as its decimal text.
         syncParameters.Add(uploadGPSDataFrequency.ToString());

         if (uploadDatabase)
         {
            syncParameters.Add("1");
         }
         else
         {
            syncParameters.Add("0");
         }

         if (uploadAttachments)
         {
            syncParameters.Add("1");
         }
         else
         {
            syncParameters.Add("0");
         }

         // Any exception from the call is caught and stored in lastError, prefixed with the
         // procedure name, and the method returns false instead of throwing.
         bool ok = true;
         try
         {
            Database.ExecuteNonQuery(sqlSync_SP, syncParameters.ToArray());
         }
         catch (Exception osqlEx)
         {
            lastError = sqlSync_SP + "---" + osqlEx.Message;
            ok = false;
         }
         return ok;
      }

      protected override bool DoMySqlSync()
      {
         if (!existsSyncMySqlData)
         {
            return true;
         }

         // The third argument is a literal empty string. Location and entity node are bound as
         // named parameters, with a null value sent as DBNull.
         myCmd.CommandText = "CALL CC_Sync_XML_Update (:locationUID, :entityNode, '')";
         // myCmd is an inherited command object, so parameters left from earlier use are removed
         // before binding.
         myCmd.Parameters.Clear();
         DbParameter locationParameter = myCmd.CreateParameter();
         locationParameter.ParameterName = "locationUID";
         locationParameter.Value = (object)locationUID ?? DBNull.Value;
         myCmd.Parameters.Add(locationParameter);
         DbParameter entityParameter = myCmd.CreateParameter();
         entityParameter.ParameterName = "entityNode";
         entityParameter.Value = (object)mySqlXmlEntityNode ?? DBNull.Value;
         myCmd.Parameters.Add(entityParameter);

         bool ok = true;
         try
         {
            myCmd.ExecuteNonQuery();
         }
         catch (Exception omySqlEx)
         {
            // The error text includes the command text to show which call failed.
            lastError = myCmd.CommandText + "---" + omySqlEx.Message;
            ok = false;
         }
         finally
         {
            // Runs on success and failure alike, so the next use of myCmd starts with no
            // parameters.
            myCmd.Parameters.Clear();
         }
         return ok;

      }

      /// <summary>
      /// Nothing is sent back to MySQL from this class; success is returned.
      /// </summary>
      protected override bool SendMySqlData()
      {
         return true;
      }
   }
}
