namespace telbeZo.Models.WifiRequests
{
    /// <summary>
    /// Unlike the Events interval enum, All comes before Custom here.
    /// </summary>
    enum SearchInterval
    {
        Today = 0,
        LastThreeDays,
        LastWeek,
        LastMonth,
        All,
        Custom,
    }
}
