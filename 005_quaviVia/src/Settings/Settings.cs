/*
 * Declares two enums: device kinds and the kinds of per-terminal settings.
 */
using System.Management;

namespace quaviVia.Settings
{
    public enum X1DeviceType
    {
        /// <summary>
        /// Numbering starts at 1, so X1_P is 2, X2 is 3, and 0 has no named member.
        /// </summary>
        X1 = 0x1,
        X1_P,
        X2
    }

    public enum SettingsTypeTerminal
    {
        TerminalCache,
        SerialNumber,
        SecretKey
    }
}
