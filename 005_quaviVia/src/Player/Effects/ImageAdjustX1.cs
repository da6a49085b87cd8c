namespace quaviVia.Player.Effects
{
    /// <summary>
    /// Brightness and contrast the player applies to the image it shows (0 and 1 leave it as is).
    /// </summary>
    public class ImageAdjustX1
    {
        public float Brightness = 0;
        public float Contrast = 1;
    }
}
