using System;
using System.Diagnostics;
using Microsoft.Win32;

namespace telbeZo
{
    /// <summary>
    /// The embedded web browser (maps, dashboards) renders in the newest Internet Explorer mode
    /// only when the program is listed under FEATURE_BROWSER_EMULATION.
    /// </summary>
    static class WebBrowserManager
    {
        const string featureKey = @"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION";
        const int ie11Edge = 11001;

        /// <summary>
        /// False when the setting cannot be written.
        /// </summary>
        public static bool SetLastIEVersion()
        {
            try
            {
                string exeName = Process.GetCurrentProcess().MainModule.ModuleName;
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(featureKey))
                {
                    key.SetValue(exeName, ie11Edge, RegistryValueKind.DWord);
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
