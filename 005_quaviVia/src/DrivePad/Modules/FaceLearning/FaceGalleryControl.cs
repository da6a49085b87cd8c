// Stand-in: the face gallery was a DevExpress tile view fed by the biometric engine while the camera
// streamed, neither of which can be had here. This plain control shows the face images given to it;
// the one clicked is framed in SelectionColor.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace quaviVia.DrivePad.Modules.FaceLearning
{
    public class FaceGalleryControl : UserControl
    {
        private FlowLayoutPanel panelFaces;
        private PictureBox selected;

        public Color SelectionColor { get; set; }

        public FaceGalleryControl()
        {
            SelectionColor = SystemColors.Highlight;
            panelFaces = new FlowLayoutPanel();
            panelFaces.Dock = DockStyle.Fill;
            panelFaces.AutoScroll = true;
            this.Controls.Add(panelFaces);
        }

        internal void AddFace(Image face)
        {
            PictureBox picture = new PictureBox();
            picture.Size = new Size(80, 96);
            picture.SizeMode = PictureBoxSizeMode.Zoom;
            picture.Image = face;
            picture.Padding = new Padding(3);
            picture.Click += delegate { Select(picture); };
            panelFaces.Controls.Add(picture);
        }

        internal void ClearFaces()
        {
            selected = null;
            foreach (Control control in panelFaces.Controls)
            {
                control.Dispose();
            }
            panelFaces.Controls.Clear();
        }

        private void Select(PictureBox picture)
        {
            if (selected != null)
            {
                selected.BackColor = Color.Transparent;
            }
            selected = picture;
            selected.BackColor = SelectionColor;
        }
    }
}
