/*
 * Wraps a quaviVia PlayerControl and loads events into it. Each write-only property forwards its
 * value to the wrapped control. Player must therefore be assigned before any of them, and before
 * GetPlayerSize, or they hit a null reference.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.Data;


using quaviVia.Settings;
using quaviVia.DatabaseSql;
using quaviVia.Gps;
using quaviVia.Win32;

using telbeZo.Main;
using telbeZo.Events;

namespace telbeZo.Player
{
    class PlayerController
    {
        /// <summary>
        /// Null until the Player property is set; nothing else in this class assigns it.
        /// </summary>
        private quaviVia.Player.PlayerControl player = null;

        public quaviVia.Player.PlayerControl Player
        {
            set { this.player = value; }
        }

        public quaviVia.Player.PlayerMap PlayerMap
        {
            set { player.PlayerMap = value; }
        }

        public quaviVia.Player.PlayerSpeed PlayerSpeed
        {
            set { player.PlayerSpeed = value; }
        }

        /// <summary>
        /// useMiles, addAudio, showInsideMovie and the two snapshot flags are stored on the wrapped
        /// control, not here, so they cannot be read back through this class.
        /// </summary>
        public bool useMiles
        {
            set { player.useMiles = value; }
        }

        public bool addAudio
        {
            set { player.addAudio = value; }
        }

        public bool showInsideMovie
        {
            set { player.showInsideMovie = value; }
        }

        public bool snapshotMap
        {
            set { player.snapshotMap = value; }
        }

        public bool snapshotGraphic
        {
            set { player.snapshotGraphic = value; }
        }
        
        public PlayerController()
        {

        }

        public void Clear()
        {

        }

        public Size GetPlayerSize()
        {
            return player.Size;
        }

        #region Event

        public void LoadEvents(DataSet dataSet, object[] parameters)
        {
            
        }

        /// <summary>
        /// Same as the three-argument overload with playInPopup false.
        /// </summary>
        public void LoadEvent(DataRow dataRow, GridView view)
        {
            LoadEvent(dataRow, view, false);
        }

        public void LoadEvent(DataRow dataRow, GridView view, bool playInPopup)
        {
            
        }

        /// <summary>
        /// GpsController passes the row's event_device_name as serialNumber and true for
        /// playInPopup.
        /// </summary>
        public bool LoadEvent(int eventID, int eventTypeID, string eventType, string eventFileName, string eventImageFileName, DateTime recordDate, bool isNewEvent, string eventIP, string serialNumber, string vehicleName, string driverName, bool playInPopup)
        {
            return true;
        }

        public void LoadEventReviews(DataRow dataRow, GridView view)
        {
            
        }

        public void LoadEventExport(DataRow dataRow)
        {

        }

        public void LoadEventReport(DataRow dataRow)
        {
            
        }

        #endregion Event

        #region Event Properties

        public void UpdateEventVehicle(int vehicleID, int eventID)
        {
            
        }

        public void UpdateEventDriver(int driverID, int eventID)
        {
            
        }

        public void UpdateEventPriority(int priority, int eventID)
        {
            
        }

        #endregion

        #region Private

        private bool TransferEventFromBaseStation(int eventType, string eventFolder, string serialNumber, string eventFileName, string eventImageFileName, string baseStationIP)
        {
            return true;
        }

        #endregion
    }
}
