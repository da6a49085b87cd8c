namespace telbeZo
{
    /// <summary>
    /// Values are explicit from 0 to 4, so Vehicles is the default.
    /// </summary>
    enum FleetType
    {
        Vehicles = 0,
        Drivers = 1,
        Devices = 2,
        Company = 3,
        Net = 4
    }
}
