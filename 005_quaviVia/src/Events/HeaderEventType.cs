/*
 * Three header event kinds, X1, X2 and X3, numbered 0 to 2.
 */
namespace quaviVia.Events
{
    public enum HeaderEventType
    {
        X1,
        X2,
        X3
    }
}
