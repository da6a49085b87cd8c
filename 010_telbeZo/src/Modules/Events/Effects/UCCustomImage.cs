using System.Drawing;
using System.Windows.Forms;
using quaviVia.Player.CustomImage;

namespace telbeZo.Modules.Events.Effects
{
    /// <summary>
    /// The detection picture the player holds for an event (face, distance, distraction ...).
    /// </summary>
    public class UCCustomImage : UCStandardFlyout
    {
        private PictureBox pictureBox;

        public PlayerCustomImageArgs SetCustomImage
        {
            set
            {
                this.Caption = value.type.ToString();
                pictureBox.Image = value.image;
            }
        }

        public UCCustomImage()
        {
            pictureBox = new PictureBox() { Location = new Point(0, 50), Size = new Size(480, 360), SizeMode = PictureBoxSizeMode.Zoom };
            this.Controls.Add(pictureBox);
            this.Size = new Size(480, 410);
            this.AutoScaleMode = AutoScaleMode.None;
        }
    }
}
