// Stand-in: the event player decoded video with native code (the 011 wrapper over absent C++),
// which can't be had here. This plain WinForms control plays an event file's frames as read by
// quaviVia.Events.Extractor, drawn with GDI+, second by second, and feeds the map, speed, g-force
// and info controls; its buttons raise the export, e-mail, effects, sharpen, zoom and detection
// requests.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using quaviVia.Events;
using quaviVia.Player.Effects;
using quaviVia.Player.Notes;
using quaviVia.Player.ZoomX2;
using quaviVia.Player.CustomImage;

namespace quaviVia.Player
{
    public class PlayerControl : UserControl, IPlayerBase
    {
        #region Variables
        private Extractor.EventData data;
        private int frame = 1;
        private Timer timerPlay;
        private PictureBox pictureFrame;
        private TrackBar trackPosition;
        private Label labelTime;
        private ListBox listNotes;
        private Button buttonPlay, buttonStop, buttonExport, buttonEmail, buttonEffects, buttonUnsharp, buttonZoom, buttonDetection;
        private ImageAdjustX1 imageAdjust = new ImageAdjustX1();
        private PlayerMap playerMap;
        private PlayerSpeed playerSpeed;
        private PlayerGforce playerGforce;
        private PlayerInfo playerInfo;
        private List<PlayerNote> playerNotes = new List<PlayerNote>();
        #endregion

        #region Properties
        public bool useMiles { get; set; }
        public bool autoPlay { get; set; }
        public bool addAudio { get; set; }
        public bool showInsideMovie { get; set; }
        public bool snapshotMap { get; set; }
        public bool snapshotGraphic { get; set; }
        public bool snapshotGraphicSpeed { get; set; }
        public bool addStatistics { get; set; }
        public bool allowExport { get; set; }
        public bool allowEmail { get; set; }

        public string serialNumber { get; set; }
        public string vehicleName { get; set; }
        public string driverName { get; set; }
        public string eventType { get; set; }
        public DateTime eventDate { get; set; }
        public string brivedorID { get; set; }

        public string eventPath { get; private set; }

        /// <summary>
        /// The second being shown, counted from the start of the clip.
        /// </summary>
        public int currentSecond
        {
            get
            {
                return data == null ? 0 : (frame - 1) / data.Fps;
            }
        }

        public PlayerMap PlayerMap
        {
            get { return playerMap; }
            set { playerMap = value; }
        }

        public PlayerSpeed PlayerSpeed
        {
            get { return playerSpeed; }
            set { playerSpeed = value; }
        }

        public PlayerGforce PlayerGforce
        {
            get { return playerGforce; }
            set { playerGforce = value; }
        }

        public PlayerInfo PlayerInfo
        {
            get { return playerInfo; }
            set { playerInfo = value; }
        }

        public List<PlayerNote> PlayerNotes
        {
            get
            {
                return playerNotes;
            }
            set
            {
                playerNotes = value ?? new List<PlayerNote>();
                ShowNotes();
            }
        }
        #endregion

        #region Events
        public event OnLaunchExportFromOutsideHandler OnLaunchExportFromOutside;
        public event OnLaunchEmailFromOutsideHandler OnLaunchEmailFromOutside;
        public event EventHandler<EffectsArgs> OnLaunchEffectsFromOutside;
        public event EventHandler<ImageUnsharpArgs> OnLaunchImageUnsharpFromOutside;
        public event OnLaunchZoomX2FromOutsideHandler OnLaunchZoomX2FromOutside;
        public event EventHandler<PlayerCustomImageArgs> OnLaunchCustomImageFromOutside;
        #endregion

        public PlayerControl()
        {
            eventPath = string.Empty;
            InitializeComponent();
            imageAdjust.Changed += delegate { ShowFrame(frame); };
        }

        #region Public methods
        /// <summary>
        /// Reads the event file (the backup file when the event can't be read) and shows its first
        /// frame; plays at once when autoPlay is set. An unreadable file shows a black frame saying so.
        /// </summary>
        public void LoadEvent(string eventPath, string backupEventPath)
        {
            CleanUp();
            this.eventPath = eventPath ?? string.Empty;

            HeaderEvent header = new HeaderEvent();
            data = Extractor.ReadEvent(this.eventPath, header, true);
            if (data == null && !string.IsNullOrEmpty(backupEventPath))
            {
                data = Extractor.ReadEvent(backupEventPath, header, true);
            }
            if (data == null)
            {
                pictureFrame.Image = Frames.AddEmptyImage(Math.Max(1, pictureFrame.Width), Math.Max(1, pictureFrame.Height), "Unable to read the event");
                return;
            }

            data.CorrectFrames();

            trackPosition.Minimum = 1;
            trackPosition.Maximum = Math.Max(1, FrameCount);
            trackPosition.Value = 1;
            buttonExport.Enabled = allowExport;
            buttonEmail.Enabled = allowEmail;
            buttonDetection.Enabled = header.FaceRecognitionTime != null || header.SdwFeatureAvailable;

            if (playerMap != null)
            {
                playerMap.LoadEvent(data);
            }
            if (playerSpeed != null)
            {
                playerSpeed.LoadEvent(data, useMiles);
            }
            if (playerGforce != null)
            {
                playerGforce.LoadEvent(data);
            }
            if (playerInfo != null)
            {
                playerInfo.LoadEvent(this, header);
            }

            ShowFrame(1);
            if (autoPlay)
            {
                Play();
            }
        }

        public void Play()
        {
            if (data == null)
            {
                return;
            }
            if (frame >= FrameCount)
            {
                ShowFrame(1);
            }
            timerPlay.Interval = Math.Max(1, 1000 / data.Fps);
            timerPlay.Start();
            buttonPlay.Text = "Pause";
        }

        public void Pause()
        {
            timerPlay.Stop();
            buttonPlay.Text = "Play";
        }

        public void Stop()
        {
            Pause();
            if (data != null)
            {
                ShowFrame(1);
            }
        }

        public void Seek(int second)
        {
            if (data != null)
            {
                ShowFrame(second * data.Fps + 1);
            }
        }

        /// <summary>
        /// Stops playing and frees the frames; the linked controls are emptied.
        /// </summary>
        public void CleanUp()
        {
            timerPlay.Stop();
            buttonPlay.Text = "Play";
            if (data != null)
            {
                data.Frames.CleanUp();
                data = null;
            }
            frame = 1;
            eventPath = string.Empty;
            SetImage(null);
            labelTime.Text = string.Empty;
            if (playerMap != null)
            {
                playerMap.Clear();
            }
            if (playerSpeed != null)
            {
                playerSpeed.Clear();
            }
            if (playerGforce != null)
            {
                playerGforce.Clear();
            }
            if (playerInfo != null)
            {
                playerInfo.Clear();
            }
        }
        #endregion

        #region Internal
        private int FrameCount
        {
            get
            {
                return data == null ? 0 : Math.Max(data.FrameCount[0], data.FrameCount[1]);
            }
        }

        internal int TotalSeconds
        {
            get
            {
                return data == null ? 0 : data.Header.TotalSeconds;
            }
        }

        /// <summary>
        /// The frame (1-based) with both cameras side by side, the inside camera only when it is shown
        /// and recorded; brightness and contrast applied.
        /// </summary>
        internal Image GetFrameImage(int frameNumber, int width, int height)
        {
            Image image = Extractor.GetImage(data, frameNumber, Math.Max(2, width), Math.Max(1, height), showInsideMovie && data.FrameCount[1] != 0);
            if (imageAdjust.Brightness == 0 && imageAdjust.Contrast == 1)
            {
                return image;
            }
            float c = imageAdjust.Contrast, b = imageAdjust.Brightness;
            if (b >= 0)
            {
                return Adjust(image, c, b);
            }
            // libgdiplus stops a colour at 255 but wraps it below 0. c * x + b is c * (x + b / c): b / c is taken
            // off the negative of the picture, where it stops at 255, and the negative is turned back times c
            // (a contrast of 0 gives black).
            return Adjust(Adjust(image, -1, 1 - b / Math.Max(c, 0.01f)), -c, c);
        }

        /// <summary>
        /// The image (disposed) with each colour channel times c, plus b (1 is full scale).
        /// </summary>
        private static Image Adjust(Image image, float c, float b)
        {
            Bitmap adjusted = new Bitmap(image.Width, image.Height);
            ColorMatrix matrix = new ColorMatrix(new float[][]
            {
                new float[] { c, 0, 0, 0, 0 },
                new float[] { 0, c, 0, 0, 0 },
                new float[] { 0, 0, c, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 },
                new float[] { b, b, b, 0, 1 }
            });
            using (ImageAttributes attributes = new ImageAttributes())
            using (Graphics g = Graphics.FromImage(adjusted))
            {
                attributes.SetColorMatrix(matrix);
                g.DrawImage(image, new Rectangle(0, 0, image.Width, image.Height), 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
            image.Dispose();
            return adjusted;
        }

        private void ShowFrame(int frameNumber)
        {
            if (data == null)
            {
                return;
            }
            int previousSecond = currentSecond;
            frame = Math.Max(1, Math.Min(frameNumber, Math.Max(1, FrameCount)));
            SetImage(GetFrameImage(frame, pictureFrame.Width, pictureFrame.Height));
            if (trackPosition.Value != frame)
            {
                trackPosition.Value = frame;
            }
            labelTime.Text = TimeSpan.FromSeconds(currentSecond).ToString(@"mm\:ss") + " / " + TimeSpan.FromSeconds(TotalSeconds).ToString(@"mm\:ss");

            if (previousSecond != currentSecond || frame == 1)
            {
                if (playerMap != null)
                {
                    playerMap.SetSecond(currentSecond);
                }
                if (playerSpeed != null)
                {
                    playerSpeed.SetSecond(currentSecond);
                }
                if (playerGforce != null)
                {
                    playerGforce.SetSecond(currentSecond);
                }
            }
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

        private void ShowNotes()
        {
            listNotes.Items.Clear();
            foreach (PlayerNote note in playerNotes)
            {
                listNotes.Items.Add(note);
            }
            listNotes.Visible = playerNotes.Count != 0;
        }
        #endregion

        #region Handlers
        private void timerPlay_Tick(object sender, EventArgs e)
        {
            if (data == null || frame >= FrameCount)
            {
                Pause();
                return;
            }
            ShowFrame(frame + 1);
        }

        private void buttonPlay_Click(object sender, EventArgs e)
        {
            if (timerPlay.Enabled)
            {
                Pause();
            }
            else
            {
                Play();
            }
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            if (data != null && OnLaunchExportFromOutside != null)
            {
                Pause();
                OnLaunchExportFromOutside(eventPath, allowExport, playerNotes);
            }
        }

        private void buttonEmail_Click(object sender, EventArgs e)
        {
            if (data != null && OnLaunchEmailFromOutside != null)
            {
                Pause();
                OnLaunchEmailFromOutside(eventPath, brivedorID);
            }
        }

        private void buttonEffects_Click(object sender, EventArgs e)
        {
            if (OnLaunchEffectsFromOutside != null)
            {
                OnLaunchEffectsFromOutside(this, new EffectsArgs(imageAdjust));
                ShowFrame(frame);
            }
        }

        private void buttonUnsharp_Click(object sender, EventArgs e)
        {
            if (data != null && OnLaunchImageUnsharpFromOutside != null)
            {
                Pause();
                OnLaunchImageUnsharpFromOutside(this, new ImageUnsharpArgs(GetFrameImage(frame, 1280, 480)));
            }
        }

        private void buttonZoom_Click(object sender, EventArgs e)
        {
            if (data != null && OnLaunchZoomX2FromOutside != null)
            {
                Pause();
                OnLaunchZoomX2FromOutside(new ZoomBridge(data.Frames.GetImageGDI(frame, 0, 640, 480),
                    data.FrameCount[1] != 0 && showInsideMovie ? data.Frames.GetImageGDI(frame, 1, 640, 480) : null));
            }
        }

        /// <summary>
        /// Shows the detection the event holds: the face recognised, else the following distance.
        /// </summary>
        private void buttonDetection_Click(object sender, EventArgs e)
        {
            if (data == null || OnLaunchCustomImageFromOutside == null)
            {
                return;
            }
            Pause();
            PlayerCustomImageType type = data.Header.FaceRecognitionTime != null ? PlayerCustomImageType.FaceRecognition : PlayerCustomImageType.Sdw;
            OnLaunchCustomImageFromOutside(this, new PlayerCustomImageArgs(type, GetFrameImage(frame, 1280, 480)));
        }

        private void listNotes_DoubleClick(object sender, EventArgs e)
        {
            PlayerNote note = listNotes.SelectedItem as PlayerNote;
            if (note != null)
            {
                Pause();
                Seek(note.second);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                CleanUp();
                timerPlay.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            timerPlay = new Timer();
            timerPlay.Tick += timerPlay_Tick;

            pictureFrame = new PictureBox();
            pictureFrame.Dock = DockStyle.Fill;
            pictureFrame.BackColor = Color.Black;
            pictureFrame.SizeMode = PictureBoxSizeMode.Zoom;

            listNotes = new ListBox();
            listNotes.Dock = DockStyle.Bottom;
            listNotes.Height = 60;
            listNotes.Visible = false;
            listNotes.DoubleClick += listNotes_DoubleClick;

            trackPosition = new TrackBar();
            trackPosition.Dock = DockStyle.Fill;
            trackPosition.TickStyle = TickStyle.None;
            trackPosition.Minimum = 1;
            trackPosition.Maximum = 1;
            trackPosition.Scroll += delegate { Pause(); ShowFrame(trackPosition.Value); };

            labelTime = new Label();
            labelTime.Dock = DockStyle.Right;
            labelTime.AutoSize = true;
            labelTime.TextAlign = ContentAlignment.MiddleCenter;

            FlowLayoutPanel buttons = new FlowLayoutPanel();
            buttons.Dock = DockStyle.Left;
            buttons.AutoSize = true;
            buttons.WrapContents = false;
            buttonPlay = AddButton(buttons, "Play", buttonPlay_Click);
            buttonStop = AddButton(buttons, "Stop", delegate { Stop(); });
            buttonExport = AddButton(buttons, "Export", buttonExport_Click);
            buttonEmail = AddButton(buttons, "E-mail", buttonEmail_Click);
            buttonEffects = AddButton(buttons, "Effects", buttonEffects_Click);
            buttonUnsharp = AddButton(buttons, "Sharpen", buttonUnsharp_Click);
            buttonZoom = AddButton(buttons, "Zoom", buttonZoom_Click);
            buttonDetection = AddButton(buttons, "Detection", buttonDetection_Click);
            buttonDetection.Enabled = false;

            Panel bar = new Panel();
            bar.Dock = DockStyle.Bottom;
            bar.Height = 32;
            bar.Controls.Add(trackPosition);
            bar.Controls.Add(labelTime);
            bar.Controls.Add(buttons);

            this.Controls.Add(pictureFrame);
            this.Controls.Add(listNotes);
            this.Controls.Add(bar);
            this.Name = "PlayerControl";
            this.Size = new Size(628, 505);
        }

        private static Button AddButton(FlowLayoutPanel panel, string text, EventHandler click)
        {
            Button button = new Button();
            button.Text = text;
            button.AutoSize = true;
            button.Click += click;
            panel.Controls.Add(button);
            return button;
        }
    }
}
