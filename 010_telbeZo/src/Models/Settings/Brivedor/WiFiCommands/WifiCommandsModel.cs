/*
 * Backs the WiFi command screen with two tables from the DataSet held in Parameter: a single-row
 * editor line for a new command and the list of queued commands. Loading resets the editor line
 * and refills the list. Saving validates the line, inserts it through DbWifiCommands and reloads
 * on success, and deleting also reloads on success.
 */
using System;
using System.Data;
using quaviVia.Settings;

namespace telbeZo.Models.Settings.Brivedor.WiFiCommands
{
    public class WifiCommandsModel : BaseModel
    {
        internal DataTable WiFiCommandSource
        {
            get
            {
                DataSet DataSource = Parameter as DataSet;
                return DataSource.Tables["WiFiCommand"];
            }
        }

        internal DataTable WiFiCommandsSource
        {
            get
            {
                DataSet DataSource = Parameter as DataSet;
                return DataSource.Tables["WiFiCommands"];
            }
        }

        /// <summary>
        /// Row 0 exists only after ResetCommandLine has run, so this property must not be read
        /// before loading.
        /// </summary>
        DataRow CommandLine
        {
            get
            {
                return WiFiCommandSource.Rows[0];
            }
        }

        protected override bool LoadingData(object param = null)
        {
            ResetCommandLine();

            DbWifiCommands.LoadWiFiCommands( WiFiCommandsSource );
 
            return true;
        }

        internal bool SaveCommand(out string error)
        {
            error = String.Empty;

            int DeviceID = CommandLine.GetValue<int>( "device_id" ).Value;
            int CommandID = CommandLine.GetValue<int>( "command_id" ).Value;

            // Zero stands for no selection. The device is checked before the command, so at most
            // one message is returned.
            if ( DeviceID == 0 )
            {
                error = "Please select the device !";
                return false;
            }
            else if (CommandID == 0)
            {
                error = "Please select the command !";
                return false;
            }

            int Result;
            // A false return leaves error empty, so the caller gets no message for a failed
            // insert.
            if ( ! DbWifiCommands.InsertWiFiCommands(new System.Collections.Generic.List<object>{DeviceID, CommandID},out Result ) )
                return false;

            // A scalar of -1 from the insert means the device already has an active command, as
            // the message states.
            if ( Result == -1 )
            {
                error = "There is another active command for this device !";
                return false;
            }

            LoadData();

            return true;
        }
            
        internal bool DeleteCommand( int commandID )
        {
            bool Ok = DbWifiCommands.DeleteWifiCommands( new System.Collections.Generic.List<object> { commandID } );
            if ( Ok == true )
                LoadData();

            return Ok;
        }

        private void ResetCommandLine()
        {
            WiFiCommandSource.Clear();
            WiFiCommandSource.Rows.Add( WiFiCommandSource.NewRow() );
        }
    }
}
