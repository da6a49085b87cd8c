namespace quaviVia.SimpleWifi.Win32.Interop
{
    /// <summary>
    /// Why a WLAN operation ended (wlanapi WLAN_REASON_CODE); 0 is success, any other value a failure.
    /// </summary>
    internal enum WlanReasonCode : uint
    {
        Success = 0
    }
}
