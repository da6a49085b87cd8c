namespace telbeZo.Models.Fleet.Users.Dashboard
{
    /// <summary>
    /// All is zero, so an unset filter shows all users.
    /// </summary>
    enum SearchType
    {
        All = 0,
        Drivers,
        DriversWithKeys,
        Personnel,
        LicenseExpired,
        HealthExpired
    }
}
