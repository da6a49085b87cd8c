/*
 * Hosts a device details screen with a fleet tree on the left, a details control on the right and
 * a row of action buttons below, all working from one DeviceDetailsModel. Clicking a tree node
 * stores the device ID and serial number in the model's load parameters and calls LoadData.
 * LoadData awaits the model, refreshes the details control and enables or disables the buttons by
 * whether data came back. The model sends tree rows and last-week totals back through two events,
 * subscribed in the constructor and removed in OnDisposing.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Common.FleetTree;
using telbeZo.Models.Fleet.Devices.Details;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace telbeZo.Modules.Fleet.Devices.Details {
    public class UCMainX1Details : UCStandard {

        DeviceDetailsModel model;
        
        /// <summary>
        /// The factory passed to the base creates the model, and GetModel below reads it back from
        /// the base.
        /// </summary>
        public UCMainX1Details() : base(() => CreateModel<DeviceDetailsModel>()) {

            InitializeComponent();

            Caption = "Details";
            model = GetModel<DeviceDetailsModel>();

            // The model holds delegates to this control through both handlers until OnDisposing
            // removes them.
            model.OnRefreshTreeList += RefreshTreeList;
            model.OnLoadDetails += LoadDetails;

            uFleetTree.ShowColumns = false;
            uFleetTree.SetCompanyName = MainSettings.CompanyName;
            uFleetTree.SetFleetType = FleetType.Devices;
            // Both load parameters are set before LoadData runs, because LoadData builds the
            // caption from the serial number.
            uFleetTree.OnClickFleet += (object sender, TreeEventArgs args) => {
                model.loadParams.deviceID = args.fleetID;
                model.loadParams.serialNumber = args.fleetName;
                LoadData();
            };
            // The details control gets the same model, so uDetails.LoadData below works from what
            // this screen has just loaded.
            uDetails.BaseModel = model;
        }
        protected async override void LoadData() {
            Caption = string.Concat("Details for ", model.loadParams.serialNumber);
            WaitManager.ShowForm();
            var hasData = await model.LoadDataAsync(null);
            uDetails.LoadData();
            // With no data, all bottom buttons are disabled, so none of the model's Launch actions
            // can be started.
            if (hasData)
                panelBottom.EnableAll();
            else
                panelBottom.DisableAll();
            WaitManager.CloseForm();
        }
        protected internal override void OnTransitionCompleted() {
            base.OnTransitionCompleted();
            uFleetTree.SetTreeFocus(model.loadParams.deviceID, FleetEntityType.Fleet);
            // Replaces the designer width of 144 each time the transition completes.
            layoutControlItem_Tree.Width = 300;
        }
        protected override void OnDisposing() {
            // detach events
            model.OnRefreshTreeList -= RefreshTreeList;
            model.OnLoadDetails -= LoadDetails;

            base.OnDisposing();
        }
        private void LoadDetails(object sender, DetailsArgs e) {
            // For example, totalDistance 1234.5 and maxSpeed 88 give "Last Week: 1,234.50 (suffix)
            // - 88.00 (suffix)" when N2 formats in an English culture.
            Action _delAction = delegate {
                var lastWeekEvents = "Last Week Events: " + e.totalEvents;
                var lastWeekGpsTrail = "Last Week: " + e.totalDistance.ToString("N2") +
                    $" ({CommonStrings.GetDistanceSufix()}) - " +
                    $"{e.maxSpeed.ToString("N2")} ({CommonStrings.GetSpeedSufix()})";

                // These keys must match the ButtonInfo names set in InitializeBottomPanel, or the
                // labels are not updated.
                panelBottom.ChangeText("BtnEvents", lastWeekEvents);
                panelBottom.ChangeText("BtnGps", lastWeekGpsTrail);
            };
            // The text changes are wrapped in a delegate so that ControlExt.SafeInvoke can run
            // them against this control.
            ControlExt.SafeInvoke(this, _delAction, true);
        }
        private void RefreshTreeList(EnumerableRowCollection<DataRow> TreeSource) {
            uFleetTree.FillTreeList(TreeSource);
        }
        protected override void InitializeBottomPanel() {
            // ChangeText finds each button by its Name, and each click only forwards to one Launch
            // method on the model.
            var buttonList = new List<ButtonInfo>();
            buttonList.Add(new ButtonInfo() { Text = "Export/Print", Name = "BtnPrint",
                MouseEventHandler = (object s, TileItemEventArgs e) => { model.LaunchExportPrint(); } });
            buttonList.Add(new ButtonInfo() { Text = "Events", Name = "BtnEvents",
                MouseEventHandler = (object s, TileItemEventArgs e) => { model.LaunchEvents(); } });
            buttonList.Add(new ButtonInfo() { Text = "Gps Info", Name = "BtnGps",
                MouseEventHandler = (object s, TileItemEventArgs e) => { model.LaunchGpsTracker(); } });
            buttonList.Add(new ButtonInfo() { Text = "Transfer Logs", Name = "BtnTransfers",
                MouseEventHandler = (object s, TileItemEventArgs e) => { model.LaunchTransferActivities(); } });
            buttonList.Add(new ButtonInfo() { Text = "Attachments", Name = "BtnAttachments",
                MouseEventHandler = (object s, TileItemEventArgs e) => { model.LaunchAttachments(); } });
            panelBottom.InitializePanel(buttonList, 220);
        }

        #region Auto Generated
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // components is null when the designer added no components, so it is checked before
            // disposing.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary> 
        /// AutoGenerated Method
        /// </summary>
        private void InitializeComponent() {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.uDetails = new telbeZo.Modules.Fleet.Devices.Details.UCX1Details();
            this.groupControl_Tree = new DevExpress.XtraEditors.GroupControl();
            this.uFleetTree = new telbeZo.Common.FleetTree.UCFleetTree();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_Tree = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Details = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Tree)).BeginInit();
            this.groupControl_Tree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Tree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 608);
            this.panelBottom.Size = new System.Drawing.Size(1080, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1080, 35);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.uDetails);
            this.layoutControlMain.Controls.Add(this.groupControl_Tree);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2760, 379, 250, 350);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1080, 573);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // uDetails
            // 
            this.uDetails.Location = new System.Drawing.Point(156, 7);
            this.uDetails.Name = "uDetails";
            this.uDetails.Size = new System.Drawing.Size(900, 620);
            this.uDetails.TabIndex = 5;
            // 
            // groupControl_Tree
            // 
            this.groupControl_Tree.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Tree.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Tree.Controls.Add(this.uFleetTree);
            this.groupControl_Tree.Location = new System.Drawing.Point(7, 7);
            this.groupControl_Tree.Name = "groupControl_Tree";
            this.groupControl_Tree.Size = new System.Drawing.Size(140, 620);
            this.groupControl_Tree.TabIndex = 4;
            this.groupControl_Tree.Text = "Organizational Tree";
            // 
            // uFleetTree
            // 
            this.uFleetTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uFleetTree.Location = new System.Drawing.Point(2, 21);
            this.uFleetTree.Name = "uFleetTree";
            this.uFleetTree.Size = new System.Drawing.Size(136, 597);
            this.uFleetTree.TabIndex = 0;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "Root";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Tree,
            this.layoutControlItem_Details,
            this.splitterItem1});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1063, 634);
            this.layoutControlGroupMain.Text = "Root";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_Tree
            // 
            this.layoutControlItem_Tree.Control = this.groupControl_Tree;
            this.layoutControlItem_Tree.CustomizationFormText = "layoutControlItem_Tree";
            this.layoutControlItem_Tree.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Tree.Name = "layoutControlItem_Tree";
            this.layoutControlItem_Tree.Size = new System.Drawing.Size(144, 624);
            this.layoutControlItem_Tree.Text = "layoutControlItem_Tree";
            this.layoutControlItem_Tree.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Tree.TextToControlDistance = 0;
            this.layoutControlItem_Tree.TextVisible = false;
            // 
            // layoutControlItem_Details
            // 
            this.layoutControlItem_Details.Control = this.uDetails;
            this.layoutControlItem_Details.CustomizationFormText = "layoutControlItem_Details";
            this.layoutControlItem_Details.Location = new System.Drawing.Point(149, 0);
            this.layoutControlItem_Details.Name = "layoutControlItem_Details";
            this.layoutControlItem_Details.Size = new System.Drawing.Size(904, 624);
            this.layoutControlItem_Details.Text = "layoutControlItem_Details";
            this.layoutControlItem_Details.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Details.TextToControlDistance = 0;
            this.layoutControlItem_Details.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(144, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 624);
            // 
            // UCMainX1Details
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainX1Details";
            this.Size = new System.Drawing.Size(1080, 658);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Tree)).EndInit();
            this.groupControl_Tree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Tree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);
        }
        private IContainer components;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        private UCX1Details uDetails;
        private GroupControl groupControl_Tree;
        private UCFleetTree uFleetTree;
        private LayoutControlItem layoutControlItem_Tree;
        private LayoutControlItem layoutControlItem_Details;
        private SplitterItem splitterItem1;

        #endregion
    }
}
