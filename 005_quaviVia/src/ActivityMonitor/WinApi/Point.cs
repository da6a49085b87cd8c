using System.Runtime.InteropServices;

namespace quaviVia.ActivityMonitor.WinApi
{
    /// <summary>
    /// Screen coordinates of the cursor (Win32 POINT).
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    internal struct Point
    {
        public int X;
        public int Y;
    }
}
