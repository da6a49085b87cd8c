using System;
using System.Drawing;

namespace quaviVia.Player.Effects
{
    /// <summary>
    /// Asks for the sharpen window on a copy of the image being shown.
    /// </summary>
    public class ImageUnsharpArgs : EventArgs
    {
        public Image image;

        public ImageUnsharpArgs(Image image)
        {
            this.image = image;
        }
    }
}
