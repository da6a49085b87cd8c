/*
 * Sequential layout puts the general notification header first, then the reason code, when
 * marshalled.
 */
using System.Runtime.InteropServices;

using quaviVia.SimpleWifi.Win32.Interop;

namespace quaviVia.SimpleWifi.Win32
{
    [StructLayout(LayoutKind.Sequential)]
    internal struct WlanReasonNotificationData
    {
        public WlanNotificationData notifyData;
        public WlanReasonCode reasonCode;
    }
}
