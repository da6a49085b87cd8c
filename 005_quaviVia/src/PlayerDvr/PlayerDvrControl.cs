// Stand-in: the DVR player decoded the recordings' video with native code, which can't be had here.
// This plain WinForms control reads the AVI file's structure: its length from the main header, and
// the frames stored as JPEG (motion JPEG), which it shows with GDI+; other frames are drawn as a black
// image with the time. The position gives currentTime from eventDate, the recording's start.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using quaviVia.Events;

namespace quaviVia.PlayerDvr
{
    public class PlayerDvrControl : UserControl
    {
        #region Variables
        private string videoPath = string.Empty;
        private double secondsPerFrame;
        private List<KeyValuePair<long, int>> videoFrames = new List<KeyValuePair<long, int>>();
        private int frame;
        private bool loaded;
        private PictureBox pictureFrame;
        private TrackBar trackPosition;
        private Label labelTime;
        private Button buttonPlay;
        private Timer timerPlay;
        #endregion

        #region Properties
        /// <summary>
        /// When the recording starts.
        /// </summary>
        public DateTime eventDate { get; set; }

        /// <summary>
        /// The time of the frame shown; DateTime.MinValue while no video is loaded. Set, it shows the frame of
        /// that time.
        /// </summary>
        public DateTime currentTime
        {
            get
            {
                return loaded ? eventDate.AddSeconds(Math.Floor(frame * secondsPerFrame)) : DateTime.MinValue;
            }
            set
            {
                if (loaded)
                {
                    ShowFrame((int)((value - eventDate).TotalSeconds / secondsPerFrame));
                }
            }
        }
        #endregion

        public PlayerDvrControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the AVI file and shows its first frame; a file that is not an AVI shows a black image
        /// saying so and leaves the player unloaded.
        /// </summary>
        public void LoadEvent(string eventPath)
        {
            timerPlay.Stop();
            buttonPlay.Text = "Play";
            loaded = false;
            videoFrames.Clear();
            frame = 0;
            videoPath = eventPath ?? string.Empty;

            try
            {
                loaded = ReadAvi(videoPath);
            }
            catch
            {
                loaded = false;
            }
            if (!loaded)
            {
                SetImage(Frames.AddEmptyImage(Math.Max(1, pictureFrame.Width), Math.Max(1, pictureFrame.Height), "Unable to read the video"));
                labelTime.Text = string.Empty;
                return;
            }
            trackPosition.Minimum = 0;
            trackPosition.Maximum = Math.Max(0, videoFrames.Count - 1);
            trackPosition.Value = 0;
            ShowFrame(0);
        }

        #region Private methods
        /// <summary>
        /// Walks the RIFF chunks: the main header (avih) gives the time per frame, and each video chunk
        /// (##dc / ##db) of the movi list is one frame.
        /// </summary>
        private bool ReadAvi(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            using (BinaryReader reader = new BinaryReader(stream))
            {
                if (stream.Length < 12 || Encoding.ASCII.GetString(reader.ReadBytes(4)) != "RIFF")
                {
                    return false;
                }
                reader.ReadInt32();
                if (Encoding.ASCII.GetString(reader.ReadBytes(4)) != "AVI ")
                {
                    return false;
                }
                while (stream.Length - stream.Position >= 8)
                {
                    string id = Encoding.ASCII.GetString(reader.ReadBytes(4));
                    int size = reader.ReadInt32();
                    if (size < 0)
                    {
                        break;
                    }
                    if (id == "LIST")
                    {
                        // Lists hold chunks: step inside past their type.
                        reader.ReadBytes(4);
                        continue;
                    }
                    long data = stream.Position;
                    if (id == "avih" && size >= 4)
                    {
                        secondsPerFrame = reader.ReadInt32() / 1000000.0;
                    }
                    else if (id.Length == 4 && (id.EndsWith("dc") || id.EndsWith("db")) && char.IsDigit(id[0]))
                    {
                        videoFrames.Add(new KeyValuePair<long, int>(data, size));
                    }
                    stream.Position = Math.Min(stream.Length, data + size + (size & 1));
                }
            }
            if (secondsPerFrame <= 0)
            {
                secondsPerFrame = 1 / 25.0;
            }
            return videoFrames.Count != 0;
        }

        private void ShowFrame(int frameNumber)
        {
            frame = Math.Max(0, Math.Min(frameNumber, videoFrames.Count - 1));
            Image image = null;
            try
            {
                KeyValuePair<long, int> chunk = videoFrames[frame];
                byte[] buffer = new byte[chunk.Value];
                using (FileStream stream = File.OpenRead(videoPath))
                {
                    stream.Position = chunk.Key;
                    stream.Read(buffer, 0, buffer.Length);
                }
                // Only JPEG frames can be drawn without a video decoder.
                if (buffer.Length > 2 && buffer[0] == 0xFF && buffer[1] == 0xD8)
                {
                    using (MemoryStream ms = new MemoryStream(buffer))
                    {
                        image = new Bitmap(Image.FromStream(ms));
                    }
                }
            }
            catch
            {
                image = null;
            }
            if (image == null)
            {
                image = Frames.AddEmptyImage(Math.Max(1, pictureFrame.Width), Math.Max(1, pictureFrame.Height), currentTime.ToString("HH:mm:ss"));
            }
            SetImage(image);
            if (trackPosition.Value != frame)
            {
                trackPosition.Value = frame;
            }
            labelTime.Text = currentTime.ToString("G");
        }

        private void SetImage(Image image)
        {
            Image old = pictureFrame.Image;
            pictureFrame.Image = image;
            if (old != null)
            {
                old.Dispose();
            }
        }

        private void timerPlay_Tick(object sender, EventArgs e)
        {
            if (!loaded || frame >= videoFrames.Count - 1)
            {
                timerPlay.Stop();
                buttonPlay.Text = "Play";
                return;
            }
            // Frames are stepped a second at a time.
            ShowFrame(frame + Math.Max(1, (int)Math.Round(1 / secondsPerFrame)));
        }

        private void buttonPlay_Click(object sender, EventArgs e)
        {
            if (!loaded)
            {
                return;
            }
            if (timerPlay.Enabled)
            {
                timerPlay.Stop();
                buttonPlay.Text = "Play";
            }
            else
            {
                timerPlay.Start();
                buttonPlay.Text = "Pause";
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                timerPlay.Dispose();
                SetImage(null);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            timerPlay = new Timer();
            timerPlay.Interval = 1000;
            timerPlay.Tick += timerPlay_Tick;

            pictureFrame = new PictureBox();
            pictureFrame.Dock = DockStyle.Fill;
            pictureFrame.BackColor = Color.Black;
            pictureFrame.SizeMode = PictureBoxSizeMode.Zoom;

            buttonPlay = new Button();
            buttonPlay.Text = "Play";
            buttonPlay.Dock = DockStyle.Left;
            buttonPlay.Click += buttonPlay_Click;

            labelTime = new Label();
            labelTime.Dock = DockStyle.Right;
            labelTime.AutoSize = true;
            labelTime.TextAlign = ContentAlignment.MiddleCenter;

            trackPosition = new TrackBar();
            trackPosition.Dock = DockStyle.Fill;
            trackPosition.TickStyle = TickStyle.None;
            trackPosition.Scroll += delegate { ShowFrame(trackPosition.Value); };

            Panel bar = new Panel();
            bar.Dock = DockStyle.Bottom;
            bar.Height = 32;
            bar.Controls.Add(trackPosition);
            bar.Controls.Add(labelTime);
            bar.Controls.Add(buttonPlay);

            this.Controls.Add(pictureFrame);
            this.Controls.Add(bar);
            this.Name = "PlayerDvrControl";
            this.Size = new Size(728, 438);
        }
    }
}
