using System.Runtime.InteropServices;

namespace quaviVia.SimpleWifi.Win32.Interop
{
    /// <summary>
    /// The data of a connection notification (wlanapi WLAN_CONNECTION_NOTIFICATION_DATA).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct WlanConnectionNotificationData
    {
        public int wlanConnectionMode;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string profileName;
        public uint ssidLength;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
        public byte[] ssid;
        public int dot11BssType;
        public bool securityEnabled;
        public WlanReasonCode wlanReasonCode;
        public uint flags;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
        public string profileXml;
    }
}
