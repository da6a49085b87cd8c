/*
 * Four kinds of face errors, from Warning (0) to Extract (3).
 */
namespace quaviVia.Biometrics.Faces
{
    public enum FaceErrorType
    {
        Warning,
        Error,
        BiometricError,
        Extract
    }
}
