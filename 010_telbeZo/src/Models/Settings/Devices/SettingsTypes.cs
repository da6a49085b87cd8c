namespace telbeZo.Models.Settings.Devices
{
    /// <summary>
    /// The values run from 1 to 9, skip 10, and restart at 11 with ContRecordingSettings.
    /// </summary>
    enum SettingsTypes
    {
        GeneralSetting = 1,
        DoorSettings,
        ShockSettings,
        PanicSettings,
        WirePanicSettings,
        AlarmSettings,
        PowerOffSettings,
        SpeedSettings,
        PeriodicSettings,
        ContRecordingSettings = 11,
        TelematicsSettings,
        AdvancedEventsSettings
    }
}
