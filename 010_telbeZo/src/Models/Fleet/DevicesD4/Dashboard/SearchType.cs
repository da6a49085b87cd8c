namespace telbeZo.Models.Fleet.DevicesD4.Dashboard
{
    /// <summary>
    /// The members match the X1 device SearchType one for one in order.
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
