namespace telbeZo
{
    /// <summary>
    /// Starts at 1, so a default zero value matches no named member.
    /// </summary>
    enum DeviceAssignationStatus
    {
        Assigned = 1,
        Unused,
        Unassigned,
        RMA
    }
}
