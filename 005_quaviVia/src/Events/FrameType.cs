/*
 * Two frame kinds, GDI (0) and WPF (1), in a public enumeration.
 */
namespace quaviVia.Events
{
    public enum FrameType
    {
        GDI,
        WPF
    }
}
