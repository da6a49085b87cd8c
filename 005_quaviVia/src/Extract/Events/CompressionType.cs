/*
 * Two compression choices; Mpeg4 is 0, so it is the default value.
 */
namespace quaviVia.Extract.Events
{
    public enum CompressionType
    {
        Mpeg4, 
        None
    }
}
