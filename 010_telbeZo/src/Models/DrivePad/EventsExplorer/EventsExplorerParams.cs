/*
 * Bundles the values that screens of the events explorer pass to one another: a connection manager
 * with an optional refresh callback, and the file, device and vehicle details of a GPS file or of
 * a recorded event. Every value except the callback is fixed by its constructor, because the
 * property setters are private.
 */
using quaviVia.DrivePad.Connection;
using System;
using System.Windows.Forms;

namespace telbeZo.Models.DrivePad.EventsExplorer
{
    class EventsExplorerParams
    {
        /// <summary>
        /// This is a public field, not a property, so a caller can attach or swap the callback
        /// after construction. It stays null until something is assigned, so callers must check it
        /// before invoking it.
        /// </summary>
        public MethodInvoker OnRefreshParentSource = null;

        public ConnectionManager connectionManager
        {
            get;
            private set;
        }

        public EventsExplorerParams(
            ConnectionManager connectionManager
            )
        {
            this.connectionManager = connectionManager;
        }
    }

    class GpsParams
    {
        public String filePath
        {
            get;
            private set;
        }

        public String deviceSerial
        {
            get;
            private set;
        }

        public String vehicleName
        {
            get;
            private set;
        }

        public GpsParams(
            String filePath,
            String deviceSerial,
            String vehicleName)
        {
            this.filePath = filePath;
            this.deviceSerial = deviceSerial;
            this.vehicleName = vehicleName;
        }
    }

    class EventParams
    {
        public String filePath
        {
            get;
            private set;
        }

        public String deviceSerial
        {
            get;
            private set;
        }

        public String vehicleName
        {
            get;
            private set;
        }

        public DateTime recordDate
        {
            get;
            private set;
        }

        public String eventType
        {
            get;
            private set;
        }

        /// <summary>
        /// PlayerModel.Play reads this type back from its Parameter and hands these values to the
        /// player. recordDate and eventType are what set it apart from GpsParams.
        /// </summary>
        public EventParams(
            String filePath,
            String deviceSerial,
            String vehicleName,
            DateTime recordDate,
            String eventType)
        {
            this.filePath = filePath;
            this.deviceSerial = deviceSerial;
            this.vehicleName = vehicleName;
            this.recordDate = recordDate;
            this.eventType = eventType;
        }
    }
}
