namespace quaviVia.Installer
{
    /// <summary>
    /// Kind of installation written to the installer log.
    /// </summary>
    public enum InstallerType
    {
        Patch = 2
    }

    /// <summary>
    /// Outcome written to the installer log.
    /// </summary>
    public enum InstallerStatus
    {
        Success = 1,
        Failure = 2
    }
}
