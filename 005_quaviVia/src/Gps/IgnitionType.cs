/*
 * Ignition states are numbered from 1, so a default value of 0 matches no member.
 */
namespace quaviVia.Gps
{
    public enum IgnitionType : int
    {
        Start = 1,
        On = 2,
        Off = 3
    }
}
