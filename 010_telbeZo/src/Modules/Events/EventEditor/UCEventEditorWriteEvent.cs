using DevExpress.XtraEditors;
using quaviVia.EventEditor;
using quaviVia.Settings;
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace telbeZo.Modules.Events.EventEditor
{
    /// <summary>
    /// Dialog that writes the edited event (and its thumbnail) to the event editor's temporary folder,
    /// then closes and hands the written paths to EventWriteFinished.
    /// </summary>
    public class UCEventEditorWriteEvent : UCStandardFlyout
    {
        internal delegate void EventWriteFinishedHandler(string eventPath, string thumbnailPath);
        internal event EventWriteFinishedHandler EventWriteFinished;

        internal EventEditorControl EventEditor { get; set; }

        bool writing;
        LabelControl labelInfo;

        public UCEventEditorWriteEvent() {
            Caption = "Writing Event";
            labelInfo = new LabelControl();
            labelInfo.Text = "Writing the edited event - Please wait...";
            labelInfo.Location = new System.Drawing.Point(20, 50);
            Controls.Add(labelInfo);
            Size = new System.Drawing.Size(400, 100);
        }

        protected override void OnLoad(EventArgs e) {
            base.OnLoad(e);

            string folder = PathSettings.TempEventEditorFolder.GetSettings();
            string eventPath = folder + "EditedEvent";
            string thumbnailPath = folder + "EditedEvent.jpg";

            writing = true;
            Task.Factory.StartNew(() => {
                string error;
                Directory.CreateDirectory(folder);
                bool written = EventEditor.WriteEvent(eventPath, thumbnailPath, out error);
                Action action = () => {
                    writing = false;
                    GoBack();
                    if (!written) {
                        MessageBox.Show(error, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    } else if (EventWriteFinished != null) {
                        EventWriteFinished(eventPath, thumbnailPath);
                    }
                };
                this.SafeInvoke(action, true);
            });
        }

        /// <summary>
        /// The dialog stays open while the event is written.
        /// </summary>
        protected override bool CanCloseDialog() {
            return !writing;
        }
    }
}
