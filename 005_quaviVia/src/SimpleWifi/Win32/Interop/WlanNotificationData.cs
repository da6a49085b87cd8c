using System;
using System.Runtime.InteropServices;

namespace quaviVia.SimpleWifi.Win32.Interop
{
    /// <summary>
    /// The header of a WLAN notification (wlanapi WLAN_NOTIFICATION_DATA): where it comes from, its
    /// code, the interface, and the size and address of the data that follows.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct WlanNotificationData
    {
        public uint notificationSource;
        public int notificationCode;
        public Guid interfaceGuid;
        public int dataSize;
        public IntPtr dataPtr;
    }
}
