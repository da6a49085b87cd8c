namespace telbeZo
{
    /// <summary>
    /// None is zero, so an unset DisableScope means nothing is disabled.
    /// </summary>
    public enum DisableScope
    {
        None,
        Permission,
        Hide
    }
}
