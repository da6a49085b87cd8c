/*
 * Drives the screen that shows and edits the settings of three Windows services (WiFi, sync and
 * terminal) and starts, stops and reports on them. Each service has a one-row table in the DataSet
 * held in Parameter. LoadingData resets those rows and fills them from DbSettings, MainSettings
 * and the service controller. Two further tables hold the sync scheduler and the backup report,
 * loaded through DbServices. Saving reads a row back and writes each field through
 * DbSettings.UpdateSettings, and restart or stop calls refresh the row's service_status column
 * afterwards.
 */
using System;
using System.Data;
using DevExpress.Utils.Win;
using quaviVia.Settings;
using telbeZo.Modules.Settings.Brivedor.Services;

namespace telbeZo.Models.Settings.Brivedor.Services
{
    public class ServicesModel : BaseModel
    {
        /// <summary>
        /// The numeric values matter: RefreshLastErrorSync and DeleteLastErrorSync pass the literal
        /// 1, which equals Sync, to DbServices.
        /// </summary>
        internal enum ServiceType
        {
            Wifi = 0,
            Sync = 1,
            Terminal = 2
        }

        /// <summary>
        /// Result of backupReportStatus, taken from the first row of the backup report table.
        /// </summary>
        internal enum BackupReportStatus
        {
            NoData = 0,
            Ok = 1,
            Error = 2
        }

        /// <summary>
        /// Parameter must hold a DataSet containing a WiFiService table; otherwise the as cast
        /// yields null and the lookup throws a NullReferenceException. The other table properties
        /// have the same requirement for their own table names.
        /// </summary>
        internal DataTable WifiSource
        {
            get
            {
                DataSet DataSource = Parameter as DataSet;
                return DataSource.Tables["WiFiService"];
            }
        }

        internal DataTable SyncSource
        {
            get
            {
                DataSet DataSource = Parameter as DataSet;
                return DataSource.Tables["SyncService"];
            }
        }

        internal DataTable TerminalSource
        {
            get
            {
                DataSet DataSource = Parameter as DataSet;
                return DataSource.Tables["TerminalService"];
            }
        }

        /// <summary>
        /// Row 0 exists only after LoadingData has cleared the table and added one row, so this and
        /// the other line properties must not be read before loading.
        /// </summary>
        private DataRow WifiLine
        {
            get
            {
                return WifiSource.Rows[0];
            }
        }

        private DataRow SyncLine
        {
            get
            {
                return SyncSource.Rows[0];
            }
        }

        private DataRow TerminalLine
        {
            get
            {
                return TerminalSource.Rows[0];
            }
        }

        private DataTable SyncSchedulerSource
        {
            get
            {
                DataSet DataSource = Parameter as DataSet;
                return DataSource.Tables["SyncScheduler"];
            }
        }

        /// <summary>
        /// Count of rows in the scheduler table as last filled by DbServices.LoadSyncScheduler.
        /// </summary>
        internal int syncSchedulerIntervals
        {
            get
            {
                return SyncSchedulerSource.Rows.Count;
            }
        }

        private DataTable SyncBackupReport
        {
            get
            {
                DataSet DataSource = Parameter as DataSet;
                return DataSource.Tables["BackupReport"];
            }
        }

        /// <summary>
        /// Only the first report row decides the result: no rows give NoData, is_critical_error
        /// false gives Ok and true gives Error.
        /// </summary>
        internal BackupReportStatus backupReportStatus
        {
            get
            {
                if ( SyncBackupReport.Rows.Count == 0 )
                    return BackupReportStatus.NoData;

                DataRow Line = SyncBackupReport.Rows[0];

                // The ! binds to Value before the comparison, so the test reads as
                // is_critical_error being false.
                if ( ! Line.GetValue<bool>( "is_critical_error" ).Value == true )
                    return BackupReportStatus.Ok;

                return BackupReportStatus.Error;
            }
        }

        /// <summary>
        /// Each service table is cleared and given one fresh row before the loaders run, since the
        /// loaders write into row 0 through the line properties. The scheduler and backup report
        /// tables are not cleared here and are handed straight to DbServices. The method returns
        /// true without checking any loader result.
        /// </summary>
        protected override bool LoadingData(object param = null)
        {
            WifiSource.Clear();
            WifiSource.Rows.Add( WifiSource.NewRow() );

            SyncSource.Clear();
            SyncSource.Rows.Add( SyncSource.NewRow() );

            TerminalSource.Clear();
            TerminalSource.Rows.Add( TerminalSource.NewRow() );

            LoadDataWifi();
            LoadDataSync();
            LoadDataSyncScheduler();
            LoadDataSyncBackupReport();
            LoadDataTerminal();

            return true;
        }

        /// <summary>
        /// Dispatches to the save method for the given service and returns its result; a value
        /// outside the three enum members returns false without saving anything.
        /// </summary>
        internal bool SaveData(ServiceType serviceType)
        {
            bool Ok = false ;

            if ( serviceType == ServiceType.Wifi )
            {
                Ok = SaveDataWifi();
            }
            else if ( serviceType == ServiceType.Sync )
            {
                Ok = SaveDataSync();
            }
            else if ( serviceType == ServiceType.Terminal )
            {
                Ok = SaveDataTerminal();
            }

            return Ok;
        }

        /// <summary>
        /// A date other than DateTime.MinValue means GetServiceError found a row, so the date and
        /// log are shown; otherwise both columns are set to DBNull.Value.
        /// </summary>
        internal void RefreshLastErrorSync()
        {
            DateTime Date = DateTime.MinValue;
            string   Error = String.Empty;
            DbServices.GetServiceError( 1,out Date,out Error );

            if ( Date != DateTime.MinValue )
            {
                SyncLine["last_error_date"] = Date;
                SyncLine["last_error_log"] = Error;
            }
            else
            {
                SyncLine["last_error_date"] = DBNull.Value;
                SyncLine["last_error_log"] = DBNull.Value;
            }
        }

        /// <summary>
        /// The displayed error columns are cleared only when the delete procedure reports success,
        /// so after a failed delete they still show the old error.
        /// </summary>
        internal bool DeleteLastErrorSync()
        {
            bool Ok = DbServices.DeleteServiceError( 1 );

            if ( Ok == true )
            {
                SyncLine["last_error_date"] = DBNull.Value;
                SyncLine["last_error_log"] = DBNull.Value;
            }

            return Ok;
        }

        /// <summary>
        /// The status column of the matching row is refreshed whether or not the restart succeeded,
        /// so the screen shows the state the service reached.
        /// </summary>
        internal bool RestartService(ServiceType serviceType, out string error)
        {
            bool Ok = Restart_Service( serviceType,out error );
        
            if ( serviceType == ServiceType.Wifi )
            {
                WifiLine["service_status"] = GetServiceStatus( ServiceType.Wifi );
            }
            else if ( serviceType == ServiceType.Sync )
            {
                SyncLine["service_status"] = GetServiceStatus( ServiceType.Sync );
            }
            else if ( serviceType == ServiceType.Terminal )
            {
                TerminalLine["service_status"] = GetServiceStatus( ServiceType.Terminal );
            }

            return Ok;
        }

        /// <summary>
        /// Static form that needs no loaded model: it maps the enum to its Windows service name and
        /// restarts that service.
        /// </summary>
        internal static bool Restart_Service( ServiceType serviceType, out string error )
        {
            string ServiceName = GetServiceName( serviceType );

            return RestartService( ServiceName,out error );
        }

        /// <summary>
        /// Like RestartService, refreshes the matching status column after the stop attempt
        /// regardless of its outcome.
        /// </summary>
        internal bool StopService(ServiceType serviceType, out string error)
        {
            bool Ok = Stop_Service( serviceType,out error );

            if ( serviceType == ServiceType.Wifi )
            {
                WifiLine["service_status"] = GetServiceStatus( ServiceType.Wifi );
            }
            else if ( serviceType == ServiceType.Sync )
            {
                SyncLine["service_status"] = GetServiceStatus( ServiceType.Sync );
            }
            else if ( serviceType == ServiceType.Terminal )
            {
                TerminalLine["service_status"] = GetServiceStatus( ServiceType.Terminal );
            }

            return Ok;
        }

        internal static bool Stop_Service( ServiceType serviceType, out string error )
        {
            string ServiceName = GetServiceName( serviceType );

            return StopService( ServiceName,out error );
        }

        /// <summary>
        /// Opens a centered flyout, without animation, that shows the scheduler table.
        /// </summary>
        internal void LaunchSyncSchedulerIntervals()
        {
            UCBrivedorSyncIntervals ctrFlyOut = new UCBrivedorSyncIntervals { Source = SyncSchedulerSource };
            ctrFlyOut.ShowFlyout( PopupToolWindowAnchor.Center,PopupToolWindowAnimation.None );
        }

        /// <summary>
        /// Same pattern as LaunchSyncSchedulerIntervals, for the backup report table.
        /// </summary>
        internal void LauncSyncBackupReport()
        {
            UCBrivedorSyncBackupReport ctrFlyOut = new UCBrivedorSyncBackupReport { Source = SyncBackupReport };
            ctrFlyOut.ShowFlyout( PopupToolWindowAnchor.Center,PopupToolWindowAnimation.None );
        }

        /// <summary>
        /// Each setting is read through DbSettings and converted with the fallback passed to
        /// Conversion, such as 4660 for the listen port and 3 for connections per router. Log flags
        /// are stored as integers and become true only for 1.
        /// </summary>
        private void LoadDataWifi()
        {
            WifiLine["service_status"] = GetServiceStatus( ServiceType.Wifi );

            WifiLine["ip"] = Conversion.ToString( DbSettings.GetSettings( SettingsType.BaseStationIPTransfer ),"192.168.0.10" );
            WifiLine["listen_port"] = Conversion.ToInteger( DbSettings.GetSettings( SettingsType.BaseStationPortTransfer ),4660 );
            // The terminals transfer port comes from MainSettings rather than DbSettings;
            // SaveDataWifi writes it back to both.
            WifiLine["listen_port_terminals"] = MainSettings.BaseStationPortTransferTerminals;
            WifiLine["max_connections_router"] = Conversion.ToInteger( DbSettings.GetSettings( SettingsType.MaxConnectionsPerRouter ),3 );
            WifiLine["reconnect_delay"] = Conversion.ToInteger( DbSettings.GetSettings( SettingsType.ReconnectDelaySeconds ),30 );
            WifiLine["max_pending_connections"] = Conversion.ToInteger( DbSettings.GetSettings( SettingsType.MaxPendingExceeded ),10 );
            WifiLine["enable_file_log"] = ( Conversion.ToInteger( DbSettings.GetSettings( SettingsType.TransferLogEnabled ),0 ) == 1 );
            WifiLine["keep_device_log"] = ( Conversion.ToInteger( DbSettings.GetSettings( SettingsType.KeepDeviceLog ),0 ) == 1 );
        }

        /// <summary>
        /// Same pattern as LoadDataWifi with the sync fallbacks, such as 360 for the backup
        /// interval. It ends by filling the last error columns from DbServices.
        /// </summary>
        private void LoadDataSync()
        {
            SyncLine["service_status"] = GetServiceStatus( ServiceType.Sync );

            SyncLine["ftp_connections"] = Conversion.ToInteger( DbSettings.GetSettings( SettingsType.SyncEventsConnections ),4 );
            SyncLine["data_interval"] = Conversion.ToInteger( DbSettings.GetSettings( SettingsType.SyncTimerDataInterval ),1 );
            SyncLine["file_interval"] = Conversion.ToInteger( DbSettings.GetSettings( SettingsType.SyncTimerEventsInterval ),10 );
            SyncLine["backup_interval"] = Conversion.ToInteger( DbSettings.GetSettings( SettingsType.SyncTimerBackupInterval ),360 );
            SyncLine["flv_width"] = Conversion.ToInteger( DbSettings.GetSettings( SettingsType.SyncFlvImageWidth ),400 );
            SyncLine["flv_height"] = Conversion.ToInteger( DbSettings.GetSettings( SettingsType.SyncFlvImageHeight ),300 );
            SyncLine["flv_quality"] = Conversion.ToInteger( DbSettings.GetSettings( SettingsType.SyncFlvQuality ),1 );
            SyncLine["enable_error_file_log"] = ( Conversion.ToInteger( DbSettings.GetSettings( SettingsType.SyncErrorLog ),0 ) == 1 );
            SyncLine["error_file_log_path"] = Conversion.ToString( DbSettings.GetSettings( SettingsType.SyncErrorLogPath ) );
            // The fallback is ToIntFromBool(false), the conversion SaveDataSync uses when storing
            // this flag.
            SyncLine["enable_db_monitor"] = ( Conversion.ToInteger( DbSettings.GetSettings( SettingsType.MySqlEnableMonitor ),Conversion.ToIntFromBool( false ) ) == 1 );

            RefreshLastErrorSync();
        }

        private void LoadDataSyncScheduler()
        {
            DbServices.LoadSyncScheduler( SyncSchedulerSource );
        }

        private void LoadDataSyncBackupReport()
        {
            DbServices.LoadBackupReport( SyncBackupReport );
        }

        /// <summary>
        /// The terminal row carries only the service status and the port kept in MainSettings.
        /// </summary>
        private void LoadDataTerminal()
        {
            TerminalLine["service_status"] = GetServiceStatus( ServiceType.Terminal );

            TerminalLine["listen_port"] = MainSettings.BaseStationPortTerminals;
        }

        /// <summary>
        /// Reads every field back with the same defaults used when loading, then writes them in
        /// order. Each UpdateSettings runs only while all earlier ones returned true, so a failure
        /// leaves earlier settings written and later ones untouched.
        /// </summary>
        private bool SaveDataWifi()
        {
            string Ip = WifiLine.GetText( "ip" );
            int ListenPort = WifiLine.GetValue<int>( "listen_port",4660 ).Value;
            // MainSettings is updated here before any database write, so it holds the new port
            // even if a later update fails.
            MainSettings.BaseStationPortTransferTerminals = WifiLine.GetValue<int>( "listen_port_terminals",MainSettings.BaseStationPortTransferTerminals ).Value;
            int MaxConnectionsRouter = WifiLine.GetValue<int>( "max_connections_router",3 ).Value;
            int ReconnectDelay = WifiLine.GetValue<int>( "reconnect_delay",30 ).Value;
            int MaxPendingConnections = WifiLine.GetValue<int>( "max_pending_connections",10 ).Value;
            bool EnableFileLog = WifiLine.GetValue<bool>( "enable_file_log" ).Value;
            bool KeepDeviceLog = WifiLine.GetValue<bool>( "keep_device_log" ).Value;

            bool Ok = true;
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.BaseStationIPTransfer,Ip );
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.BaseStationPortTransfer,ListenPort.ToString() );
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.BaseStationPortTransferTerminals,MainSettings.BaseStationPortTransferTerminals.ToString() );
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.MaxConnectionsPerRouter,MaxConnectionsRouter.ToString() );
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.ReconnectDelaySeconds,ReconnectDelay.ToString() );
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.MaxPendingExceeded,MaxPendingConnections.ToString() );
            // Booleans are stored as the string form of ToIntFromBool, matching the == 1 test in
            // LoadDataWifi.
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.TransferLogEnabled,Conversion.ToIntFromBool( EnableFileLog ).ToString() );
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.KeepDeviceLog,Conversion.ToIntFromBool( KeepDeviceLog ).ToString() );

            return Ok;
        }

        /// <summary>
        /// Mirrors SaveDataWifi for the sync row: the same stop-at-first-failure chain, with the
        /// defaults LoadDataSync uses.
        /// </summary>
        private bool SaveDataSync()
        {
            int FtpConnections = SyncLine.GetValue<int>( "ftp_connections",4 ).Value;
            int DataInterval = SyncLine.GetValue<int>( "data_interval",1 ).Value;
            int FileInterval = SyncLine.GetValue<int>( "file_interval",10 ).Value;
            int BackupInterval = SyncLine.GetValue<int>( "backup_interval",360 ).Value;
            int FlvWidth = SyncLine.GetValue<int>( "flv_width", 400 ).Value;
            int FlvHeigh = SyncLine.GetValue<int>( "flv_height",300 ).Value;
            int FlvQuality = SyncLine.GetValue<int>( "flv_quality",1 ).Value;
            bool EnableErrorFileLog = SyncLine.GetValue<bool>( "enable_error_file_log" ).Value;
            string ErrorFileLogPath = SyncLine.GetText( "error_file_log_path" );
            bool EnableDBMonitor = SyncLine.GetValue<bool>( "enable_db_monitor" ).Value;

            bool Ok = true;
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.SyncEventsConnections,FtpConnections.ToString() );
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.SyncTimerDataInterval,DataInterval.ToString() );
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.SyncTimerEventsInterval,FileInterval.ToString() );
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.SyncTimerBackupInterval,BackupInterval.ToString() );
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.SyncFlvImageWidth,FlvWidth.ToString() );
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.SyncFlvImageHeight,FlvHeigh.ToString() );
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.SyncFlvQuality,FlvQuality.ToString() );
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.SyncErrorLog,Conversion.ToIntFromBool( EnableErrorFileLog ).ToString() );
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.SyncErrorLogPath,ErrorFileLogPath );
            if ( Ok == true )
                Ok = DbSettings.UpdateSettings( SettingsType.MySqlEnableMonitor,Conversion.ToIntFromBool( EnableDBMonitor ).ToString() );

            return Ok;
        }

        /// <summary>
        /// MainSettings takes the new port before the database update and keeps it if the update
        /// fails; the fallback is the port it already held.
        /// </summary>
        private bool SaveDataTerminal()
        {
            MainSettings.BaseStationPortTerminals = TerminalLine.GetValue<int>( "listen_port",MainSettings.BaseStationPortTerminals ).Value;

            bool Ok = DbSettings.UpdateSettings( SettingsType.BaseStationPortTerminals,MainSettings.BaseStationPortTerminals.ToString() );

            return Ok;
        }

        private string GetServiceStatus( ServiceType serviceType )
        {
            string ServiceName = GetServiceName( serviceType );

            return GetServiceStatus( ServiceName );
        }
        
        /// <summary>
        /// Returns the controller's Status as text, such as Running or Stopped. It returns
        /// undefined when reading the status throws, for instance when no service of that name is
        /// installed.
        /// </summary>
        private static string GetServiceStatus(string serviceName)
        {
            System.ServiceProcess.ServiceController Service = new System.ServiceProcess.ServiceController( serviceName );
            try
            {
                return Service.Status.ToString();
            }
            catch
            {
                return "undefined";
            }
        }

        /// <summary>
        /// Stops the service and waits for Stopped if it is not already stopped, then starts it. A
        /// stop failure is kept in Error1 but reported only when the start also fails. If the start
        /// succeeds, the method returns true with error empty.
        /// </summary>
        private static bool RestartService(string serviceName, out string error)
        {
            error = String.Empty;

            string Error1 = String.Empty;
            string Error2 = String.Empty;

            System.ServiceProcess.ServiceController Service =  new System.ServiceProcess.ServiceController( serviceName );
            try
            {
                if ( Service.Status != System.ServiceProcess.ServiceControllerStatus.Stopped )
                {
                    Service.Stop();
                    // After Stop the code waits up to 30 seconds for the Stopped state; after Start
                    // it waits a fixed second and refreshes, without waiting for the target state,
                    // so the status may still be pending.
                    Service.WaitForStatus( System.ServiceProcess.ServiceControllerStatus.Stopped, TimeSpan.FromSeconds( 30 ) );
                    Service.Refresh();
                }
            }
            catch(Exception ex)
            {
                Error1 = ex.Message;
            }

            try
            {
                Service.Start();
                System.Threading.Thread.Sleep( 1000 );
                Service.Refresh();

                return true;
            }
            catch(Exception ex)
            {
                Error2 = ex.Message;

                // Example: if the stop fails with message A and the start with message B, error
                // holds two lines, the stop line then the start line. If only the start fails,
                // error holds the start line alone.
                if ( Error1 != String.Empty )
                    error = "Unable to stop the service. Error: " + Error1 + Environment.NewLine;

                error = error + "Unable to start the service. Error: " + Error2;

                return false;
            }
        }

        /// <summary>
        /// An already stopped service is reported as a failure through the thrown exception, whose
        /// message ends up in error.
        /// </summary>
        private static bool StopService(string serviceName, out string error)
        {
            error = String.Empty;

            System.ServiceProcess.ServiceController Service = new System.ServiceProcess.ServiceController( serviceName );
            try
            {
                if ( Service.Status == System.ServiceProcess.ServiceControllerStatus.Stopped )
                    throw new Exception( "The service is already stopped !" );

                // Waits a fixed second after Stop and then refreshes, so the service may still be
                // stopping when the method returns true.
                Service.Stop();
                System.Threading.Thread.Sleep( 1000 );
                Service.Refresh();

                return true;
            }
            catch(Exception ex)
            {
                error = "Unable to stop the service. Error: " + ex.Message;
             
                return false;
            }
        }

        /// <summary>
        /// Maps the enum to the Windows service name passed to ServiceController; a value outside
        /// the three members returns String.Empty.
        /// </summary>
        private static string GetServiceName( ServiceType serviceType )
        {
            string ServiceName = String.Empty;

            if ( serviceType == ServiceType.Sync )
                ServiceName = "brivedor Connector Sync";
            else if ( serviceType == ServiceType.Wifi )
                ServiceName = "brivedor Connector WiFi";
            else if ( serviceType == ServiceType.Terminal )
                ServiceName = "brivedor Connector Terminals";

            return ServiceName;
        }
    }
}
