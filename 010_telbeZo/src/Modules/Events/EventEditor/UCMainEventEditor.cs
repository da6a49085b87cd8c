/*
 * Edit-event screen that hands the designer-built editor, scheduler and filter controls to an
 * EventEditorModel and reacts to its events. A wait form opens in the constructor and closes only
 * when the model reports a load, whose result also decides whether the bottom panel's buttons are
 * usable. The single Build Event button asks the model to build; a save is relayed to EventSaved
 * subscribers before the screen navigates back.
 */
using DevExpress.XtraEditors;
using quaviVia.EventEditor;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Events.EventEditor;
using System;
using System.Collections.Generic;

namespace telbeZo.Modules.Events.EventEditor
{
    public partial class UCMainEventEditor : UCStandard
    {
        EventEditorModel model;

        internal event EventHandler<EventSavedArgs> EventSaved;

        public UCMainEventEditor() : base(UCMainEventEditor.CreateModel<EventEditorModel>) {
            WaitManager.ShowForm();
            InitializeComponent();
            Caption = "Edit Event";

            model = GetModel<EventEditorModel>();
            model.EventEditor = eventEditorControl;
            model.EventLoaded += OnEventLoaded;
            model.EventSaved += OnEventSaved;

            eventEditorControl.SchedulerControl = eventEditorSchedulerControl;
            eventEditorControl.FiltersControl = eventFiltersControl;

        }

        protected override void LoadData() {
            // Buttons stay disabled until OnEventLoaded reports a successful load, so Build is not
            // offered for an unloaded event.
            panelBottom.DisableAll();
            model.LoadData(null);
        }

        protected internal override void OnClosing() {
            model.ClearEventEditor();
            base.OnClosing();
        }

        protected override void OnDisposing() {
            // Detaching here keeps the model from calling back into this disposed control.
            model.EventLoaded -= OnEventLoaded;
            model.EventSaved -= OnEventSaved;
            base.OnDisposing();
        }

        void OnEventLoaded(object sender, quaviVia.EventEditor.EventLoadedArgs e) {
            Action action = () => {
                if (e.eventLoaded) {
                    panelBottom.EnableAll();
                }else {
                    panelBottom.DisableAll();
                }
                WaitManager.CloseForm();
            };
            this.SafeInvoke(action, true);
        }

        void OnEventSaved(object sender, EventSavedArgs e) {
            // Listeners are notified first, while this screen is still current.
            if (EventSaved != null) EventSaved(this, e);
            GoBackAndSkipTransition();
        }

        protected override void InitializeBottomPanel() {
            List<ButtonInfo> buttons = new List<ButtonInfo>();

            buttons.Add(new ButtonInfo() {
                Text = "Build Event",
                Name = "BtnBuild",
                MouseEventHandler = (s, e) => {
                    model.BuildEvent();
                }
            });

            panelBottom.InitializePanel(buttons);
        }
    }
}
