/*
 * Sets up a screen that plays several events at once, built from three child controls: a player,
 * an events list and an additional panel with map, speed, g-force and info views. The constructor
 * hands the child players to the shared EventsMultipleModel and subscribes to the list's events.
 * The children are placed in the widget view only after the screen transition completes. A
 * one-shot one-second timer then fills the list, focuses a row and enables the bottom buttons
 * according to that row's permissions. Every bottom button delegates its action to the events
 * list.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using telbeZo.Common;
using telbeZo.Models.Events;
using telbeZo.Modules.Events.Base;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views;

namespace telbeZo.Modules.Events.X1
{
    public partial class UCMainMultipleEvents : UCStandard
    {
        /// <summary>
        /// Shared with uEventsList through BaseModel, so both read and load through the same
        /// instance.
        /// </summary>
        EventsMultipleModel model;

        UCPlayer uPlayer;
        UCEventsList uEventsList;
        UCPlayerAdditional uAdditional;

        internal event EventHandler OnRequestLoadData;

        public UCMainMultipleEvents()
            : base(UCBase.CreateModel<EventsMultipleModel>)
        {
            WaitManager.ShowForm();
            InitializeComponent();
            this.Caption = "Play Extended Videos";
            uPlayer = new UCPlayer();
            uEventsList = new UCEventsList();
            uAdditional = new UCPlayerAdditional();

            uAdditional.PlayerMap.EnableSnapToRoad = MainSettings.EnableSnapToRoad;
            uAdditional.PlayerMap.MapProvider = MainSettings.MapProvider;

            // The map's default position is overridden only when both coordinates are configured;
            // with only one set, the map keeps its own defaults.
            if (MainSettings.LocationLatitude.HasValue && MainSettings.LocationLongitude.HasValue)
            {
                uAdditional.PlayerMap.DefaultLatitude = MainSettings.LocationLatitude.Value;
                uAdditional.PlayerMap.DefaultLongitude = MainSettings.LocationLongitude.Value;
            }

            // The model receives references to the child views, so data loaded by the model can
            // drive the players, map and gauges directly.
            this.model = GetModel<EventsMultipleModel>();
            model.Player_X1 = uPlayer.Player;
            model.PlayerX1_Map = uAdditional.PlayerMap;
            model.PlayerX1_Speed = uAdditional.PlayerSpeed;
            model.PlayerX1_Gforce = uAdditional.PlayerGforce; 
            model.PlayerX1_Info = uAdditional.PlayerInfo;

            uEventsList.BaseModel = model;
            // Assigned rather than added, so this replaces any earlier restore handler on the
            // list.
            uEventsList.OnRequestRestore = RestoreDocument;
            uEventsList.OnRequestLoadData += LoadData;
            uEventsList.OnFocusedRowChanged += CheckPermissions;

            uEventsList.ApplyBackColorExtendedVideos = false;

            // The designer documents all carry the placeholder name "document1". Each is given the
            // name and type of the child control meant to occupy it before those controls are
            // added in OnTransitionCompleted.
            this.documentPlayer.ControlName = "UCPlayer";
            this.documentPlayer.ControlTypeName = typeof(UCPlayer).ToString();

            this.documentEventList.ControlName = "UCEventsList";
            this.documentEventList.ControlTypeName = typeof(UCEventsList).ToString();

            this.documentMap.ControlName = "UCPlayerAdditional";
            this.documentMap.ControlTypeName = typeof(UCPlayerAdditional).ToString();

            // Only the event list document tracks maximize and restore; the player and map
            // documents have no handlers.
            this.documentEventList.Maximized += DocumentMaximized;
            this.documentEventList.Restored += DocumentRestored;
            WaitManager.CloseForm();
        }

        /// <summary>
        /// Routes the base class's load request to the async handler with empty arguments.
        /// </summary>
        protected override void LoadData()
        {
            LoadData(this, new LoadEventsArgs());
        }

        /// <summary>
        /// The sender and arguments are not used; the model loads with a null argument, and the
        /// wait form closes once the awaited load returns.
        /// </summary>
        private async void LoadData(object sender, LoadEventsArgs e)
        {
            WaitManager.ShowForm();
            await model.LoadDataAsync(null);
            WaitManager.CloseForm();
        }

        /// <summary>
        /// Any exception while filling the list or setting buttons is swallowed, leaving the screen
        /// in whatever state it had reached.
        /// </summary>
        private void LoadDataAfter()
        {
            try
            {

                uEventsList.LoadData();
                // Focus starts on the first line; when events exist it moves on to
                // model.SelectedEventLine, and permissions are then checked for the row actually
                // focused.
                uEventsList.SetLineFocus(0);

                if (model.HasEvents)
                {
                    uEventsList.SetLineFocus(model.SelectedEventLine);
                    panelBottom.EnableAll();
                    CheckPermissions(uEventsList.GetEventLine());
                }
                else
                {
                    // With no events, every bottom button is disabled and only the list refreshes
                    // its own permission state.
                    panelBottom.DisableAll();
                    uEventsList.CheckPermissions();
                }
            }
            catch { }
        }

        protected internal override void OnTransitionCompleted()
        {
            try
            {
                // Adding the child controls here, not in the constructor, defers their placement
                // until the transition finishes; any failure is ignored so base handling still
                // runs.
                this.documentManager.View.AddDocument(this.uPlayer);
                this.documentManager.View.AddDocument(this.uEventsList);
                this.documentManager.View.AddDocument(this.uAdditional);
            }
            catch { }

            base.OnTransitionCompleted();

            // A Windows Forms timer ticks on the UI thread. Stopping and disposing it inside the
            // first tick makes it fire exactly once, about 1000 ms after the transition.
            Timer loadDataAfterTimer = new Timer();
            loadDataAfterTimer.Interval = 1000;
            loadDataAfterTimer.Tick += delegate
            {
                loadDataAfterTimer.Stop();
                loadDataAfterTimer.Dispose();

                this.LoadDataAfter();
            };
            loadDataAfterTimer.Start();
        }

        protected override void GoBack()
        {
            base.GoBack();

            // The parent is asked to reload only if it subscribed and the model reports changed
            // data; otherwise going back causes no reload.
            if (OnRequestLoadData != null && model.DataChanged)
                OnRequestLoadData(this, EventArgs.Empty);
        }

        protected override void OnDisposing()
        {
            // Unhooks the handlers attached in the constructor before the document manager is
            // disposed.
            uEventsList.OnRequestLoadData -= LoadData;
            uEventsList.OnFocusedRowChanged -= CheckPermissions;
            this.documentEventList.Maximized -= DocumentMaximized;
            this.documentEventList.Restored -= DocumentRestored;
            this.documentManager.Dispose();
            base.OnDisposing();
        }

        /// <summary>
        /// A null row disables the five action buttons with scope None. Otherwise Review, Lock and
        /// Attachments need both the model permission and a non-download-point setting, while
        /// Export and Email depend only on the model. For example, on a download point, Review
        /// stays disabled even when PermsReviews returns true.
        /// </summary>
        private void CheckPermissions(DataRow EventLine)
        {
            if (EventLine == null)
            {
                panelBottom.DisableButton("BtnReview", DisableScope.None);
                panelBottom.DisableButton("BtnExport", DisableScope.None);
                panelBottom.DisableButton("BtnEmail", DisableScope.None);
                panelBottom.DisableButton("BtnLock", DisableScope.None);
                panelBottom.DisableButton("BtnAttachments", DisableScope.None);
            }
            else
            {
                bool allowReviews = !MainSettings.IsDownloadPoint && model.PermsReviews(EventLine);
                bool allowLock = !MainSettings.IsDownloadPoint && model.PermsSaveEvent(EventLine);
                bool allowAttachments = !MainSettings.IsDownloadPoint && model.PermsAttachments(EventLine);
                bool allowExport = model.PermsExport(EventLine);
                bool allowEmail = model.PermsAllowEmail(EventLine);
                
                panelBottom.EnableDisableButton("BtnReview", allowReviews, DisableScope.Permission);
                panelBottom.EnableDisableButton("BtnLock", allowLock, DisableScope.Permission);
                panelBottom.EnableDisableButton("BtnExport", allowExport, DisableScope.Permission);
                panelBottom.EnableDisableButton("BtnEmail", allowEmail, DisableScope.Permission);
                panelBottom.EnableDisableButton("BtnAttachments", allowAttachments, DisableScope.Permission);
                
                SetButtonLockText(EventLine);
            }

            uEventsList.CheckPermissions();
        }

        /// <summary>
        /// The Lock button doubles as Unlock; its label follows CanEventBeUnlocked for the given
        /// row, and a null row leaves the label unchanged.
        /// </summary>
        private void SetButtonLockText(DataRow EventLine)
        {
            if (EventLine == null)
                return;

            if (model.CanEventBeUnlocked(EventLine))
                panelBottom.ChangeText("BtnLock", "Unlock Event");
            else
                panelBottom.ChangeText("BtnLock", "Lock Event");
        }

        /// <summary>
        /// Acts only when the sender is a Document that is now maximized and hosts a UCInternal,
        /// which is then told it is maximized.
        /// </summary>
        private void DocumentMaximized(object sender, EventArgs e)
        {
            var document = sender as Document;

            if (document == null) return;

            if (!document.IsMaximized) return;

            if (document.Control is UCInternal)
            {
                var control = (UCInternal)document.Control;
                control.IsMaximized = true;
            }
        }

        /// <summary>
        /// Mirror of DocumentMaximized: the flag is cleared only once the document is no longer
        /// maximized.
        /// </summary>
        private void DocumentRestored(object sender, EventArgs e)
        {
            var document = sender as Document;

            if (document == null) return;

            if (document.IsMaximized) return;

            if (document.Control is UCInternal)
            {
                var control = (UCInternal)document.Control;
                control.IsMaximized = false;
            }
        }

        private void RestoreDocument(object sender, EventArgs e)
        {
            // A null sender leaves the document as it is; any other sender restores the event list
            // document.
            if (sender != null)
                widgetView.Controller.Restore(documentEventList);
        }

        protected override void InitializeBottomPanel()
        {
            // The Name values are the keys used by DisableButton, EnableDisableButton and
            // ChangeText above, so renaming a button requires the same change there.
            var buttonsInfo = new List<ButtonInfo>
            {
                new ButtonInfo
                {
                    Text = "Review Event",
                    Name = "BtnReview",
                    MouseEventHandler = delegate
                    {
                        uEventsList.ReviewEvent();
                    }
                },
                new ButtonInfo
                {
                    Text = "Email Event",
                    Name = "BtnEmail",
                    MouseEventHandler = delegate
                    {
                        uEventsList.EmailEvent();
                    }
                },
                new ButtonInfo
                {
                    Text = "Export Event",
                    Name = "BtnExport",
                    MouseEventHandler = delegate
                    {
                        uEventsList.ExportEvent();
                    }
                },
                new ButtonInfo
                {
                    Text = "Attachments",
                    Name = "BtnAttachments",
                    MouseEventHandler = delegate
                    {
                        uEventsList.LaunchAttachments();
                    }
                },
                new ButtonInfo
                {
                    Text = "Lock Event",
                    Name = "BtnLock",
                    MouseEventHandler = delegate
                    { 
                        uEventsList.LockEvent();
                        // The lock state may have changed, so the label is recomputed from the
                        // currently focused row.
                        SetButtonLockText(uEventsList.GetEventLine());
                    }
                }
            };

            panelBottom.InitializePanel(buttonsInfo);
        }
    }
}
