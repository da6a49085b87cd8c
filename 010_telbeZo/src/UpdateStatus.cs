namespace telbeZo
{
    /// <summary>
    /// UpdateOk is zero, so an unset value means no change.
    /// </summary>
    enum UpdateStatus
    {
        UpdateOk = 0,
        Modified,
        Deleted
    }
}
