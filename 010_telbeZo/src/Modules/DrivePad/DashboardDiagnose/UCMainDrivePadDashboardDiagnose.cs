/*
 * A dashboard screen with Streaming, Self Diagnosis and File Explorer tiles, where each tile click
 * calls the matching launch method on the model. The constructor decides whether the File Explorer
 * tile is shown, sizes the tile grid to match, colours the tiles and hooks up their clicks.
 * Connection status text is written into every tile on load and again on each camera connect or
 * disconnect event. These overrides replace the alerts the base control would otherwise show.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using quaviVia.Settings;

using telbeZo.Common;
using telbeZo.Modules.DrivePad.Base;
using telbeZo.Models.DrivePad.DashboardDiagnose;
using telbeZo.Models.DrivePad.Settings;

namespace telbeZo.Modules.DrivePad.DashboardDiagnose {
    public class UCMainDrivePadDashboardDiagnose : UCStandardDrivePadDashboard {
        private DashboardDiagnoseModel model;

        /// <summary>
        /// Always true for BrivedorUser accounts. For other accounts the DrivePadSettings flag
        /// decides.
        /// </summary>
        private bool showFileExplorer
        {
            get { return MainSettings.UserAccountType == UserAccountType.BrivedorUser || DrivePadSettings.ShowFileExplorer; }
        }

        private TileGroup tileGroup2;
        private TileItem tileItemStreaming;
        private TileGroup tileGroup3;
        private TileItem tileItemSelfDiagnosis;
        private TileItem tileItemFileExplorer;
        private TileGroup tileGroup1;
        private IContainer components;

        public UCMainDrivePadDashboardDiagnose()
            : base(UCBase.CreateModel<DashboardDiagnoseModel>) {
            InitializeComponent();
            Caption = "Diagnose device";

            // Visibility is read once here. A later change to the account type or the setting
            // takes effect only when the control is created again.
            tileItemFileExplorer.Visible = showFileExplorer;

            tileRows = 1;
            // For example, with File Explorer hidden the grid becomes 1 row by 2 columns, and with
            // it shown it becomes 1 row by 3 columns.
            tileColumns = tileItemFileExplorer.Visible ? 3 : 2; 

            tileItemStreaming.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(Color.Empty, "336699");
            tileItemSelfDiagnosis.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(Color.Empty, "CC6633");
            tileItemFileExplorer.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(Color.Empty, "17A688");

            // The model is read only after InitializeComponent, and before any click handler that
            // uses it is attached.
            model = this.GetModel<DashboardDiagnoseModel>();

            tileItemStreaming.ItemClick += TileItem_ItemClick;
            tileItemSelfDiagnosis.ItemClick += TileItem_ItemClick;
            tileItemFileExplorer.ItemClick += TileItem_ItemClick;
        }

        /// <summary>
        /// Writes the initial status so the tiles do not keep the designer placeholder text.
        /// </summary>
        protected override void LoadData() {
            WriteConnectionStatus();
        }

        /// <summary>
        /// Overrides the base info alert. Only the tile text is refreshed and no pop-up is shown.
        /// </summary>
        protected override void WriteCameraConnected(object sender, EventArgs e) {
            WriteConnectionStatus();
        }

        /// <summary>
        /// Overrides the base "Lost Connection" error alert with a tile text refresh.
        /// </summary>
        protected override void WriteCameraDisconnected(object sender, EventArgs e) {
            WriteConnectionStatus();
        }

        /// <summary>
        /// Elements[1] is the second element each tile gets in InitializeComponent, which starts as
        /// "element1". Status is chosen in order: connected first, then a selected device still
        /// waiting, then no device. The File Explorer tile is updated even when it is hidden.
        /// </summary>
        private void WriteConnectionStatus() {
            Action updateAction = delegate {
                bool isCameraConnected = model.isCameraConnected;

                if (isCameraConnected) {
                    tileItemStreaming.Elements[1].Text = model.deviceSerial + " connected";
                    tileItemSelfDiagnosis.Elements[1].Text = model.deviceSerial + " connected";
                    tileItemFileExplorer.Elements[1].Text = model.deviceSerial + " connected";
                }
                else if (model.deviceSelected) {
                    tileItemStreaming.Elements[1].Text = "Waiting connection for" + Environment.NewLine + model.deviceSerial;
                    tileItemSelfDiagnosis.Elements[1].Text = "Waiting connection for" + Environment.NewLine + model.deviceSerial;
                    tileItemFileExplorer.Elements[1].Text = "Waiting connection for" + Environment.NewLine + model.deviceSerial;
                }
                else {
                    tileItemStreaming.Elements[1].Text = "No device selected";
                    tileItemSelfDiagnosis.Elements[1].Text = "No device selected";
                    tileItemFileExplorer.Elements[1].Text = "No device selected";
                }
            };

            ControlExt.SafeInvoke(this, updateAction, true);
        }

        /// <summary>
        /// All three tiles share this handler, so the clicked tile is identified by comparing the
        /// sender to each field.
        /// </summary>
        private void TileItem_ItemClick(object sender, TileItemEventArgs e) {
            if (sender.Equals(tileItemStreaming)) {
                model.LaunchStreaming();
            }
            else if (sender.Equals(tileItemSelfDiagnosis)) {
                model.LaunchSelfDiagnosis();
            }
            else if (sender.Equals(tileItemFileExplorer)) {
                model.LaunchFileExplorer();
            }
        }

        /// <summary>
        /// Releases the designer container if one was created. The tile items are not registered
        /// with it.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemStreaming = new DevExpress.XtraEditors.TileItem();
            this.tileItemFileExplorer = new DevExpress.XtraEditors.TileItem();
            this.tileGroup3 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemSelfDiagnosis = new DevExpress.XtraEditors.TileItem();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.SuspendLayout();

            #region tileControl
            this.tileControl.AllowDrag = false;
            this.tileControl.AllowDragTilesBetweenGroups = false;
            this.tileControl.AllowSelectedItem = true;
            this.tileControl.AppearanceItem.Normal.BorderColor = Color.Transparent;
            this.tileControl.AppearanceItem.Normal.ForeColor = Color.White;
            this.tileControl.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControl.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl.Groups.Add(this.tileGroup2);
            this.tileControl.Groups.Add(this.tileGroup3);
            this.tileControl.Groups.Add(this.tileGroup1);
            this.tileControl.Location = new System.Drawing.Point(30, 197);
            this.tileControl.MaxId = 6;
            this.tileControl.Size = new System.Drawing.Size(883, 167);
            #endregion
            #region panelBottom
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 63, 63);
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Size = new System.Drawing.Size(944, 50);
            #endregion
            #region tileGroup2
            this.tileGroup2.Items.Add(this.tileItemStreaming);
            this.tileGroup2.Items.Add(this.tileItemFileExplorer);
            this.tileGroup2.Name = "tileGroup2";
            #endregion
            #region tileItemStreaming
            TileItemElement tileItemStreamingA = new TileItemElement();
            tileItemStreamingA.Image = Properties.Resources.drive_pad_stream;
            tileItemStreamingA.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemStreamingA.Text = "Streaming";
            tileItemStreamingA.TextAlignment = TileItemContentAlignment.BottomLeft;
            TileItemElement tileItemStreamingB = new TileItemElement();
            tileItemStreamingB.Text = "element1";
            this.tileItemStreaming.Elements.Add(tileItemStreamingA);
            this.tileItemStreaming.Elements.Add(tileItemStreamingB);
            this.tileItemStreaming.Id = 0;
            this.tileItemStreaming.ItemSize = TileItemSize.Wide;
            this.tileItemStreaming.Name = "tileItemStreaming";
            #endregion
            #region tileItemFileExplorer
            TileItemElement tileItemFileExplorerA = new TileItemElement();
            tileItemFileExplorerA.Image = Properties.Resources.drive_pad_file_explorer;
            tileItemFileExplorerA.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemFileExplorerA.Text = "File Explorer";
            tileItemFileExplorerA.TextAlignment = TileItemContentAlignment.BottomLeft;
            TileItemElement tileItemFileExplorerB = new TileItemElement();
            tileItemFileExplorerB.Text = "element1";
            this.tileItemFileExplorer.Elements.Add(tileItemFileExplorerA);
            this.tileItemFileExplorer.Elements.Add(tileItemFileExplorerB);
            this.tileItemFileExplorer.Id = 1;
            this.tileItemFileExplorer.ItemSize = TileItemSize.Wide;
            this.tileItemFileExplorer.Name = "tileItemFileExplorer";
            #endregion
            #region tileGroup3
            this.tileGroup3.Items.Add(this.tileItemSelfDiagnosis);
            this.tileGroup3.Name = "tileGroup3";
            #endregion
            #region tileItemSelfDiagnosis
            TileItemElement tileItemSelfDiagnosisA = new TileItemElement();
            tileItemSelfDiagnosisA.Image = Properties.Resources.drive_pad_self_diagnose;
            tileItemSelfDiagnosisA.ImageAlignment = TileItemContentAlignment.TopLeft;
            tileItemSelfDiagnosisA.Text = "Self Diagnosis";
            tileItemSelfDiagnosisA.TextAlignment = TileItemContentAlignment.BottomLeft;
            TileItemElement tileItemSelfDiagnosisB = new TileItemElement();
            tileItemSelfDiagnosisB.Text = "element1";
            this.tileItemSelfDiagnosis.Elements.Add(tileItemSelfDiagnosisA);
            this.tileItemSelfDiagnosis.Elements.Add(tileItemSelfDiagnosisB);
            this.tileItemSelfDiagnosis.Id = 2;
            this.tileItemSelfDiagnosis.ItemSize = TileItemSize.Wide;
            this.tileItemSelfDiagnosis.Name = "tileItemSelfDiagnosis";
            #endregion
            #region tileGroup1            
            this.tileGroup1.Items.Add(this.tileItemFileExplorer);
            this.tileGroup1.Name = "tileGroup1";
            #endregion
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCMainDrivePadDashboardDiagnose";
            this.Size = new System.Drawing.Size(944, 532);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
