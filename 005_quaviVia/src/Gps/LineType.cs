/*
 * Three line kinds, Gps, Ignition and DriverId, numbered 0 to 2.
 */
namespace quaviVia.Gps
{
    public enum LineType
    {
        Gps,
        Ignition,
        DriverId
    }
}
