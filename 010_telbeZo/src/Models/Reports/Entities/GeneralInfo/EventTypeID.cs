namespace telbeZo.Models.Reports.Entities.GeneralInfo
{
    /// <summary>
    /// Event type codes the general info report counts (the codes its comments give).
    /// </summary>
    enum EventTypeID
    {
        UserEvent1 = 1,
        HighAcceleration = 2,
        UserEvent8 = 8,
        UserEvent2 = 32,
        ParkingStopped = 100,
        ParkingStarted = 103,
        Overspeed = 130,
        Input1 = 131,
        Input2 = 132
    }
}
