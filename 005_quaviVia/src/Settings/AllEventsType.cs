/*
 * Fixes a numeric code for each event kind; Dvr (100) is declared after Seatbelt (140).
 */
using quaviVia.Events;

namespace quaviVia.Settings
{
    public enum AllEventsType
    {
        Door = 1,
        Shock = 2,
        PowerOff = 4,
        Panic = 8,
        WirePanic = 16,
        Alarm = 32,
        /// <summary>
        /// Periodic is 130, which shares bit 2 with Shock, so these codes cannot be combined as
        /// flags.
        /// </summary>
        Periodic = 130,
        Speed = 131,
        SuperSpeed = 132,
        ContinuousRecording = 133,
        Telematics = 134,
        Sdw = 135,
        FaceUnrecognized = 136,
        FaceRecognized = 137,
        Distractions = 138,
        CoveredCamera = 139,
        Seatbelt = 140,
        Dvr = 100,
        DvrVideo = 101,
        Vedr = 102,
        Gps = 103,
        Incident = 104 
    }
}
