/*
 * Hosts the save step of the event editor. The constructor builds a playback control and a
 * companion control with map, speed, g-force and info panes, hands those panes to the model and
 * places both controls in a widget view. LoadData waits two seconds, then starts playback and
 * enables the buttons. The Save button asks the model to save, and the model's EventSaved notice
 * is passed on to this control's subscribers before it navigates back. Disposing detaches that
 * handler.
 */
namespace telbeZo.Modules.Events.EventEditor
{
    using DevExpress.XtraBars.Docking2010.Views;
    using DevExpress.XtraBars.Docking2010.Views.Widget;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Grid;
    using quaviVia.Settings;
    using telbeZo.Common;
    using telbeZo.Models.Events.EventEditor;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    public class UCMainEventEditorSave : UCStandard
    {
        /// <summary>
        /// Raised with this control as sender each time the model reports a save, through
        /// OnEventSaved.
        /// </summary>
        internal event EventHandler<EventSavedArgs> EventSaved;
        private EventEditorModelSave model;
        private telbeZo.Modules.Events.X1.UCPlayer uPlayer;
        private telbeZo.Modules.Events.X1.UCPlayerAdditional uAdditional;
        private IContainer components;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView widgetView;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentPlayer;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentMap;
        private RowDefinition rowDefinition1;
        private RowDefinition rowDefinition2;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Settings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Settings;
        private DevExpress.XtraEditors.CheckEdit checkEdit_KeepBackup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        public UCMainEventEditorSave()
            : base(UCStandard.CreateModel<EventEditorModelSave>)
        {
            // This wait form is closed by the delayed action queued in LoadData.
            WaitManager.ShowForm();

            InitializeComponent();

            this.Caption = "Save Event";
            uPlayer = new Modules.Events.X1.UCPlayer();
            uAdditional = new Modules.Events.X1.UCPlayerAdditional();

            uAdditional.PlayerMap.EnableSnapToRoad = MainSettings.EnableSnapToRoad;
            uAdditional.PlayerMap.MapProvider = MainSettings.MapProvider;

            // The default map position is set only when both coordinates are configured, because
            // the casts from the nullable settings need values.
            if (MainSettings.LocationLatitude != null && MainSettings.LocationLongitude != null)
            {
                uAdditional.PlayerMap.DefaultLatitude = (double)MainSettings.LocationLatitude;
                uAdditional.PlayerMap.DefaultLongitude = (double)MainSettings.LocationLongitude;
            }

            // The model drives playback through these player parts, so they must be assigned
            // before LoadData calls PlayEvent.
            this.model = this.GetModel<EventEditorModelSave>();
            this.model.EventSaved += OnEventSaved;
            this.model.Player_X1 = uPlayer.Player;
            this.model.PlayerX1_Map = uAdditional.PlayerMap;
            this.model.PlayerX1_Speed = uAdditional.PlayerSpeed;
            this.model.PlayerX1_Gforce = uAdditional.PlayerGforce;
            this.model.PlayerX1_Info = uAdditional.PlayerInfo;

            documentPlayer.ControlName = "UCPlayer";
            documentPlayer.ControlTypeName = "telbeZo.Modules.Events.X1.UCPlayer";

            documentMap.ControlName = "UCPlayerAdditional";
            documentMap.ControlTypeName = "telbeZo.Modules.Events.X1.UCPlayerAdditional";

            this.documentManager.View.AddDocument(uPlayer);
            this.documentManager.View.AddDocument(uAdditional);
        }

        protected override void LoadData()
        {
            // The buttons stay disabled until PlayEvent returns without throwing; the empty catch
            // leaves them disabled when it throws.
            this.panelBottom.DisableAll();

            Task.Factory.StartNew(() =>
            {
                // The two-second wait runs on a pool thread so the screen is not blocked, and the
                // UI work is then handed to SafeInvoke.
                System.Threading.Thread.Sleep(2000);
                Action action = () =>
                    {
                        WaitManager.CloseForm();

                        try
                        {
                            this.model.PlayEvent();
                            this.panelBottom.EnableAll();
                        }
                        catch { }
                    };
                this.SafeInvoke(action, true);
            });
        }

        protected override void OnDisposing()
        {
            // Detaching the handler stops the model from calling back into this control after
            // disposal.
            this.model.EventSaved -= OnEventSaved;
            this.documentManager.Dispose();
            base.OnDisposing();
        }

        /// <summary>
        /// With the backup box unchecked, the user must confirm first, and Cancel returns before
        /// the wait form appears. A false result closes the wait form and shows the model's
        /// message. A true result leaves the wait form to the saved-event path.
        /// </summary>
        private void SaveEvent()
        {
            if (!this.checkEdit_KeepBackup.Checked)
            {
                string str = "The original event will not be available anymore! Do you want to continue?";
                if (MessageBox.Show(str, "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
                    return;
            }

            string message;
            WaitManager.ShowForm();

            if (!this.model.SaveEvent(this.checkEdit_KeepBackup.Checked, out message))
            {
                WaitManager.CloseForm();
                MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Subscribers are notified before GoBackAndSkipTransition, so they still see this control
        /// as the sender while it is current.
        /// </summary>
        private void OnEventSaved(object sender, EventSavedArgs e)
        {
            if (this.EventSaved != null)
                this.EventSaved(this, e);

            GoBackAndSkipTransition();
        }

        /// <summary>
        /// The bottom panel gets a single Save Event button, wired to SaveEvent.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();

            buttons.Add(new ButtonInfo()
            {
                Text = "Save Event",
                Name = "BtnSave",
                MouseEventHandler = (s, e) => this.SaveEvent()
            });

            this.panelBottom.InitializePanel(buttons);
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
        /// Lays out a vertical two-row table of widget documents, with the map document in row 1.
        /// The backup check box is docked at the bottom and starts checked, so a save keeps a
        /// backup unless the user unchecks it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.widgetView = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(this.components);
            this.columnDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.documentPlayer = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentMap = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.rowDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.rowDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.layoutControl_Settings = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit_KeepBackup = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup_Settings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Settings)).BeginInit();
            this.layoutControl_Settings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeepBackup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Settings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = Color.FromArgb(63, 63, 63);
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Size = new System.Drawing.Size(956, 50);
            // 
            // panelTop
            //
            this.panelTop.Size = new System.Drawing.Size(956, 30);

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
            this.widgetView.Columns.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition[] {
            this.columnDefinition1});

            this.widgetView.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.documentPlayer,
            this.documentMap});
            this.widgetView.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
            this.widgetView.RootContainer.Element = null;
            this.widgetView.RootContainer.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.widgetView.Rows.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition[] {
            this.rowDefinition1,
            this.rowDefinition2});
            // 
            // documentPlayer
            // 
            this.documentPlayer.Caption = "Player";
            this.documentPlayer.ControlName = "document1";
            this.documentPlayer.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.True;
            this.documentPlayer.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.True;
            this.documentPlayer.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.False;
            // 
            // documentMap
            // 
            this.documentMap.Caption = "";
            this.documentMap.ControlName = "document2";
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
            // rowDefinition2
            // 
            this.rowDefinition2.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Star;
            this.rowDefinition2.Length.UnitValue = 250D;

            // 
            // layoutControl_Settings
            // 
            this.layoutControl_Settings.Controls.Add(this.checkEdit_KeepBackup);
            this.layoutControl_Settings.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.layoutControl_Settings.Location = new System.Drawing.Point(0, 457);
            this.layoutControl_Settings.Name = "layoutControl_Settings";
            this.layoutControl_Settings.Root = this.layoutControlGroup_Settings;
            this.layoutControl_Settings.Size = new System.Drawing.Size(956, 25);
            this.layoutControl_Settings.TabIndex = 3;
            this.layoutControl_Settings.Text = "layoutControl1";
            // 
            // checkEdit_KeepBackup
            // 
            this.checkEdit_KeepBackup.EditValue = true;
            this.checkEdit_KeepBackup.Location = new System.Drawing.Point(2, 3);
            this.checkEdit_KeepBackup.Name = "checkEdit_KeepBackup";
            this.checkEdit_KeepBackup.Properties.Caption = "Make a backup for the original event";
            this.checkEdit_KeepBackup.Size = new System.Drawing.Size(952, 19);
            this.checkEdit_KeepBackup.StyleController = this.layoutControl_Settings;
            this.checkEdit_KeepBackup.TabIndex = 4;
            // 
            // layoutControlGroup_Settings
            // 
            this.layoutControlGroup_Settings.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Settings.GroupBordersVisible = false;
            this.layoutControlGroup_Settings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup_Settings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Settings.Name = "layoutControlGroup_Settings";
            this.layoutControlGroup_Settings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup_Settings.Size = new System.Drawing.Size(956, 25);
            this.layoutControlGroup_Settings.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEdit_KeepBackup;
            this.layoutControlItem1.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(956, 25);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            this.layoutControlItem1.TrimClientAreaToControl = false;
            // 
            // UCMainEventEditorSave
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_Settings);
            this.Name = "UCMainEventEditorSave";

            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControl_Settings, 0);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Settings)).EndInit();
            this.layoutControl_Settings.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeepBackup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Settings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
