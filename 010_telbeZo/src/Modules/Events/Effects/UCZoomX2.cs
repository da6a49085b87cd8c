using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using quaviVia.Player.ZoomX2;

namespace telbeZo.Modules.Events.Effects
{
    /// <summary>
    /// The road and the inside pictures of an X2 event side by side, each at twice its size, or less to fit the screen's working area.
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
            Rectangle area = Screen.FromControl(this).WorkingArea;
            Size frame = this.Size - this.ClientSize;
            double scale = System.Math.Min(2, System.Math.Min((double)(area.Width - frame.Width) / (road.Width + inside.Width),
                (double)(area.Height - frame.Height) / System.Math.Max(road.Height, inside.Height)));
            pictureBox_Road.Width = (int)(road.Width * scale);
            this.ClientSize = new Size((int)((road.Width + inside.Width) * scale), (int)(System.Math.Max(road.Height, inside.Height) * scale));
            this.ShowDialog();
        }
    }
}
