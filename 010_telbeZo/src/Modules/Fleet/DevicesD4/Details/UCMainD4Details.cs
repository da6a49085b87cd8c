/*
 * Shows one device's details next to an organizational tree of devices. Both parts use one
 * DeviceDetailsModel, which the base constructor creates and which is also handed to the details
 * control. Clicking a tree node stores that node's ID and name in the model's load parameters and
 * reloads the screen. The model sends tree rows back through its OnRefreshTreeList event, and
 * those rows fill the tree. Each load's result enables or disables the bottom panel's Export/Print
 * and Attachments buttons. The event handler added in the constructor is removed again in
 * OnDisposing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using DevExpress.XtraEditors;
using telbeZo.Common.FleetTree;
using telbeZo.Common;
using telbeZo.Models.Fleet.DevicesD4.Details;
using System.Windows.Forms;

namespace telbeZo.Modules.Fleet.DevicesD4.Details
{
    public class UCMainD4Details : UCStandard
    {
        private DeviceDetailsModel model;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private UCD4Details uDetails;
        private DevExpress.XtraEditors.GroupControl groupControl_Tree;
        private UCFleetTree uFleetTree;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Details;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Tree;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;

        public UCMainD4Details()
            : base(() => UCBase.CreateModel<DeviceDetailsModel>())
        {
            InitializeComponent();
            Caption = "Details";

            model = this.GetModel<DeviceDetailsModel>();
            // OnDisposing removes this handler with a matching delegate, so the model stops
            // calling RefreshTreeList once the control goes away.
            model.OnRefreshTreeList += new DeviceDetailsModel.OnRefreshTreeListHandler(RefreshTreeList);

            uFleetTree.ShowColumns = false;
            uFleetTree.SetCompanyName = MainSettings.CompanyName;
            uFleetTree.SetFleetType = FleetType.Devices;

            // The node's fleetID and fleetName go into deviceID and serialNumber before LoadData
            // runs. The caption and the following load therefore see the clicked device.
            uFleetTree.OnClickFleet += (object sender, TreeEventArgs args) => {
                model.loadParams.deviceID = args.fleetID;
                model.loadParams.serialNumber = args.fleetName;
                this.LoadData();
            };

            // Shares this screen's model instance, so the details control reads the same data that
            // LoadDataAsync fills.
            uDetails.BaseModel = model;
        }

        /// <summary>
        /// After the await, execution continues on the UI thread, so the details control and bottom
        /// panel can be changed safely once the load completes.
        /// </summary>
        protected override async void LoadData()
        {
            this.Caption = "Details for " + model.loadParams.serialNumber;

            WaitManager.ShowForm();
            bool success = await model.LoadDataAsync(null);
            // The details are refreshed whether or not the load succeeded. Only the bottom buttons
            // depend on the result.
            uDetails.LoadData();
            if (success)
                panelBottom.EnableAll();
            else
                panelBottom.DisableAll();

            WaitManager.CloseForm();
        }

        protected internal override void OnTransitionCompleted()
        {
            base.OnTransitionCompleted();
            // Focuses the tree node whose ID matches the current deviceID, then widens the tree
            // item from its designer width of 195 to 300.
            uFleetTree.SetTreeFocus(model.loadParams.deviceID, FleetEntityType.Fleet);
            this.layoutControlItem_Tree.Width = 300;
        }

        protected override void OnDisposing()
        {
            model.OnRefreshTreeList -= new DeviceDetailsModel.OnRefreshTreeListHandler(RefreshTreeList);
            base.OnDisposing();
        }

        void RefreshTreeList(EnumerableRowCollection<DataRow> TreeSource)
        {
            // The rows come from the model's event.
            uFleetTree.FillTreeList(TreeSource);
        }

        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> listButtons = new List<ButtonInfo>();
            // Both handlers ignore their arguments and just forward the tile click to the matching
            // model action.
            listButtons.Add(new ButtonInfo() { Text = "Export/Print", Name = "BtnPrint", MouseEventHandler = delegate (object s, TileItemEventArgs e) { this.model.LaunchExportPrint(); } });
            listButtons.Add(new ButtonInfo() { Text = "Attachments", Name = "BtnAttachments", MouseEventHandler = delegate (object s, TileItemEventArgs e) { this.model.LaunchAttachments(); } });
            panelBottom.InitializePanel(listButtons);
        }

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupControl_Tree = new DevExpress.XtraEditors.GroupControl();
            this.layoutControlItem_Tree = new DevExpress.XtraLayout.LayoutControlItem();
            this.uDetails = new telbeZo.Modules.Fleet.DevicesD4.Details.UCD4Details();
            this.layoutControlItem_Details = new DevExpress.XtraLayout.LayoutControlItem();
            this.uFleetTree = new telbeZo.Common.FleetTree.UCFleetTree();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Tree)).BeginInit();
            this.groupControl_Tree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Tree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 599);
            this.panelBottom.Size = new System.Drawing.Size(1078, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1078, 35);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.uDetails);
            this.layoutControlMain.Controls.Add(this.groupControl_Tree);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2762, 370, 250, 350);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1078, 564);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "Root";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Details,
            this.layoutControlItem_Tree,
            this.splitterItem1});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1078, 564);
            this.layoutControlGroupMain.Text = "Root";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // groupControl_Tree
            // 
            this.groupControl_Tree.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Tree.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Tree.Controls.Add(this.uFleetTree);
            this.groupControl_Tree.Location = new System.Drawing.Point(7, 7);
            this.groupControl_Tree.Name = "groupControl_Tree";
            this.groupControl_Tree.Size = new System.Drawing.Size(191, 550);
            this.groupControl_Tree.TabIndex = 4;
            this.groupControl_Tree.Text = "Organizational Tree";
            // 
            // layoutControlItem_Tree
            // 
            this.layoutControlItem_Tree.Control = this.groupControl_Tree;
            this.layoutControlItem_Tree.CustomizationFormText = "layoutControlItem_Tree";
            this.layoutControlItem_Tree.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Tree.Name = "layoutControlItem_Tree";
            this.layoutControlItem_Tree.Size = new System.Drawing.Size(195, 554);
            this.layoutControlItem_Tree.Text = "layoutControlItem_Tree";
            this.layoutControlItem_Tree.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Tree.TextToControlDistance = 0;
            this.layoutControlItem_Tree.TextVisible = false;
            // 
            // uDetails
            // 
            this.uDetails.Location = new System.Drawing.Point(207, 7);
            this.uDetails.Name = "uDetails";
            this.uDetails.Size = new System.Drawing.Size(864, 550);
            this.uDetails.TabIndex = 5;
            // 
            // layoutControlItem_Details
            // 
            this.layoutControlItem_Details.Control = this.uDetails;
            this.layoutControlItem_Details.CustomizationFormText = "layoutControlItem_Details";
            this.layoutControlItem_Details.Location = new System.Drawing.Point(200, 0);
            this.layoutControlItem_Details.Name = "layoutControlItem_Details";
            this.layoutControlItem_Details.Size = new System.Drawing.Size(868, 554);
            this.layoutControlItem_Details.Text = "layoutControlItem_Details";
            this.layoutControlItem_Details.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Details.TextToControlDistance = 0;
            this.layoutControlItem_Details.TextVisible = false;
            // 
            // uFleetTree
            // 
            this.uFleetTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uFleetTree.Location = new System.Drawing.Point(2, 21);
            this.uFleetTree.Name = "uFleetTree";
            this.uFleetTree.Size = new System.Drawing.Size(187, 527);
            this.uFleetTree.TabIndex = 0;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(195, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 554);
            // 
            // UCMainD4Details
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainD4Details";
            this.Size = new System.Drawing.Size(1078, 649);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Tree)).EndInit();
            this.groupControl_Tree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Tree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
