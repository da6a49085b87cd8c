// Stand-in: the live stream of the camera was decoded by native video code, which can't be had
// here. This plain control shows the frames handed to it (GDI+ images) and, until one comes, a black
// image with the stream's state.
using System;
using System.Drawing;
using System.Windows.Forms;
using quaviVia.Events;

namespace quaviVia.DrivePad.Modules.Stream
{
    public class StreamPlayerControl : UserControl
    {
        private PictureBox pictureStream;
        private string state = "No stream";

        public StreamPlayerControl()
        {
            pictureStream = new PictureBox();
            pictureStream.Dock = DockStyle.Fill;
            pictureStream.BackColor = Color.Black;
            pictureStream.SizeMode = PictureBoxSizeMode.Zoom;
            pictureStream.Resize += delegate { if (pictureStream.Tag == null) ShowState(state); };
            this.Controls.Add(pictureStream);
        }

        /// <summary>
        /// Shows a black image with the stream's state instead of a frame.
        /// </summary>
        internal void ShowState(string text)
        {
            state = text;
            pictureStream.Tag = null;
            SetImage(Frames.AddEmptyImage(Math.Max(1, pictureStream.Width), Math.Max(1, pictureStream.Height), text));
        }

        internal void ShowFrame(Image frame)
        {
            pictureStream.Tag = frame;
            SetImage(frame);
        }

        private void SetImage(Image image)
        {
            Image old = pictureStream.Image;
            pictureStream.Image = image;
            if (old != null)
            {
                old.Dispose();
            }
        }
    }
}
