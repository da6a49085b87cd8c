namespace telbeZo.Models.Gps.Dashboard
{
    /// <summary>
    /// Today is zero, so an unset interval means today.
    /// </summary>
    enum SearchInterval
    {
        Today = 0,
        LastTheeDays,
        LastWeek,
        Custom,
    }
}
