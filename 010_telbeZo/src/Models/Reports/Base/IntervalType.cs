namespace telbeZo.Models.Reports.Base
{
    /// <summary>
    /// Week is zero and is the default.
    /// </summary>
    enum IntervalType
    {
        Week = 0,
        Month,
        Days,
        Free
    }
}
