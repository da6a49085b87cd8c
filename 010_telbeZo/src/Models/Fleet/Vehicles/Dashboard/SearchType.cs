namespace telbeZo.Models.Fleet.Vehicles.Dashboard
{
    /// <summary>
    /// All is zero, so an unset filter shows all vehicles.
    /// </summary>
    enum SearchType
    {
        All = 0,
        Overdue,
        OutOfService,
        LicenseExpired,
        InspectionExpired,
        InsuranceExpired,
    }
}
