/*
 * Hosts four child panels (search totals, video player, event list, and map plus gauges) in a
 * widget table layout and ties them to one shared EventsModel. Load requests from the model, the
 * totals panel or the list all go to the async LoadData handler. It awaits the model's load,
 * refreshes the list, then re-evaluates which bottom-panel buttons the focused event row allows.
 * The constructor must wire all handlers and child controls before any load runs. OnDisposing
 * removes the same subscriptions before the base class tears down.
 */
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using quaviVia;
using quaviVia.DevExpressEx.Dpi;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Events;
using telbeZo.Modules.Events.Base;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace telbeZo.Modules.Events.X1
{
    /// <summary>
    /// Layout from InitializeComponent uses three columns (180 px, a middle column that takes the
    /// rest, and 220 px) and two rows (the second 250 px). Search sets no ColumnIndex and spans
    /// both rows, Player and Map sit in column 1, rows 0 and 1, and the Event List spans both rows
    /// in column 2.
    /// </summary>
    public class UCMainEvents : UCStandard
    {
        /// <summary>
        /// The single model shared by every child panel; assigned in the constructor and read by
        /// all handlers below.
        /// </summary>
        private telbeZo.Models.Events.EventsModel model;

        private UCPlayer uPlayer;
        private UCEventsList uEventsList;
        private UCEventsTotals uEventsTotals;
        private UCPlayerAdditional uAdditional;
        /// <summary>
        /// Owns the document manager, widget view and documents created in InitializeComponent;
        /// disposed in Dispose.
        /// </summary>
        private IContainer components = null;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private WidgetView widgetView;
        private Document documentPlayer;
        private Document documentEventList;
        private Document documentMap;
        private Document documentEventSearch;
        private RowDefinition rowDefinition1;
        private RowDefinition rowDefinition2;
        private ColumnDefinition columnDefinition1;
        private ColumnDefinition columnDefinition2;
        private ColumnDefinition columnDefinition3;

        public UCMainEvents()
            : base(CreateModel<EventsModel>)
        {
            // The wait form stays up for the whole construction and is closed on the constructor's
            // last line.
            WaitManager.ShowForm();

            InitializeComponent();
            Caption = "Events";

            uEventsTotals = new UCEventsTotals();
            uPlayer = new UCPlayer();
            uEventsList = new UCEventsList();
            uAdditional = new UCPlayerAdditional();
            // Map settings are copied from MainSettings before the map is handed to the model
            // below.
            uAdditional.PlayerMap.EnableSnapToRoad = MainSettings.EnableSnapToRoad;
            uAdditional.PlayerMap.MapProvider = MainSettings.MapProvider;

            // The default map position is overridden only when both coordinates are present,
            // because each is cast from a nullable value.
            if (MainSettings.LocationLatitude != null && MainSettings.LocationLongitude != null)
            {
                uAdditional.PlayerMap.DefaultLatitude = (double) MainSettings.LocationLatitude;
                uAdditional.PlayerMap.DefaultLongitude = (double) MainSettings.LocationLongitude;
            }

            // Fetches the EventsModel that the base constructor was given a factory for.
            model = GetModel<EventsModel>();
            // Three sources feed the same LoadData handler: this model, the totals panel and the
            // event list; OnDisposing removes each one.
            model.OnRequestLoadData += LoadData;
            model.OnGetWifiRequests += CheckStatusWifiRequests;
            // The model receives the player and the additional panel's map, speed, g-force and
            // info controls so it can drive them directly.
            model.Player_X1 = uPlayer.Player;
            model.PlayerX1_Map = uAdditional.PlayerMap;
            model.PlayerX1_Speed = uAdditional.PlayerSpeed;
            model.PlayerX1_Gforce = uAdditional.PlayerGforce;
            model.PlayerX1_Info = uAdditional.PlayerInfo;

            uEventsTotals.BaseModel = model;
            uEventsTotals.OnRequestLoadData += LoadData;

            uEventsList.BaseModel = model;
            // Assigned with '=' rather than '+=', so this replaces any earlier restore handler on
            // the list.
            uEventsList.OnRequestRestore = RestoreDocument;
            uEventsList.OnRequestLoadData += LoadData;
            // Every focus change in the list re-runs the button rules for the newly focused row.
            uEventsList.OnFocusedRowChanged += CheckPermissions;
            uEventsList.ApplyBackColorExtendedVideos = false;

            // The designer names (document1, document2, and so on) are replaced with the child
            // control names before the controls are added, so each control added below can be
            // matched to its laid-out document.
            documentEventSearch.ControlName = "UCEventsTotals";
            documentEventSearch.ControlTypeName = "telbeZo.Modules.Events.Base.UCEventsTotals";
            documentPlayer.ControlName = "UCPlayer";
            documentPlayer.ControlTypeName = "telbeZo.Modules.Events.X1.UCPlayer";
            documentEventList.ControlName = "UCEventsList";
            documentEventList.ControlTypeName = "telbeZo.Modules.Events.Base.UCEventsList";
            documentMap.ControlName = "UCPlayerAdditional";
            documentMap.ControlTypeName = "telbeZo.Modules.Events.X1.UCPlayerAdditional";

            documentManager.View.AddDocument(uEventsTotals);
            documentManager.View.AddDocument(uPlayer);
            documentManager.View.AddDocument(uEventsList);
            documentManager.View.AddDocument(uAdditional);

            // Only the event list document reports maximize and restore; its caption logic lives
            // in DocumentRestored.
            documentEventList.Maximized += DocumentMaximized;
            documentEventList.Restored += DocumentRestored;

            // DPI scaling of the document manager is applied only in drive pad mode.
            if (MainSettings.RunAsDrivePad)
                DocumentManagerDpi.ApplyDpi(documentManager);

            WaitManager.CloseForm(); ;
        }

        /// <summary>
        /// The caption names the fleet only when a fleet filter is set. Passing this as sender
        /// makes the overload reset the list filters and focus the first row.
        /// </summary>
        protected override void LoadData()
        {
            if (model.searchParams.fleetID != null)
                Caption = "Events for " + model.searchParams.fleetName;
            LoadData(this, new LoadEventsArgs());
        }

        /// <summary>
        /// Order: disable totals, set the list caption from the search text, reload totals, await
        /// the model, then refresh the list and the buttons. Only the refresh steps after the await
        /// are inside the try; exceptions there are swallowed and the wait form is still closed.
        /// </summary>
        private async void LoadData(object sender, LoadEventsArgs e)
        {
            WaitManager.ShowForm();
            uEventsTotals.DisableAll();
            documentEventList.Caption = model.searchParams.GetTotalSearchText();
            uEventsTotals.LoadData();

            await model.LoadDataAsync(e);

            try
            {
                uEventsList.LoadData();

                // A reload the list asked for itself keeps its filters and focus; any other source
                // clears filters and focuses row 0.
                if (!sender.Equals(uEventsList))
                {
                    uEventsList.ResetFilters();
                    uEventsList.SetLineFocus(0);
                }

                // Runs before CheckPermissions so the per-button decisions made below are the last
                // ones applied.
                panelBottom.EnableAll();
                // With no events, CheckPermissions(null) disables or hides every event-specific
                // button.
                if (model.HasEvents)
                {
                    CheckPermissions(uEventsList.GetEventLine());
                }
                else
                {
                    CheckPermissions(null);
                    uEventsList.CheckPermissions();
                }

                uEventsTotals.EnableAll();
            }
            catch {}
            
            WaitManager.CloseForm();
        }

      
        /// <summary>
        /// Takes effect only when the parent supplied a SearchEventParams, since the 'is' test also
        /// rejects null. With a fleet selected, the list's fleet column is disabled for that fleet
        /// type.
        /// </summary>
        protected override void OnParentViewModelAttached()
        {
            if (model.Parameter != null && model.Parameter is SearchEventParams)
            {
                model.searchParams = (SearchEventParams)model.Parameter;
                uEventsTotals.SelectItem();
                if (model.searchParams.fleetID != null)
                {
                    uEventsList.DisableFleetColumn(model.searchParams.fleetType);
                }
            }
        }

        /// <summary>
        /// Unsubscribes exactly the handlers added in the constructor, then disposes the document
        /// manager before the base cleanup.
        /// </summary>
        protected override void OnDisposing()
        {
            model.OnRequestLoadData -= LoadData;
            model.OnGetWifiRequests -= CheckStatusWifiRequests;
            uEventsTotals.OnRequestLoadData -= LoadData;
            uEventsList.OnRequestLoadData -= LoadData;
            uEventsList.OnFocusedRowChanged -= CheckPermissions;
            documentEventList.Maximized -= DocumentMaximized;
            documentEventList.Restored -= DocumentRestored;
            documentManager.Dispose();
            base.OnDisposing();
        }

        /// <summary>
        /// Drive pad mode uses its own reduced rule set and returns early. Otherwise a null row
        /// disables the event buttons and hides Edit and Play Extended Videos. A row enables each
        /// button from its model permission check.
        /// </summary>
        private void CheckPermissions(DataRow EventLine)
        {
            if (MainSettings.RunAsDrivePad)
            {
                CheckPermissionsDrivePad(EventLine);
                uEventsList.CheckPermissions();
                return;
            }

            if (EventLine == null)
            {
                panelBottom.DisableButton("BtnReview", DisableScope.None);
                panelBottom.DisableButton("BtnExport", DisableScope.None);
                panelBottom.DisableButton("BtnEdit", DisableScope.Hide);
                panelBottom.DisableButton("BtnEmail", DisableScope.None);
                panelBottom.DisableButton("BtnLock", DisableScope.None);
                panelBottom.DisableButton("BtnAttachments", DisableScope.None);
                panelBottom.DisableButton("BtnGps", DisableScope.None);
                panelBottom.DisableButton("BtnMultipleEvents", DisableScope.Hide);
            }
            else
            {
                // On a download point, Review, Lock and Attachments are forced off without asking
                // the model.
                bool PermsReview = !MainSettings.IsDownloadPoint ? model.PermsReviews(EventLine) : false;
                bool PerSaveEvent = !MainSettings.IsDownloadPoint ? model.PermsSaveEvent(EventLine) : false;
                bool PerAttachments = !MainSettings.IsDownloadPoint ? model.PermsAttachments(EventLine) : false;
                bool PermsExport = model.PermsExport(EventLine);
                bool PerAllowEmail = model.PermsAllowEmail(EventLine);
                bool PermsGpsTracker = model.PermsGpsTracker(EventLine);
                bool PermsEditEvent = model.PermsEditEvent(EventLine);
                // Play Extended Videos is offered only when the row's request status is
                // EventsAvailable; any other status hides it even if permitted.
                bool IsAvailable = (EventsRequest.Create(EventLine).requestStatus == EventRequestStatus.EventsAvailable);
                if (IsAvailable)
                {
                    bool PermsMultipleEvents = model.PermsMultipleEventsView(EventLine);
                    panelBottom.EnableDisableButton("BtnMultipleEvents", PermsMultipleEvents, DisableScope.Permission);
                }
                else
                {
                    panelBottom.DisableButton("BtnMultipleEvents", DisableScope.Hide);
                }
                panelBottom.EnableDisableButton("BtnReview", PermsReview, DisableScope.Permission);
                panelBottom.EnableDisableButton("BtnLock", PerSaveEvent, DisableScope.Permission);
                panelBottom.EnableDisableButton("BtnExport", PermsExport, DisableScope.Permission);
                panelBottom.EnableDisableButton("BtnEmail", PerAllowEmail, DisableScope.Permission);
                panelBottom.EnableDisableButton("BtnAttachments", PerAttachments, DisableScope.Permission);

                // GPS needs both a valid_gps_line of true and the tracker permission. For example,
                // a row with valid_gps_line false and permission granted still leaves BtnGps
                // disabled.
                if (EventLine.GetValue<bool>("valid_gps_line").Value)
                {
                    panelBottom.EnableDisableButton("BtnGps", PermsGpsTracker, DisableScope.Permission);
                }
                else
                {
                    panelBottom.DisableButton("BtnGps", DisableScope.None);
                }
                // Edit uses the Hide scope, so lacking the permission hides the button rather than
                // just disabling it.
                panelBottom.EnableDisableButton("BtnEdit", PermsEditEvent, DisableScope.Hide);
                SetButtonLockText(EventLine);
            }
            

            // The video request button does not depend on the row: it is shown with a permission
            // check only when no fleet filter is active, and hidden otherwise.
            if (model.searchParams.fleetID == null)
            {
                bool hasPermWifi = model.PermsWifiRequests();

                panelBottom.EnableDisableButton("BtnWifiRequests", hasPermWifi, DisableScope.Permission);
            }
            else
            {
                panelBottom.DisableButton("BtnWifiRequests", DisableScope.Hide);
            }


            uEventsList.CheckPermissions();
        }

        /// <summary>
        /// In drive pad mode only Export and GPS can ever be active, following the same GPS rule as
        /// above. The other seven buttons are hidden whatever the row holds.
        /// </summary>
        private void CheckPermissionsDrivePad(DataRow EventLine)
        {
            if (EventLine == null)
            {
                panelBottom.DisableButton("BtnExport", DisableScope.None);
                panelBottom.DisableButton("BtnGps", DisableScope.None);
            }
            else
            {
                bool PermsExport = model.PermsExport(EventLine);
                bool PermsGpsTracker = model.PermsGpsTracker(EventLine);

                panelBottom.EnableDisableButton("BtnExport", PermsExport, DisableScope.Permission);
                if (EventLine.GetValue<bool>("valid_gps_line").Value)
                {
                    panelBottom.EnableDisableButton("BtnGps", PermsGpsTracker, DisableScope.Permission);
                }
                else
                {
                    panelBottom.DisableButton("BtnGps", DisableScope.None);
                }
            }

            panelBottom.DisableButton("BtnEdit", DisableScope.Hide);
            panelBottom.DisableButton("BtnLock", DisableScope.Hide);
            panelBottom.DisableButton("BtnEmail", DisableScope.Hide);
            panelBottom.DisableButton("BtnReview", DisableScope.Hide);
            panelBottom.DisableButton("BtnAttachments", DisableScope.Hide);
            panelBottom.DisableButton("BtnMultipleEvents", DisableScope.Hide);
            panelBottom.DisableButton("BtnWifiRequests", DisableScope.Hide);
        }

        /// <summary>
        /// The label follows CanEventBeUnlocked for the row; the Lock button's handler calls this
        /// again after locking, so the text reflects the new state.
        /// </summary>
        private void SetButtonLockText(DataRow EventLine)
        {
            if (EventLine == null)
                return;

            if (model.CanEventBeUnlocked(EventLine))
            {
                panelBottom.ChangeText("BtnLock", "Unlock Event");
            }
            else
            {
                panelBottom.ChangeText("BtnLock", "Lock Event");
            }
        }


        /// <summary>
        /// May arrive on a non-UI thread, so the text change is passed to SafeInvoke. For example,
        /// newRequests 3 gives "Ext. Video Requests (3)", and 0 gives the plain label.
        /// </summary>
        private void CheckStatusWifiRequests(object sender, NewWifiRequestsArgs e)
        {
            Action act = delegate
            {
                if (e.newRequests != 0)
                    panelBottom.ChangeText("BtnWifiRequests", "Ext. Video Requests (" + e.newRequests.ToString() + ")");
                else
                    panelBottom.ChangeText("BtnWifiRequests", "Ext. Video Requests");
            };

            this.SafeInvoke(act, true);
        }

        /// <summary>
        /// Ignores senders that are not Documents or not actually maximized, and flags only
        /// UCInternal children.
        /// </summary>
        private void DocumentMaximized(object sender, EventArgs e)
        {
            Document doc = sender as Document;
            if (doc == null) return;

            if (!doc.IsMaximized) return;

            if (doc.Control is UCInternal)
            {
                UCInternal control = (UCInternal)doc.Control;
                control.IsMaximized = true;
            }
        }

        /// <summary>
        /// After the flag is cleared, the event list caption becomes "Custom Search Criteria" while
        /// a list filter is applied, or otherwise goes back to the search text LoadData uses.
        /// </summary>
        private void DocumentRestored(object sender, EventArgs e)
        {
            Document doc = sender as Document;
            if (doc == null) return;

            if (doc.IsMaximized) return;

            if (doc.Control is UCInternal)
            {
                UCInternal control = (UCInternal)doc.Control;
                control.IsMaximized = false;
                if (sender.Equals(documentEventList))
                {
                    if (uEventsList.IsFilterApplied)
                    {
                        documentEventList.Caption = "Custom Search Criteria";
                    }
                    else
                    {
                        documentEventList.Caption = model.searchParams.GetTotalSearchText();
                    }
                }
            }
        }

        /// <summary>
        /// Called by the event list through OnRequestRestore; a null sender is ignored.
        /// </summary>
        private void RestoreDocument(object sender, EventArgs e)
        {
            if (sender != null)
                widgetView.Controller.Restore(documentEventList);
        }

        /// <summary>
        /// Button names here must match the strings used in CheckPermissions and
        /// CheckPermissionsDrivePad. Each handler delegates to the event list, which acts on its
        /// focused row.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> bList = new List<ButtonInfo>();

            bList.Add(new ButtonInfo
            {
                Text = "Review Event",
                Name = "BtnReview",
                MouseEventHandler = (s, e) =>{uEventsList.ReviewEvent();}
            });
            bList.Add(new ButtonInfo
            {
                Text = "Email Event",
                Name = "BtnEmail",
                MouseEventHandler = (s, e) => { uEventsList.EmailEvent(); }
            });
            bList.Add(new ButtonInfo
            {
                Text = "Export Event",
                Name = "BtnExport",
                MouseEventHandler = (s, e) => { uEventsList.ExportEvent(); }
            });
            bList.Add(new ButtonInfo
            {
                Text = "Edit Event",
                Name = "BtnEdit",
                MouseEventHandler = (s, e) => { uEventsList.EditEvent(); }
            });
            bList.Add(new ButtonInfo
            {
                Text = "Attachments",
                Name = "BtnAttachments",
                MouseEventHandler = (s, e) => { uEventsList.LaunchAttachments(); }
            });
            bList.Add(new ButtonInfo
            {
                Text = "Open in GPS",
                Name = "BtnGps",
                MouseEventHandler = (s, e) => { uEventsList.LaunchGpsTracker(); }
            });
            // After locking, the label is recomputed from the row the list now reports.
            bList.Add(new ButtonInfo
            {
                Text = "Lock Event",
                Name = "BtnLock",
                MouseEventHandler = (s, e) =>
                {
                    uEventsList.LockEvent();
                    SetButtonLockText(uEventsList.GetEventLine());
                }
            });
            bList.Add(new ButtonInfo
            {
                Text = "Ext. Video Requests",
                Name = "BtnWifiRequests",
                MouseEventHandler = (s, e) => { uEventsList.LaunchWifiRequests(); }
            });
            // Starts hidden; CheckPermissions shows it only for rows whose request status is
            // EventsAvailable.
            bList.Add(new ButtonInfo()
            {
                Text = "Play Extended Videos",
                Name = "BtnMultipleEvents",
                MouseEventHandler = (s, e) => { uEventsList.LaunchMultipleEvents(); },
                Visible = false
            });

            panelBottom.InitializePanel(bList, 140);
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer-owned components only on an explicit dispose, not from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.widgetView = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(this.components);
            this.columnDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.columnDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.columnDefinition3 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.documentPlayer = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentEventList = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentMap = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentEventSearch = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.rowDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.rowDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEventList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEventSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 376);
            this.panelBottom.Size = new System.Drawing.Size(800, 50);
            // 
            // documentManager
            // 
            this.documentManager.ContainerControl = this;
            this.documentManager.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.False;
            this.documentManager.View = this.widgetView;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.widgetView});
            // 
            // widgetView
            // 
            this.widgetView.AllowDocumentStateChangeAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.widgetView.Columns.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition[] {
            this.columnDefinition1,
            this.columnDefinition2,
            this.columnDefinition3});
            this.widgetView.DocumentProperties.AllowActivate = false;
            this.widgetView.DocumentProperties.AllowClose = false;
            this.widgetView.DocumentProperties.AllowDock = false;
            this.widgetView.DocumentProperties.AllowFloat = false;
            this.widgetView.DocumentProperties.AllowResize = false;
            this.widgetView.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.documentPlayer,
            this.documentEventList,
            this.documentMap,
            this.documentEventSearch});
            this.widgetView.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
            this.widgetView.Rows.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition[] {
            this.rowDefinition1,
            this.rowDefinition2});
            // 
            // columnDefinition1
            // 
            this.columnDefinition1.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            this.columnDefinition1.Length.UnitValue = 180D;
            // 
            // columnDefinition3
            // 
            this.columnDefinition3.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            this.columnDefinition3.Length.UnitValue = 220D;
            // 
            // documentPlayer
            // 
            this.documentPlayer.Caption = "Player";
            this.documentPlayer.ColumnIndex = 1;
            this.documentPlayer.ControlName = "document1";
            this.documentPlayer.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.True;
            this.documentPlayer.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.True;
            this.documentPlayer.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Width = 600;
            // 
            // documentEventList
            // 
            this.documentEventList.Caption = "Event List";
            this.documentEventList.ColumnIndex = 2;
            this.documentEventList.ControlName = "document2";
            this.documentEventList.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventList.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventList.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventList.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventList.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventList.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventList.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventList.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventList.RowSpan = 2;
            // 
            // documentMap
            // 
            this.documentMap.Caption = "";
            this.documentMap.ColumnIndex = 1;
            this.documentMap.ControlName = "document3";
            this.documentMap.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.RowIndex = 1;
            // 
            // documentEventSearch
            // 
            this.documentEventSearch.Caption = "Search";
            this.documentEventSearch.ControlName = "document1";
            this.documentEventSearch.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventSearch.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventSearch.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventSearch.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventSearch.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventSearch.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventSearch.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventSearch.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventSearch.RowSpan = 2;
            // 
            // rowDefinition2
            // 
            this.rowDefinition2.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            this.rowDefinition2.Length.UnitValue = 250D;
            // 
            // UCMainEvents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCMainEvents";
            this.Size = new System.Drawing.Size(800, 426);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEventList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEventSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    };
}
