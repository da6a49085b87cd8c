/*
 * Connects an event editor control to the module framework. It loads the event named by the
 * EventEditorParams parameter into the editor and relays the editor's load notification.
 * BuildEvent shows a modal writer dialog; when writing finishes, it opens the save sub-module and
 * subscribes to that module's save notification. The editor control must be assigned before
 * LoadingData or BuildEvent will do anything, and OnDisposing removes the load subscription.
 */
using System;
using quaviVia.EventEditor;
using quaviVia.Settings;
using telbeZo.Models.Terminal.BaseStation;
using telbeZo.Modules.Events.EventEditor;


namespace telbeZo.Models.Events.EventEditor {
    public class EventEditorModel : BaseModel {
        internal event EventHandler<EventLoadedArgs> EventLoaded;
        internal event EventHandler<EventSavedArgs> EventSaved;

        private EventEditorControl eventEditor;

        /// <summary>
        /// Only the first assignment is kept and subscribed; later ones are ignored, so the load
        /// handler is never attached twice.
        /// </summary>
        internal EventEditorControl EventEditor {
            set {
                if (this.eventEditor == null) {
                    this.eventEditor = value;
                    this.eventEditor.EventLoaded += this.OnEventLoaded;
                }
            }
        }

        private EventEditorParams InputParams {
            get { return this.Parameter as EventEditorParams; }
        }

        public EventEditorModel() { }

        /// <summary>
        /// Returns false and loads nothing when the parameter is not EventEditorParams or no editor
        /// is set. The player options are set from the event path before LoadEvent is called.
        /// </summary>
        protected override bool LoadingData(object param = null) {
            if (this.InputParams == null) {
                return false;
            }
            if (this.eventEditor == null) {
                return false;
            }
            this.eventEditor.ShowInsideMovie = MainSettings.PlayerSettings.ShowInsideMovie(this.InputParams.eventPath);
            this.eventEditor.AddAudio = MainSettings.PlayerSettings.EnablePlayerSound(this.InputParams.eventPath);
            this.eventEditor.EnableCV = MainSettings.UserAccountType == UserAccountType.BrivedorUser;
            this.eventEditor.LoadEvent(this.InputParams.eventPath);
            return true;
        }

        protected override void OnDisposing() {
            if (this.eventEditor != null) {
                this.eventEditor.EventLoaded -= this.OnEventLoaded;
            }
            base.OnDisposing();
        }

        internal void BuildEvent() {
            if (this.eventEditor == null) {
                return;
            }
            if (this.InputParams == null) {
                return;
            }

            // Runs once the writer dialog reports the written file and thumbnail paths. The save
            // module is fetched from the parent MainModel right after it is opened, so its
            // EventSaved can be relayed.
            UCEventEditorWriteEvent.EventWriteFinishedHandler eventWriteFinished = (eventPath, thumbnailPath) => {
                EventEditorSaveParams param = new EventEditorSaveParams(this.InputParams, eventPath, thumbnailPath);

                this.OpenSubModule(MainModule.EventEditSave, param);

                MainModel parentModel = this.ParentViewModel as MainModel;
                UCMainEventEditorSave ucEventEditorSave = parentModel.GetModule(MainModule.EventEditSave) as UCMainEventEditorSave;
                ucEventEditorSave.EventSaved += this.OnEventSaved;
            };

            // ShowDialog blocks until the dialog closes, and the using block then disposes the
            // dialog.
            using (UCEventEditorWriteEvent control = new UCEventEditorWriteEvent()) {
                control.EventEditor = this.eventEditor;
                control.EventWriteFinished += eventWriteFinished;
                control.ShowDialog();
            }
        }

        internal void ClearEventEditor() {
            if (this.eventEditor != null) {
                this.eventEditor.Clear();
            }
        }

        /// <summary>
        /// Re-raises the editor's notification with this model as the sender.
        /// </summary>
        private void OnEventLoaded(object sender, EventLoadedArgs e) {
            if (this.EventLoaded != null) {
                this.EventLoaded(this, e);
            }
        }

        private void OnEventSaved(object sender, EventSavedArgs e) {
            if (this.EventSaved != null) {
                this.EventSaved(this, e);
            }
        }
    }
}
