namespace telbeZo.Models.ImportViewer
{
    /// <summary>
    /// Unlike the other intervals, LastThreeDays is zero and there is no Today.
    /// </summary>
    enum SearchInterval
    {
        LastThreeDays = 0,
        LastWeek,
        Imported,
        All,
        Custom
    }
}
