/*
 * Six custom player image kinds, FaceRecognition (0) through CoveredCamera (5).
 */
namespace quaviVia.Player.CustomImage
{
    public enum PlayerCustomImageType
    {
        FaceRecognition,
        Sdw,
        Drowsiness,
        Distractions,
        Seatbelt,
        CoveredCamera
    }
}
