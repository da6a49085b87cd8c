/*
 * Shows one event for playback and offers actions on it. The constructor builds two hosted
 * controls, one for the player and one for the map and charts, and applies map settings from
 * MainSettings. It hands the inner player controls to the EventSingleModel and adds both controls
 * to a DevExpress widget view. LoadData awaits the model's load, then sets the bottom buttons from
 * the loaded row's permissions, and starts playback only if the load succeeded. Each button goes
 * through the same steps: it needs a loaded EventLine row and a true result from UnlockEvent, then
 * runs the model action and shows any non-empty error text in a warning box.
 */
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraEditors;
using telbeZo.Models.Events;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;

namespace telbeZo.Modules.Events.X1
{
    public class UCMainSingleEvent : UCStandard
    {
        /// <summary>
        /// Holds references to the player, map, speed, g-force and info controls after
        /// construction, so the model's calls act on the controls shown in this screen.
        /// </summary>
        private telbeZo.Models.Events.EventSingleModel model;

        private UCPlayer uPlayer;
        private UCPlayerAdditional uAdditional;

        #region Constructors

        /// <summary>
        /// The base constructor is given the CreateModel&lt;EventSingleModel&gt; method as a
        /// delegate, and GetModel&lt;EventSingleModel&gt;() later returns the model used here.
        /// </summary>
        public UCMainSingleEvent() : base(UCBase.CreateModel<EventSingleModel>)
        {
            InitializeComponent();

            this.Caption = "Play Event";

            this.loadDataInTransition = false;

            this.uPlayer = new UCPlayer();
            this.uAdditional = new UCPlayerAdditional();

            // These map settings are applied at construction only, so a later change in
            // MainSettings needs a new instance of this screen.
            this.uAdditional.PlayerMap.EnableSnapToRoad = MainSettings.EnableSnapToRoad;
            this.uAdditional.PlayerMap.MapProvider = MainSettings.MapProvider;

            // A default map position is set only when both latitude and longitude have values. If
            // only one is present, the map keeps its own defaults.
            if (MainSettings.LocationLatitude.HasValue && MainSettings.LocationLongitude.HasValue)
            {
                this.uAdditional.PlayerMap.DefaultLatitude = (double)MainSettings.LocationLatitude;
                this.uAdditional.PlayerMap.DefaultLongitude = (double)MainSettings.LocationLongitude;
            }
 
            this.model = GetModel<EventSingleModel>();
            // The model receives the same instances that are added to the documents below, so
            // playback driven by the model appears in this screen.
            this.model.Player_X1 = this.uPlayer.Player;
            this.model.PlayerX1_Map = this.uAdditional.PlayerMap;
            this.model.PlayerX1_Speed = this.uAdditional.PlayerSpeed;
            this.model.PlayerX1_Gforce = this.uAdditional.PlayerGforce;
            this.model.PlayerX1_Info = this.uAdditional.PlayerInfo;

            // Replaces the designer's "document1" and "document2" names with the names and full
            // type names of the hosted controls, before the controls are added to the view.
            this.documentPlayer.ControlName = "UCPlayer";
            this.documentPlayer.ControlTypeName = "telbeZo.Modules.Events.X1.UCPlayer";

            this.documentMap.ControlName = "UCPlayerAdditional";
            this.documentMap.ControlTypeName = "telbeZo.Modules.Events.X1.UCPlayerAdditional";

            this.documentManager.View.AddDocument(this.uPlayer);
            this.documentManager.View.AddDocument(this.uAdditional);
        }

        #endregion

        #region Overrides

        /// <summary>
        /// The method is async void, so callers cannot await it. With a null argument,
        /// LoadDataAsync returns whether an event was loaded.
        /// </summary>
        protected async override void LoadData()
        {
            bool result = await model.LoadDataAsync(null);

            // Runs even when the load fails, so the buttons reflect a missing row. Playback starts
            // only when result is true.
            CheckPermissionEvent();

            if (result)
                PlayEvent();
        }

        /// <summary>
        /// Disposes the document manager explicitly before the base cleanup. It is also owned by
        /// the components container that Dispose releases.
        /// </summary>
        protected override void OnDisposing()
        {
            this.documentManager.Dispose();
            base.OnDisposing();
        }

        #endregion

        #region Private methods

        /// <summary>
        /// With no row, all four buttons are disabled with DisableScope.None. Otherwise each button
        /// is enabled or disabled under DisableScope.Permission, from the model's check on that
        /// row. On a download point, Review and Attachments are forced off without asking the
        /// model, while Export and Email are still checked.
        /// </summary>
        private void CheckPermissionEvent()
        {
            DataRow row = this.model.EventLine;
            if (row == null)
            {
                panelBottom.DisableButton("BtnReview", DisableScope.None);
                panelBottom.DisableButton("BtnExport", DisableScope.None);
                panelBottom.DisableButton("BtnEmail", DisableScope.None);
                panelBottom.DisableButton("BtnAttachments", DisableScope.None);

                return;
            }

            bool permsReview = !MainSettings.IsDownloadPoint ? this.model.PermsReviews(row) : false;
            bool permsAttachment = !MainSettings.IsDownloadPoint ? this.model.PermsAttachments(row) : false;
            bool permsExport = this.model.PermsExport(row);
            bool permsEmail = this.model.PermsAllowEmail(row);

            panelBottom.EnableDisableButton("BtnReview", permsReview, DisableScope.Permission);
            panelBottom.EnableDisableButton("BtnExport", permsExport, DisableScope.Permission);
            panelBottom.EnableDisableButton("BtnEmail", permsEmail, DisableScope.Permission);
            panelBottom.EnableDisableButton("BtnAttachments", permsAttachment, DisableScope.Permission);
        }

        /// <summary>
        /// Does nothing without a row. When PlayEvent returns false, the error text is shown only
        /// if it is not empty, so a failure with empty text stays silent.
        /// </summary>
        private void PlayEvent()
        {
            DataRow row = this.model.EventLine;
            if (row == null)
                return;

            string error;
            if (!this.model.PlayEvent(row, out 
                error))
            {
                if (error != string.Empty)
                    System.Windows.Forms.MessageBox.Show(error, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Does nothing at all on a download point, which matches the Review button being disabled
        /// there. The order is row check, then unlock, then review, and a false result from
        /// UnlockEvent stops the method without a message.
        /// </summary>
        private void ReviewEvent()
        {
            if (MainSettings.IsDownloadPoint)
                return;

            DataRow row = this.model.EventLine;
            if (row == null)
                return;

            if (!this.model.UnlockEvent(row))
                return;

            string error;
            if (!this.model.ReviewEvent(row, out
                error))
            {
                if (error != string.Empty)
                    System.Windows.Forms.MessageBox.Show(error, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Uses the same row, unlock and warning steps as ReviewEvent, without the download-point
        /// check.
        /// </summary>
        private void ExportEvent()
        {
            DataRow row = this.model.EventLine;
            if (row == null)
                return;

            if (!this.model.UnlockEvent(row))
                return;

            string error;
            if (!this.model.ExportEvent(row, out
                error))
            {
                if (error != string.Empty)
                    System.Windows.Forms.MessageBox.Show(error, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Uses the same row, unlock and warning steps. The Email button is enabled only when
        /// PermsAllowEmail is true.
        /// </summary>
        private void EmailEvent()
        {
            DataRow row = this.model.EventLine;
            if (row == null)
                return;

            if (!this.model.UnlockEvent(row))
                return;

            string error;
            if (!this.model.EmailEvent(row, out
                error))
            {
                if (error != string.Empty)
                    System.Windows.Forms.MessageBox.Show(error, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Uses the same row, unlock and warning steps, with LaunchAttachments as the model action.
        /// </summary>
        private void LaunchAttachments()
        {
            DataRow row = this.model.EventLine;
            if (row == null)
                return;

            if (!this.model.UnlockEvent(row))
                return;

            string error;
            if (!this.model.LaunchAttachments(row, out
                error))
            {
                if (error != string.Empty)
                    System.Windows.Forms.MessageBox.Show(error, "Warning", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }
        }

        #endregion

        #region Init Bottom Panel

        /// <summary>
        /// In DrivePad mode no buttons are created. The Name values here must match the strings
        /// used in CheckPermissionEvent, or the enable and disable calls will not reach these
        /// buttons.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            if (MainSettings.RunAsDrivePad)
                return;

            List<ButtonInfo> buttons = new List<ButtonInfo>();

            // The handlers ignore the sender and the mouse arguments and call the private action
            // methods directly.
            buttons.Add(new ButtonInfo { Text = "Review Event", Name = "BtnReview", MouseEventHandler = (s, e) => ReviewEvent() });
            buttons.Add(new ButtonInfo { Text = "Email Event", Name = "BtnEmail", MouseEventHandler = (s, e) => EmailEvent() });
            buttons.Add(new ButtonInfo { Text = "Export Event", Name = "BtnExport", MouseEventHandler = (s, e) => ExportEvent() });
            buttons.Add(new ButtonInfo { Text = "Attachments", Name = "BtnAttachments", MouseEventHandler = (s, e) => LaunchAttachments() });

            panelBottom.InitializePanel(buttons);
        }

        #endregion

        #region Designer methods

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container also owns the document manager, widget view and both
            // documents, because they were created with this.components.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets up a widget view in Columns layout with one column and two rows. The second row is
        /// fixed at 250 pixels. The player document uses the default row, and the map document is
        /// placed in row 1. Neither document can collapse or maximize.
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
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).BeginInit();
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
            this.columnDefinition1});
            this.widgetView.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.documentPlayer,
            this.documentMap});
            this.widgetView.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.Columns;
            this.widgetView.Rows.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition[] {
            this.rowDefinition1,
            this.rowDefinition2});
            // 
            // documentPlayer
            // 
            this.documentPlayer.Caption = "Player";
            this.documentPlayer.ControlName = "document1";
            this.documentPlayer.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.True;
            this.documentPlayer.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.documentPlayer.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            this.documentPlayer.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.documentPlayer.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.documentPlayer.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.True;
            // 
            // documentMap
            // 
            this.documentMap.Caption = "";
            this.documentMap.ControlName = "document2";
            this.documentMap.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.RowIndex = 1;
            // 
            // rowDefinition2
            // 
            this.rowDefinition2.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixels;
            this.rowDefinition2.Length.UnitValue = 250D;
            // 
            // UCMainSingleEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCMainSingleEvent";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Designer fields, assigned in InitializeComponent, which the constructor calls first.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView widgetView;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentPlayer;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentMap;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition2;
    }
}
