namespace telbeZo
{
    /// <summary>
    /// Values are explicit from 0 to 3, so Vehicles is the default.
    /// </summary>
    enum FleetType
    {
        Vehicles = 0,
        Drivers = 1,
        Devices = 2,
        Company = 3
    }
}
