namespace telbeZo.Models.Import
{
    /// <summary>
    /// Values are explicit, and Brivedor is the default.
    /// </summary>
    public enum ImportType
    {
        Brivedor = 0,
        Vedr = 1
    }
}
