/*
 * Polls the MySQL database for a pending remote request for this location, once right after
 * StartWorking and then every ten minutes. It acts on the answer by opening the TV application,
 * restarting the sync or WiFi service, or rebooting the computer. Connection settings start from
 * GlobalSettings defaults and are replaced through the write-only properties, which
 * DbConnector.GetServerData fills from its settings row. Each poll opens and closes its own
 * connection, and no query is made while the location id is empty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Threading.Tasks;
using System.Timers;
using Devart.Data.MySql;
using quaviVia.DatabaseSql;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using Timer = System.Timers.Timer;

namespace caltaVel.Util {
    internal class ACRequests {        
        /// <summary>
        /// Values match the integer returned by CC_Request_Services; 0 or any unlisted number leads
        /// to no action.
        /// </summary>
        private enum RequestType {
            None = 0,
            TV = 1,
            Sync = 2,
            Wifi = 3,
            Computer = 4
        }

        private Timer timerCheck;

        private string locationUID;

        private string mySqlHost;
        private Int32 mySqlPort;
        private string mySqlUser;
        private string mySqlPassword;
        private string mySqlDatabase;
        private bool mySqlPooling;
        private bool mySqlConnectWithoutSsl;
        private bool mySqlPreventDeadlock;
        private MySqlMonitor mySqlMonitor;

        /// <summary>
        /// Hyphens are removed, e.g. "ab-12-cd" is stored as "ab12cd"; an empty result turns
        /// polling off in GetRequest.
        /// </summary>
        public object LocationUID {
            set { locationUID = Conversion.ToString(value).Replace("-", ""); }
        }

        public object MySqlHost {
            set { mySqlHost = Conversion.ToString(value, mySqlHost); }
        }

        public object MySqlPort {
            set { mySqlPort = Conversion.ToInteger(value, mySqlPort); }
        }

        public object MySqlUser {
            set { mySqlUser = Conversion.ToString(value, mySqlUser); }
        }

        public object MySqlPassword {
            set { mySqlPassword = Conversion.ToString(value, mySqlPassword); }
        }

        public object MySqlDatabase {
            set { mySqlDatabase = Conversion.ToString(value, mySqlDatabase); }
        }

        public object MySqlPooling {
            // Stored as true only when the value converts to the integer 1, so 0 or 2 give false;
            // the SSL flag below follows the same rule.
            set { mySqlPooling = Conversion.ToInteger(value, Conversion.ToIntFromBool(mySqlPooling)) == 1; }
        }

        public object MySqlConnectWithoutSsl {
            set { mySqlConnectWithoutSsl = Conversion.ToInteger(value, Conversion.ToIntFromBool(mySqlConnectWithoutSsl)) == 1; }
        }

        public object MySqlEnableMonitor {
            // Sets the monitor's IsActive flag directly, true only for the integer 1.
            set { mySqlMonitor.IsActive = Conversion.ToInteger(value, Conversion.ToIntFromBool(false)) == 1; }
        }
        
        public ACRequests() {
            locationUID = string.Empty;

            mySqlHost = GlobalSettings.C_DEFAULT_MYSQL_HOST;
            mySqlPort = GlobalSettings.C_DEFAULT_MYSQL_PORT;
            mySqlUser = GlobalSettings.C_DEFAULT_MYSQL_USER;
            mySqlPassword = GlobalSettings.C_DEFAULT_MYSQL_PASSWORD;
            mySqlDatabase = GlobalSettings.C_DEFAULT_MYSQL_DATABASE;
            mySqlPooling = true;
            mySqlConnectWithoutSsl = false;
            mySqlPreventDeadlock = true;

            mySqlMonitor = new MySqlMonitor();

            timerCheck = new Timer();
            // 10 × 60 × 1000 = 600,000 ms; each Elapsed runs Run on a thread-pool thread.
            timerCheck.Interval = 10 * 60 * 1000;            
            timerCheck.Elapsed += new ElapsedEventHandler(delegate (Object param0, ElapsedEventArgs param1)
            {
                Run();
            });
        }

        #region Public Methods

        /// <summary>
        /// Runs one poll at once on a task, so the first check does not wait ten minutes for
        /// Elapsed, then starts the timer.
        /// </summary>
        public void StartWorking() {
            Task.Factory.StartNew(new Action(delegate
            {
                Run();
            }));

            timerCheck.Start();
        }

        /// <summary>
        /// Only stops further timer polls; a Run already in progress, including a service restart,
        /// carries on.
        /// </summary>
        public void StopWorking() {
            timerCheck.Stop();
        }

        #endregion

        private void Run()
        {
            RequestType requestType = GetRequest();
            
            if (requestType == RequestType.TV)
                // Start terminal interrupt application            
                TVUtils.OpenTV();            
            else if (requestType == RequestType.Sync)
                // Restart sync service
                Services.RestartSync();
            else if (requestType == RequestType.Wifi)
                // Restart wifi service
                Services.RestartWiFi();
            else if (requestType == RequestType.Computer)
                Computer.Restart();
        }

        /// <summary>
        /// Returns None without error when no location is set, when the connection cannot be
        /// opened, or when the call throws.
        /// </summary>
        private RequestType GetRequest() {
            // Check remote configuration to do
            RequestType requestType = RequestType.None;

            if (locationUID == string.Empty)
                return requestType;

            MySqlConnectionEx mySqlConnection = new MySqlConnectionEx(mySqlHost, mySqlPort, mySqlUser, mySqlPassword, mySqlDatabase, mySqlPooling, mySqlConnectWithoutSsl, mySqlPreventDeadlock);
            mySqlConnection.OnDeadlock += WriteDeadlock;

            string errorText;
            if (!mySqlConnection.TryOpen(out errorText))
            {
                mySqlConnection.Close();
                return RequestType.None;
            }

            StringBuilder sbArgs = new StringBuilder();
            sbArgs.Append(":locationUid");
            MySqlCommand mySqlCommand = new MySqlCommand();
            mySqlCommand.CommandType = CommandType.Text;
            mySqlCommand.Connection = mySqlConnection;
            // The ":locationUid" placeholder in the CALL text is bound by the parameter named
            // locationUid.
            mySqlCommand.CommandText = "CALL CC_Request_Services (" + sbArgs.ToString() + ")";
            mySqlCommand.Parameters.Add(new MySqlParameter("locationUid", locationUID));

            try {
                // The scalar goes through Conversion.ToInteger and back to a string, so
                // Enum.TryParse sees a number; TryParse also accepts undefined numbers, so 7
                // becomes RequestType 7, which Run ignores.
                if (!Enum.TryParse(Conversion.ToInteger(mySqlCommand.ExecuteScalar(), 0).ToString(), out requestType))
                    requestType = RequestType.None;
            }
            catch {
            }

            mySqlConnection.Close();
            return requestType;
        }

        #region Database

        /// <summary>
        /// Handler for OnDeadlock: records a TerminalDeadlock setting with value "1" through
        /// DbConnector, which swallows errors.
        /// </summary>
        private static void WriteDeadlock()
        {
            string settingsType = SettingsType.TerminalDeadlock.ToString();

            DbConnector.WriteDeadlock(new List<object>() {
                settingsType, "1", DBNull.Value
            });            
        }

        #endregion
    }
}
