namespace telbeZo.Common
{
    /// <summary>
    /// FilterStyle is zero and is the default.
    /// </summary>
    enum TileControlStyle
    {
        FilterStyle = 0,
        DrivePadStyle = 1
    }
}
