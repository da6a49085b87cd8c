/*
 * Reads every device_configuration row and sends sixteen of its columns through the ImportBase
 * pipeline as devices_config_line elements. The query has no order by, so rows are sent in
 * whatever order the source returns them.
 */
using System;

using quaviVia.Database;
using quaviVia.Settings;

using Devart.Data.MySql;

namespace InstallBaseStation.Import
{
   internal class ImportDeviceConfigurationLine : ImportBase
   {
      #region PUBLIC

      public ImportDeviceConfigurationLine(Database objDB) : base(objDB)
      {
         this.query = "select * from device_configuration ";

         this.spName = "MsAccess_Import_Device_Configuration_Line";

         this.xmlElement = "devices_config_line";

         AddField("skip_door_wire_transfer", FieldType.Bit);
         AddField("disable_audio", FieldType.Bit);
         AddField("show_inside_movie", FieldType.Bit);

         AddField("length_event_shock", FieldType.Int);
         AddField("length_event_panic", FieldType.Int);
         AddField("length_event_wire_panic", FieldType.Int);
         AddField("length_event_door", FieldType.Int);
         AddField("length_event_power_off", FieldType.Int);
         AddField("length_event_alarm", FieldType.Int);

         AddField("led_on_shock", FieldType.Bit);
         AddField("led_on_panic", FieldType.Bit);
         AddField("led_on_wire_panic", FieldType.Bit);
         AddField("led_on_door", FieldType.Bit);
         AddField("led_on_power_off", FieldType.Bit);
         AddField("led_on_alarm", FieldType.Bit);

         // gforce_value is the only Decimal field; the flags use Bit conversion and the event
         // lengths use Int conversion.
         AddField("gforce_value", FieldType.Decimal);
      }

      #endregion
   }
}
