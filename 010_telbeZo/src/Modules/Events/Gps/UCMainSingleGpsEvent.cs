/*
 * Plays back one GPS event. The constructor creates four panels: a report, a list, a map, and an
 * extra panel with speed, times and route. It hands these panels to the shared EventSingleModel
 * and docks them as widget documents. LoadData loads the model asynchronously, sets the review and
 * attachment buttons from permissions, and starts playback only when loading succeeded. The review
 * and attachment actions call the model only after UnlockEvent returns true. The X1 button's
 * enabled state follows the model's CanLaunchX1 callback, which is detached on disposal.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraCharts;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using System.Data;
using telbeZo.Models.Events;
using quaviVia.PlayerGps;
using System.ComponentModel.Design;
using telbeZo.Modules.Gps.Tracker;
using System.Collections.Concurrent;
using DevExpress.Utils;
using quaviVia.Settings;

namespace telbeZo.Modules.Events.Gps
{
    public class UCMainSingleGpsEvent : UCStandard
    {
        private EventSingleModel model;
        private PlayerGpsControl playerGpsControl;
        private PlayerGpsReport playerGpsReport;
        private PlayerGpsList playerGpsList;
        UCGpsTrackerAdditional uAdditional;

        /// <summary>
        /// The base constructor receives a factory for EventSingleModel, and the instance it
        /// creates is read back below with GetModel.
        /// </summary>
        public UCMainSingleGpsEvent() : base(CreateModel<EventSingleModel>)
        {

            // Must run first, because it creates documentManager and the Document objects that the
            // lines below configure.
            InitializeComponent();

            Caption = "Play Gps Event";

            playerGpsControl = new PlayerGpsControl();
            playerGpsReport = new PlayerGpsReport();
            playerGpsList = new PlayerGpsList();

            uAdditional = new UCGpsTrackerAdditional();

            model = this.GetModel<EventSingleModel>();

            // The model holds the very control instances that are docked into the view below, not
            // copies of them.
            model.Player_Gps = playerGpsControl;
            model.PlayerGps_Report = playerGpsReport;
            model.PlayerGps_List = playerGpsList;
            model.PlayerGps_Speed = uAdditional.PlayerGpsSpeed;
            model.PlayerGps_Times = uAdditional.PlayerGpsTimes;
            model.PlayerGps_Route = uAdditional.PlayerGpsRoute;

            model.PlayerGpsModel.ParentControl = this;
            // Subscribed here and removed in OnDisposing; the handler marshals its button change
            // through SafeInvoke.
            model.PlayerGpsModel.CanLaunchX1 += CanLaunchX1Event;

            // These names replace the "document1" and "document2" ControlName values that
            // InitializeComponent assigned.
            documentGpsReport.ControlName = "PlayerGpsReport";
            documentGpsReport.ControlTypeName = "quaviVia.PlayerGps.PlayerGpsReport";

            documentGpsList.ControlName = "PlayerGpsList";
            documentGpsList.ControlTypeName = "quaviVia.PlayerGps.PlayerGpsList";

            documentMap.ControlName = "PlayerGpsControl";
            documentMap.ControlTypeName = "quaviVia.PlayerGps.PlayerGpsControl";

            documentAdditional.ControlName = "UCGpsTrackerAdditional";
            documentAdditional.ControlTypeName = "telbeZo.Modules.Gps.Tracker.UCGpsTrackerAdditional";


            this.documentManager.View.AddDocument(playerGpsReport);
            this.documentManager.View.AddDocument(playerGpsList);
            this.documentManager.View.AddDocument(playerGpsControl);
            this.documentManager.View.AddDocument(uAdditional);

        }

        /// <summary>
        /// Button states are set after the await whether or not loading succeeded, while PlayEvent
        /// runs only when LoadDataAsync returned true.
        /// </summary>
        protected async override void LoadData()
        {
            bool loaded = await model.LoadDataAsync(null);

            CheckPermissionEvent();

            if (loaded)
            {
                PlayEvent();
            }
        }

        protected override void OnDisposing()
        {
            // Detached before the document manager is disposed, so the model no longer calls into
            // this control while it is torn down.
            model.PlayerGpsModel.CanLaunchX1 -= CanLaunchX1Event;
            documentManager.Dispose();
            base.OnDisposing();
        }

        /// <summary>
        /// With no event row, both buttons are disabled with scope None. At a download point, both
        /// are disabled under the Permission scope. Otherwise each button follows the model's
        /// permission check for the row.
        /// </summary>
        private void CheckPermissionEvent()
        {
            DataRow Line = model.EventLine;

            if (Line == null)
            {
                panelBottom.DisableButton("BtnReview", DisableScope.None);
                panelBottom.DisableButton("BtnAttachments", DisableScope.None);
            }
            else
            {
                // The conditional skips the model permission calls entirely at a download point.
                bool perms_review = MainSettings.IsDownloadPoint ? false : model.PermsReviews(Line);
                bool perms_attach = MainSettings.IsDownloadPoint ? false : model.PermsAttachments(Line);

                panelBottom.EnableDisableButton("BtnReview", perms_review, DisableScope.Permission);
                panelBottom.EnableDisableButton("BtnAttachments", perms_attach, DisableScope.Permission);
            }
        }

        /// <summary>
        /// Does nothing without an event row. A false result shows a dialog only when the model
        /// supplied a non-empty message, so an empty message means a silent failure.
        /// </summary>
        private void PlayEvent()
        {
            DataRow Line = model.EventLine;

            if (Line == null)
            {
                return;
            }

            string Message;

            if (model.PlayEvent(Line, out Message) == false)
            {
                if (Message != string.Empty)
                {
                    MessageBox.Show(Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }

        }

        /// <summary>
        /// The checks run in a fixed order: download point, then missing row, then UnlockEvent.
        /// ReviewEvent is reached only if all three pass.
        /// </summary>
        private void ReviewEvent()
        {
            if (MainSettings.IsDownloadPoint)
            {
                return;
            }
            
            DataRow Line = model.EventLine;

            if (Line == null)
            {
                return;
            }

            if (model.UnlockEvent(Line) == false)
            {
                return;
            }

            string Message;

            if (model.ReviewEvent(Line, out Message) == false)
            {
                if (Message != string.Empty)
                {
                    MessageBox.Show(Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

        }

        /// <summary>
        /// Has no download point check of its own; at a download point its button is disabled by
        /// CheckPermissionEvent.
        /// </summary>
        private void LaunchAttachments()
        {
            DataRow Line = model.EventLine;

            if (Line == null)
            {
                return;
            }

            if (model.UnlockEvent(Line) == false)
            {
                return;
            }

            string Message;

            if (model.LaunchAttachments(Line, out Message) == false)
            {
                if (Message != string.Empty)
                {
                    MessageBox.Show(Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }

        }

        /// <summary>
        /// CanLaunch directly enables or disables the X1 button with scope None, independent of the
        /// permission scope used for the other two buttons.
        /// </summary>
        private void CanLaunchX1Event(bool CanLaunch)
        {
            Action a = new Action(() => { panelBottom.EnableDisableButton("BtnLaunchX1Event", CanLaunch, DisableScope.None); });
            this.SafeInvoke(a, true);
        }
        
        private void LaunchX1Event()
        {
            model.PlayerGpsModel.LaunchX1Event();
        }
        
        #region Setting up the Bottom Panel
        /// <summary>
        /// The Name values here are the keys that DisableButton and EnableDisableButton use above,
        /// so renaming one means changing both places.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();

            buttons.Add(new ButtonInfo { Text = "Review Event", Name = "BtnReview", MouseEventHandler = (s, e) => { ReviewEvent(); } });
            buttons.Add(new ButtonInfo { Text = "Attachments", Name = "BtnAttachments", MouseEventHandler = (s, e) => { LaunchAttachments(); } });
            buttons.Add(new ButtonInfo { Text = "Play Selected X1 Event", Name = "BtnLaunchX1Event", MouseEventHandler = (s, e) => { LaunchX1Event(); } });
            panelBottom.InitializePanel(buttons);
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        /// 
        protected override void Dispose(bool disposing)
        {
            // Frees the designer container and everything registered in it, then the base control.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }





        /// <summary>
        /// Builds a table layout of two columns and three rows. The report sits at column 0, row 0,
        /// and the list fills column 0, rows 1–2. The map fills column 1, rows 0–1, and the
        /// additional panel is at column 1, row 2. Column 0 has relative width 270, and rows 0 and
        /// 2 have relative heights 200 and 300.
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
            this.panelBottom.Size = new System.Drawing.Size(956, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(956, 35);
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
            this.widgetView.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.Table;
            this.widgetView.Rows.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition[] {
            this.rowDefinition1,
            this.rowDefinition2,
            this.rowDefinition3});
            // 
            // columnDefinition1
            // 
            this.columnDefinition1.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Relative;
            this.columnDefinition1.Length.UnitValue = 270D;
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
            this.documentGpsList.ControlName = "document1";
            this.documentGpsList.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.RowIndex = 1;
            this.documentGpsList.RowSpan = 2;
            // 
            // documentMap
            // 
            this.documentMap.Caption = "";
            this.documentMap.ColumnIndex = 1;
            this.documentMap.ControlName = "document1";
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
            this.documentAdditional.ControlName = "document2";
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
            this.rowDefinition1.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Relative;
            this.rowDefinition1.Length.UnitValue = 200D;
            // 
            // rowDefinition3
            // 
            this.rowDefinition3.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Relative;
            this.rowDefinition3.Length.UnitValue = 300D;
            // 
            // UCMainSingleGpsEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCMainSingleGpsEvent";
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

        /// <summary>
        /// Owns the document manager, view and documents created with it, which are released in
        /// Dispose(bool).
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Also disposed explicitly in OnDisposing, ahead of the base disposal.
        /// </summary>
        private DocumentManager documentManager;
        private WidgetView widgetView;
        private ColumnDefinition columnDefinition1;
        private ColumnDefinition columnDefinition2;
        private Document documentGpsReport;
        private Document documentGpsList;
        private Document documentMap;
        private Document documentAdditional;
        private RowDefinition rowDefinition1;
        private RowDefinition rowDefinition2;
        private RowDefinition rowDefinition3;

        #endregion

    }



}
