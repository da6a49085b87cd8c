using System.Drawing;

namespace quaviVia.Player.ZoomX2
{
    /// <summary>
    /// What the zoom window shows: the two camera images of the frame being played.
    /// </summary>
    public class ZoomBridge
    {
        public Image RoadImage;
        public Image InsideImage;

        public ZoomBridge(Image roadImage, Image insideImage)
        {
            this.RoadImage = roadImage;
            this.InsideImage = insideImage;
        }
    }
}
