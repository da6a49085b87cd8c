namespace quaviVia.Biometrics.Faces
{
    /// <summary>
    /// Face engine settings: the lowest quality a face is kept at, the matching threshold, and the
    /// driver's side of the cabin (whose quadrant of the image the driver's face is looked for in).
    /// </summary>
    public class FaceParams
    {
        public byte FacesQualityThreshold { get; set; } = 50;
        public int MatchingThreshold { get; set; } = 48;
        public bool DriverOnLeft { get; set; } = true;
        public bool VerifyDriverQuadrant { get; set; } = true;
    }
}
