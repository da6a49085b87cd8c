using System.Collections.Generic;
using System.IO;
using System.Linq;
using cyteTec.WiFi;
using quaviVia.Settings;
using System.Timers;
using cyteTec.Lib;

namespace cyteTec
{
    /// <summary>
    /// Owns the WiFi and terminal listeners and two timers; when settings cannot be loaded at
    /// construction, a retry timer keeps trying every minute until they load.
    /// </summary>
    public class Connector
    {
        private Listener wifiListener;
		private cyteTec.Terminals.Listener terminalListener;
        private System.Timers.Timer timerClear, timerCheckData;

        private bool defaultDataLoaded;

        //Listener data loaded from SQL Server DB
        private string ipAddress;
        private int listenPortWiFi, listenPortTerminals, maxConnectionsPerRouter, reconnectDelaySeconds, maxPendingExceeded;
        private bool applyLogFile, keepDeviceLog, runAsDrivePad;
        public Connector()
        {
            //Init properties
            DbTransfer.Init();

            #region timerClear
            timerClear = new System.Timers.Timer();
            // 8 hours is 8 * 60 * 60 * 1000 = 28,800,000 ms.
            timerClear.Interval = 28800000; //8 hours
            timerClear.Elapsed += (sender, e) =>
            {
                //Remove inactive connections from dictionaries
                List<string> serialNumberList = WiFiConn.GetInactiveConnections();
                // Both lists are purged by the same serial numbers, so a device closed in WiFiConn
                // also frees its slot in the per-router count.
                WiFiConn.RemoveConnections(serialNumberList);
                RoutersConn.RemoveConnections(serialNumberList);

				// Reload custom file types
				DbTransfer.LoadCustomFileTypes();
            };
            #endregion

            #region timerCheckData

            // Runs only while settings failed to load; once they load it stops itself and starts
            // the listeners directly, because Start was already called while nothing was loaded
            // and did nothing then.
            timerCheckData = new System.Timers.Timer();
            timerCheckData.Interval = 1 * 60 * 1000; //Check every minute
            timerCheckData.Elapsed += (sender, e) =>
            {
                // The result is stored in the field, which is what Start checks before doing
                // anything.
                defaultDataLoaded = LoadDefaultData();

                if (defaultDataLoaded)
                {
                    // Stopped first so a slow load cannot lead to a second tick building another
                    // pair of listeners.
                    timerCheckData.Stop();

                    //Start listeners (if it does not work only as drive pad)		
                    if (!runAsDrivePad)
                    {
                        wifiListener = new Listener(ipAddress, listenPortWiFi, maxConnectionsPerRouter, reconnectDelaySeconds, maxPendingExceeded, applyLogFile, keepDeviceLog);
                        terminalListener = new Terminals.Listener(listenPortTerminals);

                        // Needed here because any Start call made before this point did nothing
                        // while defaultDataLoaded was false.
                        this.Start();
                    }
                }
            };

            #endregion

            //Create listeners (if it does not work only as drive pad)
            defaultDataLoaded = LoadDefaultData();

            // Listeners are only built here, not started; the owner has to call Start afterwards.
            if (defaultDataLoaded)
            {
                if (!runAsDrivePad)
                {
                    wifiListener = new Listener(ipAddress, listenPortWiFi, maxConnectionsPerRouter, reconnectDelaySeconds, maxPendingExceeded, applyLogFile, keepDeviceLog);
                    terminalListener = new Terminals.Listener(listenPortTerminals);
                }
            }
            else
                timerCheckData.Start();
        }

        /// <summary>
        /// Does nothing until settings have loaded; in that case the retry timer starts the
        /// listeners itself later.
        /// </summary>
        public void Start()
        {
            // The clear timer only runs in listener mode; in drive pad mode no connections are
            // tracked.
            if (defaultDataLoaded)
            {
                // Starts listeners
                if (!runAsDrivePad)
                {
                    if (wifiListener != null)
                        wifiListener.StartWorking();

                    if (terminalListener != null)
                        terminalListener.StartWorking();

                    // Start clear timer
                    timerClear.Start();
                }
            }
        }

        /// <summary>
        /// Clears both connection lists so a later Start begins with no router slots in use.
        /// </summary>
        public void Stop()
        {
			if (!runAsDrivePad)
			{
				// Stops listeners
				if (wifiListener != null)
					wifiListener.StopWorking();

				if (terminalListener != null)
					terminalListener.StopWorking();

				// Stop clear timer
				timerClear.Stop();

				// Stop check timer
				timerCheckData.Stop();

                // clear active connections
                WiFiConn.ClearConnections();
                RoutersConn.ClearConnections();
			}
        }

        /// <summary>
        /// Folders are created before the database read; a failed folder creation returns false
        /// without reading any settings.
        /// </summary>
        private bool LoadDefaultData()
        {
            // Check if default folders exist
            if (!CreateDefaultFolders())
                return false;

            // Load default config data
            if (!DbTransfer.LoadDefaultData(out ipAddress, out listenPortWiFi, out listenPortTerminals, out maxConnectionsPerRouter, out reconnectDelaySeconds, out maxPendingExceeded, out applyLogFile, out keepDeviceLog, out runAsDrivePad))
                return false;

            // Load custom file types
            DbTransfer.LoadCustomFileTypes();

            // Return "loaded successfully"
            return true;
        }

        /// <summary>
        /// Creates the data, temp and SD card folders in that order and stops at the first one that
        /// cannot be created, so the folders after it are not created in that call.
        /// </summary>
        private static bool CreateDefaultFolders()
        {
            #region data folder
            string dataFolder = PathSettingsExt.GetSettings(PathSettings.DATA);

            // Check if folder exists
            if (!Directory.Exists(dataFolder))
            {
                try
                {
                    // Create folder
                    Directory.CreateDirectory(dataFolder);
                }
                catch
                {
                    // Return "could not load folders"
                    return false;
                }
            }
            #endregion

            #region temp folder
            string tempFolder = PathSettingsExt.GetSettings(PathSettings.TempFiles);

            // Check if folder exists
            if (!Directory.Exists(tempFolder))
            {
                try
                {
                    // Create folder
                    Directory.CreateDirectory(tempFolder);
                }
                catch
                {
                    // Return "could not load folders"
                    return false;
                }
            }
            #endregion

            #region sd card folder
            string sdCardFilesFolder = PathSettingsExt.GetSettings(PathSettings.EventsFolder);

            // Check if folder exists
            if (!Directory.Exists(sdCardFilesFolder))
            {
                try
                {
                    // Create folder
                    Directory.CreateDirectory(sdCardFilesFolder);
                }
                catch
                {
                    // Return "could not load folders"
                    return false;
                }
            }
            #endregion            

            #region sd card (others) folder
            string sdCardFilesOthersFolder = PathSettingsExt.GetSettings(PathSettings.EventsOtherFolder);

            // Check if folder exists
            if (!Directory.Exists(sdCardFilesOthersFolder))
            {
                try
                {
                    // Create folder
                    Directory.CreateDirectory(sdCardFilesOthersFolder);
                }
                catch
                {
                    // Return "could not load folders"
                    return false;
                }
            }
            #endregion

            // Return "loaded successfully"
            return true;
        }
    }
}
