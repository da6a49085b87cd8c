namespace quaviVia.Player.Effects
{
    /// <summary>
    /// Brightness and contrast for each camera (road, inside) of a two-camera event.
    /// </summary>
    public class ImageAdjustX2
    {
        public ImageAdjustX1 Road = new ImageAdjustX1();
        public ImageAdjustX1 Inside = new ImageAdjustX1();
    }
}
