using quaviVia.Wifi;

namespace cyteTec.WiFi
{
    /// <summary>
    /// Reads single values of the device's settings.
    /// </summary>
    internal class UploadSettings
    {
        public enum Keys
        {
            Imei,
            Imsi,
            Msisdn
        }

        public static bool GetValue(WlanFileInterface wlanObj, Keys key, out string value, out string error)
        {
            error = string.Empty;
            if (!wlanObj.GetSetting(key.ToString(), out value))
            {
                error = wlanObj.LastError;
                return false;
            }
            return true;
        }
    }
}
