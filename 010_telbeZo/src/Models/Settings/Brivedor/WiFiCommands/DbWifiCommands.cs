/*
 * Calls the stored procedures that list, insert and delete queued WiFi commands, filling a table
 * or passing caller-built parameter lists to BaseDb.
 */
using System;
using System.Collections.Generic;
using System.Data;
using quaviVia.Settings;

namespace telbeZo.Models.Settings.Brivedor.WiFiCommands
{
    internal class DbWifiCommands
    {
        public static void LoadWiFiCommands( DataTable Table )
        {
            BaseDb.Load( "CC_WiFi_Commands_View",Table,null,true );
        }

        /// <summary>
        /// Returns false only when the scalar is null; otherwise result gets the scalar as an
        /// integer, falling back to 0.
        /// </summary>
        public static bool InsertWiFiCommands( List<Object> DbList, out int result )
        {
            result = 0;

            Object Obj = BaseDb.ExecuteScalar( "CC_WiFi_Commands_Insert",DbList );
            if ( Obj == null ) return false;

            result = Conversion.ToInteger( Obj,0 );

            return true;
        }

        public static bool DeleteWifiCommands(List<Object> DbList)
        {
            return BaseDb.ExecuteNonQuery( "CC_WiFi_Commands_Delete",DbList );
        }
    }
}
