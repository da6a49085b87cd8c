/*
 * Sequential layout keeps the general notification header ahead of the connection-specific data
 * when marshalled.
 */
using System.Runtime.InteropServices;

using quaviVia.SimpleWifi.Win32.Interop;

namespace quaviVia.SimpleWifi.Win32
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct WlanConnectionNotificationEventData
    {
        public WlanNotificationData notifyData;
        public WlanConnectionNotificationData connNotifyData;
    }
}
