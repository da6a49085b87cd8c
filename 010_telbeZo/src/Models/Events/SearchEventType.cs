namespace telbeZo.Models.Events
{
    /// <summary>
    /// X1 is zero, so an unset value means X1 events.
    /// </summary>
    enum SearchEventType
    {
        X1 = 0,
        D4Event,
        D4Video,
        Vedr,
        Gps
    }
}
