/*
 * Two driver identification kinds, DriverKey (0) and FaceRecognition (1).
 */
namespace quaviVia.Gps
{
    public enum DriverIdType
    {
        DriverKey,
        FaceRecognition
    }
}
