// Stand-in: the event export wrote video through native encoding code, which can't be had here.
// This plain control exports the event as pictures: the first frame of each second (both cameras
// side by side, the inside one only when shown), read with quaviVia.Events.Extractor, and the review
// notes in a text file, into the folder chosen.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using quaviVia.Events;
using quaviVia.Player.Notes;
using quaviVia.Settings;

namespace quaviVia.Player
{
    public class PlayerExport : UserControl
    {
        private const int ExportWidth = 1280;
        private const int ExportHeight = 480;

        #region Variables
        private Button buttonExport;
        private ProgressBar progressExport;
        private Label labelStatus;
        private bool allowExportValue;
        #endregion

        #region Properties
        public string eventPath { get; set; }
        public bool showInsideMovie { get; set; }
        public bool enableSound { get; set; }
        public List<PlayerNote> PlayerNotes { get; set; }

        public bool allowExport
        {
            get
            {
                return allowExportValue;
            }
            set
            {
                allowExportValue = value;
                buttonExport.Enabled = value;
                labelStatus.Text = value ? string.Empty : "The export is not allowed for this event.";
            }
        }

        /// <summary>
        /// False while an export runs.
        /// </summary>
        public bool allowClosing { get; private set; }
        #endregion

        public PlayerExport()
        {
            allowClosing = true;
            PlayerNotes = new List<PlayerNote>();
            InitializeComponent();
        }

        #region Private methods
        private void buttonExport_Click(object sender, EventArgs e)
        {
            string folder;
            using (FolderBrowserDialog dialog = new FolderBrowserDialog())
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                folder = dialog.SelectedPath;
            }
            allowClosing = false;
            buttonExport.Enabled = false;
            labelStatus.Text = "Exporting...";
            Task.Factory.StartNew(() =>
            {
                string error;
                bool done = Export(Path.Combine(folder, Path.GetFileNameWithoutExtension(eventPath)), out error);
                this.SafeInvoke(() =>
                {
                    labelStatus.Text = done ? "Export completed: " + folder : "Export failed: " + error;
                    buttonExport.Enabled = allowExportValue;
                    allowClosing = true;
                });
            });
        }

        /// <summary>
        /// Writes frame_0001.jpg, frame_0002.jpg... (one per second) and notes.txt into folder.
        /// </summary>
        private bool Export(string folder, out string error)
        {
            error = string.Empty;
            Extractor.EventData data = Extractor.ReadEvent(eventPath, null, true);
            if (data == null)
            {
                error = "Unable to read the event";
                return false;
            }
            try
            {
                data.CorrectFrames();
                Directory.CreateDirectory(folder);
                int frames = Math.Max(data.FrameCount[0], data.FrameCount[1]);
                int seconds = Math.Max(1, (frames + data.Fps - 1) / data.Fps);
                for (int second = 0; second < seconds; second++)
                {
                    using (Image image = Extractor.GetImage(data, second * data.Fps + 1, ExportWidth, ExportHeight, showInsideMovie && data.FrameCount[1] != 0))
                    {
                        image.Save(Path.Combine(folder, "frame_" + (second + 1).ToString("0000") + ".jpg"), ImageFormat.Jpeg);
                    }
                    int percent = (second + 1) * 100 / seconds;
                    this.SafeInvoke(() => progressExport.Value = percent, true);
                }
                if (PlayerNotes != null && PlayerNotes.Count != 0)
                {
                    File.WriteAllLines(Path.Combine(folder, "notes.txt"), PlayerNotes.OrderBy(note => note.second).Select(note => note.ToString()).ToArray());
                }
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
            finally
            {
                data.Frames.CleanUp();
            }
            return true;
        }
        #endregion

        private void InitializeComponent()
        {
            buttonExport = new Button();
            buttonExport.Text = "Export pictures...";
            buttonExport.AutoSize = true;
            buttonExport.Dock = DockStyle.Top;
            buttonExport.Enabled = false;
            buttonExport.Click += buttonExport_Click;

            progressExport = new ProgressBar();
            progressExport.Dock = DockStyle.Top;

            labelStatus = new Label();
            labelStatus.Dock = DockStyle.Fill;

            this.Controls.Add(labelStatus);
            this.Controls.Add(progressExport);
            this.Controls.Add(buttonExport);
            this.Name = "PlayerExport";
            this.Size = new Size(600, 415);
        }
    }
}
