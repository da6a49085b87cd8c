/*
 * Hosts a four-panel widget layout (search/totals, player, map and extras, data list) for
 * previewing and importing items from a USB drive or from files the user picks. The constructor
 * builds the child controls, hands the model the player's sub-views and wires the model's loading
 * and USB events. USB outcomes arrive as model events that are marshalled to the UI thread and
 * shown as alerts. The alert's View button and the Browse preview load data through the async file
 * overload, while the totals panel's request reloads through the model's search parameters. The
 * model, the list document's caption and the control's Caption are the shared state, and disposal
 * detaches the model handlers before the document manager is disposed.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.ImportViewer;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace telbeZo.Modules.ImportViewer
{
    public class UCMainImportViewer : UCStandard
    {

        private const string C_Caption = "Import Events and Data";

        private Models.ImportViewer.ImportViewerModel model;

        private Events.X1.UCPlayer uPlayer = null;
        private Events.X1.UCPlayerAdditional uAdditional = null;

        private UCImportViewerList uList = null;
        private UCImportViewerTotals uTotals = null;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView widgetView;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentPlayer;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentList;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentMap;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentSearch;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition2;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition2;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition3;
        private DevExpress.XtraBars.Alerter.AlertControl alertControlUsbDetected;
        private DevExpress.XtraBars.Alerter.AlertControl alertControlUsbNotFound;

        /// <summary>
        /// The base constructor receives the CreateModel method group as a factory, and GetModel
        /// below retrieves that model. InitializeComponent must run before any document or alert
        /// control is touched further down, because it is what creates them.
        /// </summary>
        public UCMainImportViewer()
            : base(CreateModel<Models.ImportViewer.ImportViewerModel>)
        {
            // Display wait form.
            WaitManager.ShowForm();
            InitializeComponent();
            Caption = C_Caption;

            uTotals = new UCImportViewerTotals();

            uPlayer = new Events.X1.UCPlayer();
            uList = new UCImportViewerList();
            uAdditional = new Events.X1.UCPlayerAdditional();
            // The map takes a default position only when both latitude and longitude settings are
            // present; if either one is null, the map keeps its own default.
            uAdditional.PlayerMap.EnableSnapToRoad = MainSettings.EnableSnapToRoad;
            uAdditional.PlayerMap.MapProvider = MainSettings.MapProvider;
            if ((MainSettings.LocationLatitude != null) && (MainSettings.LocationLongitude != null))
            {
                uAdditional.PlayerMap.DefaultLatitude = MainSettings.LocationLatitude.Value;
                uAdditional.PlayerMap.DefaultLongitude = MainSettings.LocationLongitude.Value;
            }

            model = GetModel<Models.ImportViewer.ImportViewerModel>();
            model.OnLoadingData += OnLoadingData;
            model.OnUsbDetected += UsbDetected;
            model.OnUsbNotFound += UsbNotFound;

            // X1 device.
            model.Player_X1 = uPlayer.Player;
            // The model keeps references to the X1 player and its map, speed, g-force and info
            // views so it can drive them when data loads.
            model.PlayerX1_Map = uAdditional.PlayerMap;
            model.PlayerX1_Speed = uAdditional.PlayerSpeed;
            model.PlayerX1_Gforce = uAdditional.PlayerGforce;
            model.PlayerX1_Info = uAdditional.PlayerInfo;

            uList.BaseModel = model;
            // This is a plain assignment, so it replaces any handler the list already held, unlike
            // the += subscriptions around it.
            uList.OnRequestRestore = RestoreDocument;

            uTotals.BaseModel = model;
            // Overload resolution picks LoadData(object, EventArgs) here, which is the criteria
            // reload rather than the file load.
            uTotals.OnRequestLoadData += LoadData;

            // Set Docs
            documentSearch.ControlName = "UCImportViewerTotals";
            // The design-time documents already carry their grid positions from
            // InitializeComponent; these names tie each one to the control type added just below.
            documentSearch.ControlTypeName = "telbeZo.Modules.ImportViewer.UCImportViewerTotals";
            documentPlayer.ControlName = "UCPlayer";
            documentPlayer.ControlTypeName = "telbeZo.Modules.Events.X1.UCPlayer";
            documentList.ControlName = "UCImportViewerList";
            documentList.ControlTypeName = "telbeZo.Modules.ImportViewer.UCImportViewerList";
            documentMap.ControlName = "UCPlayerAdditional";
            documentMap.ControlTypeName = "telbeZo.Modules.Events.X1.UCPlayerAdditional";


            // Load Docs
            documentManager.View.AddDocument(uTotals);
            documentManager.View.AddDocument(uPlayer);
            documentManager.View.AddDocument(uList);
            documentManager.View.AddDocument(uAdditional);
            documentList.Caption = "All Data";
            // Only the list document is subscribed to maximize and restore, but both handlers
            // still check the sender's type and state.
            documentList.Maximized += DocumentMaximized;
            documentList.Restored += DocumentRestored;

            // Alert Controls.
            this.alertControlUsbDetected.BeforeFormShow += AlertControl_BeforeFormShow;
            // Both alert controls share the sizing handler, but only the detected control gets
            // ButtonClick, because only it has buttons.
            this.alertControlUsbNotFound.BeforeFormShow += AlertControl_BeforeFormShow;
            this.alertControlUsbDetected.ButtonClick += AlertControl_ButtonClick;


            WaitManager.CloseForm();
        }


        /// <summary>
        /// Enables the bottom panel, then asks the model to scan for a USB drive; the model's USB
        /// event handlers wired in the constructor show the resulting alert.
        /// </summary>
        protected override void LoadData() 
        {
            this.panelBottom.EnableAll();

            model.ScanUsb();
        }


        /// <summary>
        /// This is async void so button and alert handlers can call it without awaiting; control
        /// returns to the caller at the await, and the rest resumes on the UI thread.
        /// </summary>
        private async void LoadData(string[] files)
        {
            // Display wait form.
            WaitManager.ShowForm();

            // Set default.
            documentList.Caption = "All Data";

            // Clear totals.
            this.uTotals.LoadData();

            // Disable controls.
            this.uTotals.DisableAll();

            // Load data from memmory (users selection of files) using the async / await flow.
            var loaded = await model.LoadDataAsync(files);

            // Enable controls.
            try
            {
                // Exceptions from re-enabling the totals or resetting filters are swallowed, so
                // the wait form below is still closed.
                this.uTotals.EnableAll();
                this.uList.ResetFilters();
            }
            catch
            {
            }


            // Hide wait form.
            WaitManager.CloseForm();
        }
        /// <summary>
        /// Handles the totals panel's load request. Filters are cleared before ReloadDataSource so
        /// an old list filter is not applied to the new data, and the caption shows the model's
        /// current search text.
        /// </summary>
        private void LoadData(object sender, EventArgs e)
        {
            // Set creteria text.
            documentList.Caption = model.LoadParams.intervalParams.GetSearchText;

            // Clear any filters.
            this.uList.ResetFilters();

            // Load new data source from client's creteria.
            model.ReloadDataSource();

        }


        /// <summary>
        /// Returns false while the model is still loading. It reuses the not-found alert control
        /// for the warning, which therefore gets the same 400x150 sizing; with no parent form no
        /// alert appears, but it still returns false.
        /// </summary>
        private bool AllowLoadingData()
        {
            if (model.Loading)
            {
                var form = FindForm();
                if (form != null)
                {
                    string caption = "Warning";
                    string text = "Please wait until the current opration is finished";
                    AlertInfo info = new AlertInfo(caption, text);
                    alertControlUsbNotFound.Show(form, info);
                }
                return false;
            }
            return true;
        }


        /// <summary>
        /// Shows the wait form with the model's log text each time the model reports loading
        /// progress.
        /// </summary>
        private void OnLoadingData(object sender, LoadingDataArgs e)
        {
            WaitManager.ShowForm(e.log, -1);
        }


        /// <summary>
        /// Detaches the totals and model handlers first, so the longer-lived model stops calling
        /// into this control, then disposes the document manager and closes any open alerts.
        /// </summary>
        protected override void OnDisposing()
        {
            this.uTotals.OnRequestLoadData -= LoadData;
            model.OnLoadingData -= OnLoadingData;
            model.OnUsbDetected -= UsbDetected;
            model.OnUsbNotFound -= UsbNotFound;
            documentList.Maximized -= DocumentMaximized;
            documentList.Restored -= DocumentRestored;
            this.documentManager.Dispose();
            CloseAllAlerts();
            base.OnDisposing();
        }


        /// <summary>
        /// The model may raise this off the UI thread, so the alert is built inside an action run
        /// through SafeInvoke.
        /// </summary>
        private void UsbDetected(object sender, UsbDetectionArgs e)
        {
            // Execute the embedded code in the main thread.
            var action = new System.Action(() =>
            {
                // Find source form.
                var form = this.FindForm();
                if (form != null)
                {
                    // Define alert message.
                    string caption = "USB Drive Detected" + " (" + e.drive + ")";
                    string text = string.Empty;
                    // Button visibility is set on the shared alert control just before Show, so it
                    // applies to this alert. For example, items = 3 on a base station gives "Found
                    // 3 brivedor items available." plus two instruction lines with both buttons
                    // visible; otherwise only View is visible, and with zero items both are
                    // hidden.
                    if (e.items != 0)
                    {
                        text = "Found " + e.items.ToString() + " brivedor items available." + Environment.NewLine;
                        if (GlobalSettings.C_IS_BASE_STATION)
                        {
                            text += "Click on the 'View Items' button to view the items before importing." + Environment.NewLine;
                            text += "Click on the 'Import Items' button to import the items immediately.";
                            alertControlUsbDetected.Buttons[0].Visible = true;
                            alertControlUsbDetected.Buttons[1].Visible = true;
                        }
                        else
                        {
                            text += "Click on the button below to load the items.";
                            alertControlUsbDetected.Buttons[0].Visible = true;
                            alertControlUsbDetected.Buttons[1].Visible = false;
                        }
                    }
                    else
                    {
                        text = "There are no brivedor items available on USB.";
                        alertControlUsbDetected.Buttons[0].Visible = false;
                        alertControlUsbDetected.Buttons[1].Visible = false;
                    }
                    AlertInfo info = new AlertInfo(caption, text);
                    alertControlUsbDetected.Show(form, info);
                }
            });

            // Execute the embedded code in the main thread.
            ControlExt.SafeInvoke(this, action, true);
        }


        /// <summary>
        /// Like UsbDetected, this marshals to the UI thread; it points the user to plugging in the
        /// stick or using Browse.
        /// </summary>
        private void UsbNotFound(object sender, EventArgs e)
        {
            // Execute the embedded code in the main thread.
            var action = new System.Action(() =>
            {
                // Find source form.
                var form = this.FindForm();
                if (form != null)
                {
                    // Define alert message.
                    string caption = "No USB Drive Detected";
                    string text = "Please plug in the Brivedor Usb Stick" + Environment.NewLine;
                    text += "Or Click on 'Browse' Button";
                    AlertInfo info = new AlertInfo(caption, text);
                    alertControlUsbNotFound.Show(form, info);
                }
            });

            // Execute the embedded code in the main thread.
            ControlExt.SafeInvoke(this, action, true);
        }


        private void AlertControl_BeforeFormShow(object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
        {
            // Every alert form from either control is forced to 400x150.
            e.AlertForm.Size = new System.Drawing.Size(400, 150);
        }


        private void AlertControl_ButtonClick(object sender, AlertButtonClickEventArgs e)
        {
            // Buttons are matched by name against index 0 (View) and index 1 (Import), which is
            // the order InitializeComponent adds them in.
            if (e.Button.Name == alertControlUsbDetected.Buttons[0].Name) // View
            {
                // Check model status.
                if (!AllowLoadingData())
                {
                    return;
                }

                // Close any open popups.
                AlertManager.CloseForms(alertControlUsbDetected);

                // Update caption.
                string drive = model.UsbDrive;
                // The drive is appended to the caption only when it is non-empty, for example
                // "Import Events and Data (E:)".
                if (drive != string.Empty)
                {
                    Caption = C_Caption + " (" + drive + ")";
                }

                // Preview.
                LoadData(null);
            }

            // Import closes the alert and hands straight to the model, without the
            // AllowLoadingData check that View performs.
            if (e.Button.Name == alertControlUsbDetected.Buttons[1].Name) // Import
            {
                // Close any open popups.
                AlertManager.CloseForms(alertControlUsbDetected);

                // Import
                model.DoImportFiles(null);
            }
        }


        /// <summary>
        /// Closes every open popup from both alert controls; it is used during disposal.
        /// </summary>
        private void CloseAllAlerts()
        {
            // Close any open popups.
            AlertManager.CloseForms(alertControlUsbDetected);
            AlertManager.CloseForms(alertControlUsbNotFound);
        }


        /// <summary>
        /// The event is only acted on if the document really is maximized, and the hosted
        /// UCInternal is then told so that it can adjust itself.
        /// </summary>
        private void DocumentMaximized(object sender, EventArgs e)
        {
            var document = sender as DevExpress.XtraBars.Docking2010.Views.Widget.Document;
            if (document == null) return;
            if (!document.IsMaximized) return;

            if (document.Control is UCInternal)
            {
                UCInternal uc = (UCInternal)document.Control;
                uc.IsMaximized = true;
            }
        }


        /// <summary>
        /// When the list document is restored, its caption reflects the current state: "Custom
        /// Search Criteria" if a list filter is applied, otherwise the model's search text.
        /// </summary>
        private void DocumentRestored(object sender, EventArgs e)
        {
            var document = sender as DevExpress.XtraBars.Docking2010.Views.Widget.Document;
            if (document == null) return;
            if (document.IsMaximized) return;

            if (document.Control is UCInternal)
            {
                UCInternal uc = (UCInternal)document.Control;
                uc.IsMaximized = false;
                if (sender.Equals(this.documentList))
                {
                    if (this.uList.IsFilterApplied)
                    {
                        this.documentList.Caption = "Custom Search Criteria";
                    }
                    else
                    {
                        this.documentList.Caption = this.model.LoadParams.intervalParams.GetSearchText;
                    }
                }
            }
        }


        /// <summary>
        /// Called by the list through OnRequestRestore; with a non-null sender it takes the list
        /// document out of the maximized state.
        /// </summary>
        private void RestoreDocument(object sender, EventArgs e)
        {
            if (sender != null)
            {
                widgetView.Controller.Restore(documentList);
            }
        }
        
        /// <summary>
        /// After the dialog returns OK, preview mode first checks that no load is running, puts the
        /// selected items' folder in the caption when one is found, then loads the files; import
        /// mode passes the files to the model with no loading check.
        /// </summary>
        private void Browse(bool preview)
        {
            var dialog = new System.Windows.Forms.OpenFileDialog();
            dialog.RestoreDirectory = true;
            dialog.Title = "Please select one or more events";
            dialog.Multiselect = true;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                if (preview)
                {
                    // Check model status.
                    if (!AllowLoadingData())
                    {
                        return;
                    }

                    // Update caption.
                    var folder = ItemSource.GetItemsPath(dialog.FileNames);
                    if (folder != string.Empty)
                    {
                        Caption = C_Caption + " (" + folder + ")";
                    }

                    // Preview.
                    LoadData(dialog.FileNames);
                }
                else
                {
                    // Import
                    model.DoImportFiles(dialog.FileNames);
                }
            }
        }

        /// <summary>
        /// Base-station builds get two buttons (browse then preview, or browse then import); other
        /// builds get a single Browse button that previews.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            var buttons = new List<ButtonInfo>();
            if (GlobalSettings.C_IS_BASE_STATION)
            {
                // Preview
                buttons.Add(new ButtonInfo() { Text = "Browse and view before importing", Name = "BtnBrowse", MouseEventHandler = (object s, TileItemEventArgs e) => { Browse(true); } });
                // Import
                buttons.Add(new ButtonInfo() { Text = "Browse and import immediately", Name = "BtnBrowseImport", MouseEventHandler = (object s, TileItemEventArgs e) => { Browse(false); } });
            }
            else
            {
                // Preview
                buttons.Add(new ButtonInfo() { Text = "Browse", Name = "BtnBrowse", MouseEventHandler = (object s, TileItemEventArgs e) => { Browse(true); } });
            }
            this.panelBottom.InitializePanel(buttons, 200);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is a table of three columns and two rows: column one is 180 px, column three is
        /// 220 px, column two keeps its default length, and row two is 250 px. Search spans both
        /// rows of column 0, the player sits in column 1 row 0, the map in column 1 row 1, and the
        /// list spans both rows of column 2. Only the detected alert control gets buttons (View,
        /// then Import), and both alert controls use an AutoFormDelay of 5000.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraBars.Alerter.AlertButton alertButtonView = new DevExpress.XtraBars.Alerter.AlertButton();
            DevExpress.XtraBars.Alerter.AlertButton alertButtonImport = new DevExpress.XtraBars.Alerter.AlertButton();
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.widgetView = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(this.components);
            this.columnDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.columnDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.columnDefinition3 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.documentPlayer = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentList = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentMap = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentSearch = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.rowDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.rowDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.alertControlUsbDetected = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.alertControlUsbNotFound = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 63, 63);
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
            this.documentList,
            this.documentMap,
            this.documentSearch});
            this.widgetView.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
            this.widgetView.Rows.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition[] {
            this.rowDefinition1,
            this.rowDefinition2});
            this.columnDefinition1.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            this.columnDefinition1.Length.UnitValue = 180D;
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
            // documentList
            // 
            this.documentList.Caption = "All Data";
            this.documentList.ColumnIndex = 2;
            this.documentList.ControlName = "document2";
            this.documentList.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.False;
            this.documentList.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.documentList.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.True;
            this.documentList.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.False;
            this.documentList.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
            this.documentList.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.documentList.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.True;
            this.documentList.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.False;
            this.documentList.RowSpan = 2;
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
            // documentSearch
            // 
            this.documentSearch.Caption = "Search";
            this.documentSearch.ControlName = "document1";
            this.documentSearch.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.False;
            this.documentSearch.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.documentSearch.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.False;
            this.documentSearch.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.False;
            this.documentSearch.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
            this.documentSearch.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.documentSearch.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.False;
            this.documentSearch.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.False;
            this.documentSearch.RowSpan = 2;
            this.rowDefinition2.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            this.rowDefinition2.Length.UnitValue = 250D;
            // 
            // alertControlUsbDetected
            // 
            this.alertControlUsbDetected.AllowHotTrack = false;
            this.alertControlUsbDetected.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControlUsbDetected.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.alertControlUsbDetected.AppearanceCaption.Options.UseFont = true;
            this.alertControlUsbDetected.AppearanceCaption.Options.UseForeColor = true;
            this.alertControlUsbDetected.AppearanceText.Options.UseTextOptions = true;
            this.alertControlUsbDetected.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControlUsbDetected.AutoFormDelay = 5000;
            alertButtonView.Hint = "View Brivedor Items";
            alertButtonView.Image = global::telbeZo.Properties.Resources.usb_view_items;
            alertButtonView.Name = "alertButtonUsbDetectedView";
            alertButtonImport.Hint = "Import Brivedor Items";
            alertButtonImport.Image = global::telbeZo.Properties.Resources.usb_import_items;
            alertButtonImport.Name = "alertButtonUsbDetectedImport";
            this.alertControlUsbDetected.Buttons.Add(alertButtonView);
            this.alertControlUsbDetected.Buttons.Add(alertButtonImport);
            this.alertControlUsbDetected.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideHorizontal;
            // 
            // alertControlUsbNotFound
            // 
            this.alertControlUsbNotFound.AllowHotTrack = false;
            this.alertControlUsbNotFound.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControlUsbNotFound.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.alertControlUsbNotFound.AppearanceCaption.Options.UseFont = true;
            this.alertControlUsbNotFound.AppearanceCaption.Options.UseForeColor = true;
            this.alertControlUsbNotFound.AppearanceText.Options.UseTextOptions = true;
            this.alertControlUsbNotFound.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControlUsbNotFound.AutoFormDelay = 5000;
            this.alertControlUsbNotFound.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideHorizontal;
            // 
            // UCMainImportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCMainImportViewer";
            this.Size = new System.Drawing.Size(800, 426);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
