namespace telbeZo.Models.Terminal.Main
{
    /// <summary>
    /// ValidateLicense is zero, so it is the initial state.
    /// </summary>
    enum TerminalStatus
    {
        ValidateLicense = 0,
        ConfigRequire,
        OK,
        NoLicense
    }
}
