/*
 * Two Wi-Fi states, Disconnected (0) and Connected (1).
 */
namespace quaviVia.SimpleWifi
{
    public enum WifiStatus
    {
        Disconnected,
        Connected
    }
}
