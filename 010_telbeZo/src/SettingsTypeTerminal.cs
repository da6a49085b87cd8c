namespace telbeZo
{
    /// <summary>
    /// Starts at zero, so an unset value is TerminalCache.
    /// </summary>
    enum SettingsTypeTerminal
    {
        TerminalCache,
        SerialNumber,
        SecretKey
    }
}
