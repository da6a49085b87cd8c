namespace telbeZo.Models.Fleet.Devices.Dashboard
{
    /// <summary>
    /// All is zero, so an unset filter shows all devices.
    /// </summary>
    enum SearchType
    {
        All = 0,
        Installed,
        Assigned,
        Unassigned,
        Unused,
        Rma
    }
}
