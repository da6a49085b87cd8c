using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace quaviVia.Events
{
    /// <summary>
    /// Reads the pixels of an image through one copy of its bits, which is much faster than
    /// Bitmap.GetPixel for the corner scans Frames.IsValidImage does.
    /// </summary>
    public class ImageTraverser : IDisposable
    {
        #region fields

        private int[] pixels;
        private int imageWidth, imageHeight;

        #endregion

        #region Properties

        public int ImageWidth
        {
            get { return imageWidth; }
        }

        public int ImageHeight
        {
            get { return imageHeight; }
        }

        #endregion

        #region Public methods

        public ImageTraverser(Image image)
        {
            imageWidth = image.Width;
            imageHeight = image.Height;

            // The image is drawn once into a 32 bpp copy, whatever its own pixel format.
            using (Bitmap bitmap = new Bitmap(imageWidth, imageHeight, PixelFormat.Format32bppArgb))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                {
                    g.DrawImage(image, 0, 0, imageWidth, imageHeight);
                }
                BitmapData data = bitmap.LockBits(new Rectangle(0, 0, imageWidth, imageHeight), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
                try
                {
                    // Stride is 4 * width for this format, so the rows follow each other.
                    pixels = new int[imageWidth * imageHeight];
                    Marshal.Copy(data.Scan0, pixels, 0, pixels.Length);
                }
                finally
                {
                    bitmap.UnlockBits(data);
                }
            }
        }

        /// <summary>
        /// A point outside the image throws IndexOutOfRangeException.
        /// </summary>
        public Color GetPixel(int x, int y)
        {
            if (x < 0 || y < 0 || x >= imageWidth || y >= imageHeight)
            {
                throw new IndexOutOfRangeException();
            }
            return Color.FromArgb(pixels[y * imageWidth + x]);
        }

        public void Dispose()
        {
            pixels = null;
        }

        #endregion
    }
}
