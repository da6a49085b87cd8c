using System.Drawing;

namespace quaviVia.DevExpressEx.Dpi
{
    /// <summary>
    /// Rescales sizes designed at 96 DPI to the DPI of the screen.
    /// </summary>
    public static class DpiManager
    {
        const float designDpi = 96F;

        static float dpiX;
        static float dpiY;

        static void Load()
        {
            if (dpiX != 0) return;
            using (Bitmap bitmap = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                dpiX = g.DpiX;
                dpiY = g.DpiY;
            }
        }

        public static float ScaleX
        {
            get { Load(); return dpiX / designDpi; }
        }

        public static float ScaleY
        {
            get { Load(); return dpiY / designDpi; }
        }

        public static float RescaleWidthNewDpi(float width)
        {
            return width * ScaleX;
        }

        public static float RescaleHeightNewDpi(float height)
        {
            return height * ScaleY;
        }
    }
}
