/*
 * Two internal route kinds, Gps (0) and Ignition (1).
 */
namespace quaviVia.PlayerGps
{
    internal enum RouteType
    {
        Gps,
        Ignition
    }
}
