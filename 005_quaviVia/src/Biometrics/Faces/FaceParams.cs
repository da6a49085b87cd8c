namespace quaviVia.Biometrics.Faces
{
    /// <summary>
    /// Face engine settings: the lowest quality a face is kept at, and the matching threshold.
    /// </summary>
    public class FaceParams
    {
        public byte QualityThreshold { get; set; } = 50;
        public int MatchingThreshold { get; set; } = 48;
    }
}
