namespace telbeZo.Models.Events.Delete
{
    /// <summary>
    /// NoBackup is zero, so it is the default.
    /// </summary>
    enum BackupType
    {
        NoBackup,
        Backup,
        BackupLocationNotFound
    }
}
