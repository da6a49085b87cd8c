using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Player.ZoomX2;

namespace telbeZo.Modules.Events.Effects
{
    /// <summary>
    /// The road and the inside pictures of an X2 event side by side, each at twice its size.
    /// </summary>
    public class UCZoomX2 : XtraForm
    {
        private PictureBox pictureBox_Road;
        private PictureBox pictureBox_Inside;

        public ZoomBridge ZoomBridge
        {
            set
            {
                pictureBox_Road.Image = value == null ? null : value.RoadImage;
                pictureBox_Inside.Image = value == null ? null : value.InsideImage;
            }
        }

        public UCZoomX2()
        {
            pictureBox_Road = new PictureBox() { Dock = DockStyle.Left, SizeMode = PictureBoxSizeMode.Zoom };
            pictureBox_Inside = new PictureBox() { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
            this.Controls.Add(pictureBox_Inside);
            this.Controls.Add(pictureBox_Road);
            this.Text = "Zoom";
            this.StartPosition = FormStartPosition.CenterScreen;
        }

        public void ShowZoom()
        {
            Size road = pictureBox_Road.Image == null ? new Size(320, 240) : pictureBox_Road.Image.Size;
            Size inside = pictureBox_Inside.Image == null ? new Size(320, 240) : pictureBox_Inside.Image.Size;
            pictureBox_Road.Width = road.Width * 2;
            this.ClientSize = new Size(road.Width * 2 + inside.Width * 2, System.Math.Max(road.Height, inside.Height) * 2);
            this.ShowDialog();
        }
    }
}
