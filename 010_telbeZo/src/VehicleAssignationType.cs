namespace telbeZo
{
    /// <summary>
    /// Starts at 1, so a default zero matches no assignment type.
    /// </summary>
    enum VehicleAssignationType
    {
        AnyDriver = 1,
        SingleDriver,
        MoreDrivers,
    }
}
