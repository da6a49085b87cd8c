namespace telbeZo.Models.Events
{
    /// <summary>
    /// Today is zero, so an unset interval means today.
    /// </summary>
    enum SearchEventInterval
    {
        Today = 0,
        LastThreeDays,
        LastWeek,
        LastMonth,
        Custom,
        All
    }
}
