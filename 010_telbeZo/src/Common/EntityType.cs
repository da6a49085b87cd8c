namespace telbeZo.Common
{
    /// <summary>
    /// Values are explicit from 0 to 2, so Company is the default.
    /// </summary>
    enum EntityType
    {
        Company = 0,
        User = 1,
        Vehicle = 2,
    }
}
