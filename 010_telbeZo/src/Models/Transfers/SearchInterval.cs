namespace telbeZo.Models.Transfers
{
    /// <summary>
    /// Today is zero and is the default.
    /// </summary>
    enum SearchInterval
    {
        Today = 0,
        LastTheeDays,
        LastWeek,
        Custom,
        Month,
    }
}
