namespace telbeZo.Models.Reports.Base
{
    /// <summary>
    /// Local is zero and is the default.
    /// </summary>
    enum LoadDataType
    {
        Local = 0,
        Server,
        Random
    }
}
