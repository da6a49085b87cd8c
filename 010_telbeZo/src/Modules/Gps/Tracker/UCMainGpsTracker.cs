/*
 * Hosts a GPS view in a DevExpress widget layout with four panels: report, list, map, and an extra
 * panel holding speed, times and route. The constructor builds the panels, hands them to a shared
 * GpsTrackerModel and subscribes to list and model events. LoadData sets the caption, awaits the
 * model's load behind a wait form, then enables bottom-panel buttons by account type and
 * permission. Model and list events change button text or state through SafeInvoke. OnDisposing
 * removes the same handlers before disposing the document manager.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Docking2010;
using quaviVia.PlayerGps;
using telbeZo.Common;
using telbeZo.Models.Gps.Tracker;
using DevExpress.XtraBars.Docking2010.Views;
using quaviVia.DevExpressEx.Dpi;
using quaviVia.Settings;

namespace telbeZo.Modules.Gps.Tracker
{
    public class UCMainGpsTracker : UCStandard
    {
        /// <summary>
        /// Created by the base class from the factory passed to it, and read back in the
        /// constructor with GetModel; it is the one model every panel and button handler talks to.
        /// </summary>
        GpsTrackerModel model;

        /// <summary>
        /// These panels are created in the constructor, given to the model, and added to the
        /// document manager, so they are both the model's outputs and the view's widgets.
        /// </summary>
        PlayerGpsControl playerGpsControl;
        PlayerGpsReport playerGpsReport;
        PlayerGpsList playerGpsList;
        UCGpsTrackerAdditional uAdditional;

        public UCMainGpsTracker() : base(CreateModel<GpsTrackerModel>)
        {
            InitializeComponent();
            this.Caption = "GPS Details";

            playerGpsControl = new PlayerGpsControl();
            playerGpsReport = new PlayerGpsReport();
            playerGpsList = new PlayerGpsList();
            uAdditional = new UCGpsTrackerAdditional();
            // The handler is removed in OnDisposing with a new delegate of the same target and
            // method, which counts as equal for removal.
            playerGpsList.OnSelectionActivated += new MethodInvoker(this.GpsSelectionChanged);

            this.model = GetModel<GpsTrackerModel>();
            this.model.Player = playerGpsControl;
            this.model.PlayerReport = playerGpsReport;
            this.model.PlayerList = playerGpsList;
            // Speed, times and route are children of the extra panel, so the model drives them
            // through uAdditional rather than through separate documents.
            this.model.PlayerSpeed = uAdditional.PlayerGpsSpeed;
            this.model.PlayerTimes = uAdditional.PlayerGpsTimes;
            this.model.PlayerRoute = uAdditional.PlayerGpsRoute;
            this.model.OnPrintableReportStart += RouteReportGenerationStart;
            this.model.OnPrintableReportEnd += RouteReportGenerationEnd;
            this.model.CanLaunchX1 += this.CanLaunchX1Event;

            // Each designer Document, created as document1 to document4, is given the name and
            // full type name of the control meant to fill it; its row, column and span come from
            // InitializeComponent.
            documentGpsReport.ControlName = "PlayerGpsReport";
            documentGpsReport.ControlTypeName = typeof(PlayerGpsReport).FullName;
            documentGpsList.ControlName = "PlayerGpsList";
            documentGpsList.ControlTypeName = typeof(PlayerGpsList).FullName;
            documentMap.ControlName = "PlayerGpsControl";
            documentMap.ControlTypeName = typeof(PlayerGpsControl).FullName;
            documentAdditional.ControlName = "UCGpsTrackerAdditional";
            documentAdditional.ControlTypeName = typeof(UCGpsTrackerAdditional).FullName;

            documentManager.View.AddDocument(playerGpsReport);
            documentManager.View.AddDocument(playerGpsList);
            documentManager.View.AddDocument(playerGpsControl);
            documentManager.View.AddDocument(uAdditional);

            // In DrivePad mode the layout is DPI-scaled here, and InitializeBottomPanel returns
            // early, so no bottom buttons are created.
            if (MainSettings.RunAsDrivePad)
            {
                documentManager.ApplyDpi();
            }
        }

        protected override async void LoadData()
        {
            this.Caption = "GPS Details for " + this.model.loadParams.fleetName;

            // The event suffix is added only when the nullable date has a value and the ID is
            // non-empty, e.g. "GPS Details for F (around event 12 - <date>)".
            if (this.model.loadParams.selectedEventDate != null &&
                !string.IsNullOrEmpty(this.model.loadParams.selectedEventBrivedorID))
            {
                this.Caption += " (around event " + this.model.loadParams.selectedEventBrivedorID + " - " + this.model.loadParams.selectedEventDate.Value + ")";
            }

            WaitManager.ShowForm();
            
            // CheckPermissions waits for this load, so buttons are enabled only after the model
            // has its data.
            await this.model.LoadDataAsync();

            this.CheckPermissions();
            WaitManager.CloseForm();
        }

        /// <summary>
        /// Unsubscribes exactly the handlers attached in the constructor, then disposes the
        /// document manager before the base class; alert forms are closed last.
        /// </summary>
        protected override void OnDisposing()
        {
            this.playerGpsList.OnSelectionActivated -= new MethodInvoker(this.GpsSelectionChanged);
            this.model.OnPrintableReportStart -= RouteReportGenerationStart;
            this.model.OnPrintableReportEnd -= RouteReportGenerationEnd;
            this.model.CanLaunchX1 -= this.CanLaunchX1Event;

            this.documentManager.Dispose();

            base.OnDisposing();
            
            AlertManager.CloseForms(this.alertControl);
        }

        
        /// <summary>
        /// BtnGpsSelect is enabled in every case; BtnExportGpsFiles is enabled only for the same
        /// account type that InitializeBottomPanel adds it for; BtnCreateGpsEvent needs
        /// FullPermission or ReadWrite and otherwise is disabled with Permission scope.
        /// </summary>
        private void CheckPermissions()
        {
            panelBottom.EnableButton("BtnGpsSelect");

            if (MainSettings.UserAccountType == UserAccountType.BrivedorUser)
            {
                panelBottom.EnableButton("BtnExportGpsFiles");
            }

            if (model.loadParams.userPermissionType == UserPermisionType.FullPermission || model.loadParams.userPermissionType == UserPermisionType.ReadWrite)
            {
                panelBottom.EnableButton("BtnCreateGpsEvent");
            }
            else
            {
                panelBottom.DisableButton("BtnCreateGpsEvent", DisableScope.Permission);
            }
        }

        /// <summary>
        /// Raised by the model when a printable report starts; the print button is disabled and
        /// relabelled until RouteReportGenerationEnd restores it.
        /// </summary>
        private void RouteReportGenerationStart(object sender, EventArgs e)
        {
            Action m = new Action(() => 
            {
                panelBottom.DisableButton("BtnPrint", DisableScope.None);
                panelBottom.ChangeText("BtnPrint", "Generating Route Report...");
            });

            this.SafeInvoke(m);
        }

        private void RouteReportGenerationEnd(object sender, EventArgs e)
        {
            Action m = new Action(() =>
            {
                panelBottom.ChangeText("BtnPrint", "Export / Print Route Report");
                panelBottom.EnableButton("BtnPrint");
            });

            this.SafeInvoke(m);
        }

        /// <summary>
        /// Flips the list's selection mode and widens the left column while it is on: the designer
        /// starts it at 280, activating sets 300, and deactivating sets 270.
        /// </summary>
        private void ShowHideGpsSelection()
        {
            playerGpsList.SelectionActivated = !playerGpsList.SelectionActivated;

            if (playerGpsList.SelectionActivated)
            {
                columnDefinition1.Length.UnitValue = 300;
            }
            else
            {
                columnDefinition1.Length.UnitValue = 270;
            }
        }

        /// <summary>
        /// Runs when the list reports a change of selection mode; the button label names the action
        /// the next click will take.
        /// </summary>
        private void GpsSelectionChanged()
        {
            Action m = new Action(() =>
            {
                string btnText = this.playerGpsList.SelectionActivated ? "Hide Gps Selection" : "Show Gps Selection";
                this.panelBottom.ChangeText("BtnGpsSelect", btnText);
            });

            this.SafeInvoke(m);
        }

        /// <summary>
        /// Validation runs first; then any non-empty error from CreateGpsEvent aborts with a
        /// message box. Otherwise the create-event submodule opens with the load params, the
        /// selected event and the model's input source.
        /// </summary>
        private void LaunchGpsEvent()
        {
            if (!ValidateGpsEvent())
            {
                return;
            }

            string outError;
            PlayerGpsEventArgs gpsSelectedEvent = playerGpsList.CreateGpsEvent(out outError);

            if (outError != string.Empty)
            {
                MessageBox.Show(outError, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            var eventCreateLoadParams = new CreateEventLoadParams(model.loadParams, gpsSelectedEvent, model.GpsInputDataSource);
            this.OpenSubModule(MainModule.GpsCreateEvent, eventCreateLoadParams);
        }

        /// <summary>
        /// With selection mode off, at least two selected rows are needed. With fewer, it switches
        /// selection mode on, widens the column to 300, shows an alert if the control is on a form,
        /// and fails. With selection mode on, one row is enough. Example: mode off with 1 row fails
        /// and turns the mode on; mode off with 2 rows passes.
        /// </summary>
        private bool ValidateGpsEvent()
        {
            const string errorText = "Before creating a gps event you have to make a selection from the gps list !";

            if (!this.playerGpsList.SelectionActivated)
            {
                if (this.playerGpsList.SelectedRows < 2)
                {
                    this.playerGpsList.SelectionActivated = true;
                    this.columnDefinition1.Length.UnitValue = 300;

                    var form = this.FindForm();

                    if (form != null)
                    {
                        var info = new DevExpress.XtraBars.Alerter.AlertInfo("Warning", errorText);
                        info.Image = telbeZo.Properties.Resources.section_alerts;
                        this.alertControl.Show(form, info);
                    }

                    return false;
                }
            }
            else
            {
                if (this.playerGpsList.SelectedRows < 1)
                {
                    MessageBox.Show(errorText, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// The model reports whether an X1 event can be played, and the button's enabled state
        /// follows that flag.
        /// </summary>
        private void CanLaunchX1Event(bool canLaunch)
        {
            Action m = new Action(() =>
                {
                    panelBottom.EnableDisableButton("BtnLaunchX1Event", canLaunch, DisableScope.None);
                });

            this.SafeInvoke(m);
        }

        private void LaunchX1Event()
        {
            this.model.LaunchX1Event();
        }

        /// <summary>
        /// The empty check comes before the folder dialog, so the user is not asked for a folder
        /// when there is nothing to export. The wait form is closed on both the error path and the
        /// success path before the next message.
        /// </summary>
        private void ExportGpsFiles()
        {
            if (model.GpsPathList.Count == 0)
            {
                MessageBox.Show("There is no gps data available !");
                return;
            }

            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            WaitManager.ShowForm();

            string error;
            bool result = this.model.ExportGpsFiles(folderBrowserDialog.SelectedPath, out error);

            if (!result)
            {
                WaitManager.CloseForm();
                MessageBox.Show(error);
                return;
            }

            WaitManager.CloseForm();

            WaitManager.ShowForm("The export has been completed !");
        }

        /// <summary>
        /// Button names here are the keys later passed to EnableButton, DisableButton and
        /// ChangeText, so they must stay in step.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            if (MainSettings.RunAsDrivePad)
            {
                return;
            }

            List<ButtonInfo> listButtons = new List<ButtonInfo>();
            listButtons.Add(new ButtonInfo
            {
                Text = "Show Gps Selection",
                Name = "BtnGpsSelect",
                MouseEventHandler = (s, e) =>
                {
                    this.ShowHideGpsSelection();
                },
            });

            listButtons.Add(new ButtonInfo()
            {
                Text = "Create Gps Event",
                Name = "BtnCreateGpsEvent",
                MouseEventHandler = (s, e) =>
                {
                    this.LaunchGpsEvent();
                },
            });

            listButtons.Add(new ButtonInfo()
            {
                Text = "Export / Print Route report",
                Name = "BtnPrint",
                MouseEventHandler = (s, e) =>
                {
                    // The print submodule receives the model itself rather than load params.
                    this.OpenSubModule(MainModule.GpsRoutesPrint, this.model);
                },
            });

            listButtons.Add(new ButtonInfo()
            {
                Text = "Play Selected X Event",
                Name = "BtnLaunchX1Event",
                MouseEventHandler = (s, e) =>
                {
                    this.LaunchX1Event();
                },
            });

            if (MainSettings.UserAccountType == UserAccountType.BrivedorUser)
            {
                listButtons.Add(new ButtonInfo()
                {
                    Text = "Export Gps File(s)",
                    Name = "BtnExportGpsFiles",
                    MouseEventHandler = (s, e) =>
                    {
                        this.ExportGpsFiles();
                    },
                });
            }

            base.panelBottom.InitializePanel(listButtons);
        }

        #region Designer

        /// <summary>
        /// Disposes the designer container that owns the document manager, view, documents and
        /// alert control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout with two columns and three rows: the report sits at row 0 column 0, the
        /// list spans rows 1 to 2 in column 0, the map spans rows 0 to 1 in column 1, and the extra
        /// panel is at row 2 in column 1. Only column 1 (280 px) and rows 1 and 3 (200 and 300 px)
        /// get fixed lengths. Alerts close after 10000 ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.widgetView = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(this.components);
            this.columnDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.columnDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.documentGpsReport = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentGpsList = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentMap = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentAdditional = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.rowDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.rowDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.rowDefinition3 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGpsReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGpsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentAdditional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 527);
            this.panelBottom.Size = new System.Drawing.Size(989, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(989, 30);
            // 
            // documentManager
            // 
            this.documentManager.ContainerControl = this;
            this.documentManager.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.True;
            this.documentManager.View = this.widgetView;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.widgetView});
            // 
            // widgetView
            // 
            this.widgetView.Columns.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition[] {
            this.columnDefinition1,
            this.columnDefinition2});
            this.widgetView.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.documentGpsReport,
            this.documentGpsList,
            this.documentMap,
            this.documentAdditional});
            this.widgetView.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.Custom;
            this.widgetView.Rows.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition[] {
            this.rowDefinition1,
            this.rowDefinition2,
            this.rowDefinition3});
            // 
            // columnDefinition1
            // 
            this.columnDefinition1.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            this.columnDefinition1.Length.UnitValue = 280D;
            // 
            // documentGpsReport
            // 
            this.documentGpsReport.Caption = "Info report";
            this.documentGpsReport.ControlName = "document1";
            this.documentGpsReport.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsReport.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsReport.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsReport.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsReport.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsReport.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsReport.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsReport.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsReport.Properties.ShowMaximizeButton = DevExpress.Utils.DefaultBoolean.True;
            // 
            // documentGpsList
            // 
            this.documentGpsList.Caption = "Gps list";
            this.documentGpsList.ControlName = "document2";
            this.documentGpsList.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.ShowMaximizeButton = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.RowIndex = 1;
            this.documentGpsList.RowSpan = 2;
            // 
            // documentMap
            // 
            this.documentMap.Caption = "";
            this.documentMap.ColumnIndex = 1;
            this.documentMap.ControlName = "document3";
            this.documentMap.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.RowSpan = 2;
            // 
            // documentAdditional
            // 
            this.documentAdditional.Caption = "";
            this.documentAdditional.ColumnIndex = 1;
            this.documentAdditional.ControlName = "document4";
            this.documentAdditional.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.True;
            this.documentAdditional.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.documentAdditional.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.False;
            this.documentAdditional.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            this.documentAdditional.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.documentAdditional.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.documentAdditional.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.False;
            this.documentAdditional.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.True;
            this.documentAdditional.RowIndex = 2;
            // 
            // rowDefinition1
            // 
            this.rowDefinition1.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            this.rowDefinition1.Length.UnitValue = 200D;
            // 
            // rowDefinition3
            // 
            this.rowDefinition3.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            this.rowDefinition3.Length.UnitValue = 300D;
            // 
            // alertControl
            // 
            this.alertControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.alertControl.AppearanceCaption.Options.UseFont = true;
            this.alertControl.AutoFormDelay = 10000;
            this.alertControl.FormDisplaySpeed = DevExpress.XtraBars.Alerter.AlertFormDisplaySpeed.Slow;
            this.alertControl.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.FadeIn;
            this.alertControl.ShowPinButton = false;
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.RootFolder = System.Environment.SpecialFolder.MyComputer;
            // 
            // UCMainGpsTracker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCMainGpsTracker";
            this.Size = new System.Drawing.Size(989, 577);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGpsReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGpsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentAdditional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition3)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private WidgetView widgetView;
        private Document documentGpsReport;
        private Document documentGpsList;
        private Document documentMap;
        private Document documentAdditional;
        /// <summary>
        /// Its pixel width is changed at runtime by ShowHideGpsSelection and ValidateGpsEvent.
        /// </summary>
        private ColumnDefinition columnDefinition1;
        private ColumnDefinition columnDefinition2;
        private RowDefinition rowDefinition1;
        private RowDefinition rowDefinition2;
        private RowDefinition rowDefinition3;
        /// <summary>
        /// Shows the selection warning in ValidateGpsEvent; its open forms are closed in
        /// OnDisposing.
        /// </summary>
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
        private FolderBrowserDialog folderBrowserDialog;

        #endregion
    }

}
