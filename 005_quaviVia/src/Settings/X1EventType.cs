/*
 * Lists X1 event kinds. The first seventeen share names and order with AllEventsType but are
 * numbered 0 to 16, so Periodic is 6 here and 130 there; convert by name, not by cast.
 */
using quaviVia.Events;

namespace quaviVia.Settings
{
    /// <summary>
    /// AllEventsType's Dvr, DvrVideo, Vedr, Gps and Incident have no member here.
    /// </summary>
    public enum X1EventType
    {
        Door,
        Shock,
        PowerOff,
        Panic,
        WirePanic,
        Alarm,
        Periodic,
        Speed,
        SuperSpeed,
        ContinuousRecording,
        Telematics,
        Sdw,
        FaceUnrecognized,
        FaceRecognized,
        Distractions,
        CoveredCamera,
        Seatbelt,

        /// <summary>
        /// DVR and device status events (no code in AllEventsType).
        /// </summary>
        PowerOn,
        WakeUp,
        SyncRequest,
        SyncStopped,
        Custom,
        HDDCheckOK,
        HDDAlertWarn,
        HDDAlertUrgent,
        HDDCheckRequest,
        HDDCheckScheduled,
        HDDFormatRequest,
        HDDFormatSucces,
        HDDMechanicalCopy,
        HDDTemperatureAllert,
        MaintenanceOperation,
        ConnectedAC,
        OFFLOAD,
        UPLOADED
    }
}
