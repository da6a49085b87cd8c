namespace telbeZo.Common
{
    /// <summary>
    /// The device event types a device's configuration lists, valued as the event type codes
    /// CommonStrings.GetEventName names.
    /// </summary>
    class AlarmNotificationEventType
    {
        internal enum EventType
        {
            door = 1,
            shock = 2,
            power_off = 4,
            panic = 8,
            wire_panic = 16,
            power_loss = 32,
            periodic = 130,
            speed_alert = 131,
            telematics = 134,
            sdw = 135,
            face_rec = 137,
            distraction = 138,
            covered_camera = 139,
            seatbelt = 140,
        }
    }
}
