namespace telbeZo
{
    /// <summary>
    /// Starts at zero, so an unset value is EventsPlayer.
    /// </summary>
    enum SoftwareModules
    {
        EventsPlayer,
        EventsReview,
        EventsExport,
        EventsImport,
        GpsTracker,
        FleetManager,
        Alerts,
        Reports,
        Settings,
        AdminSettings
    }
}
