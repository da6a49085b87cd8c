using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace telbeZo.Modules.Events.Effects
{
    /// <summary>
    /// The player's current picture sharpened (unsharp mask: each pixel plus the difference to the mean of its neighbours).
    /// </summary>
    public class UCUnsharp : UCStandardFlyout
    {
        private PictureBox pictureBox;

        public Image SetImage
        {
            set { pictureBox.Image = value == null ? null : Sharpen(new Bitmap(value)); }
        }

        public UCUnsharp()
        {
            this.Caption = "Unsharp";
            pictureBox = new PictureBox() { Location = new Point(0, 50), Size = new Size(640, 480), SizeMode = PictureBoxSizeMode.Zoom };
            this.Controls.Add(pictureBox);
            this.Size = new Size(640, 530);
            this.AutoScaleMode = AutoScaleMode.None;
        }

        private static Bitmap Sharpen(Bitmap source)
        {
            Bitmap result = new Bitmap(source.Width, source.Height, PixelFormat.Format24bppRgb);
            for (int y = 0; y < source.Height; y++)
            {
                for (int x = 0; x < source.Width; x++)
                {
                    Color c = source.GetPixel(x, y);
                    int r = 0, g = 0, b = 0, n = 0;
                    for (int dy = -1; dy <= 1; dy++)
                        for (int dx = -1; dx <= 1; dx++)
                        {
                            int nx = x + dx, ny = y + dy;
                            if ((dx == 0 && dy == 0) || nx < 0 || ny < 0 || nx >= source.Width || ny >= source.Height) continue;
                            Color m = source.GetPixel(nx, ny);
                            r += m.R; g += m.G; b += m.B; n++;
                        }
                    result.SetPixel(x, y, n == 0 ? c : Color.FromArgb(Clamp(2 * c.R - r / n), Clamp(2 * c.G - g / n), Clamp(2 * c.B - b / n)));
                }
            }
            return result;
        }

        private static int Clamp(int value)
        {
            return value < 0 ? 0 : value > 255 ? 255 : value;
        }
    }
}
