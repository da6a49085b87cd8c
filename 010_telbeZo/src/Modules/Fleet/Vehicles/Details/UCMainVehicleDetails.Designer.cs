using telbeZo.Common.FleetTree;

namespace telbeZo.Modules.Fleet.Vehicles.Details
{
    partial class UCMainVehicleDetails
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.groupControl_Tree = new DevExpress.XtraEditors.GroupControl();
            this.uFleetTree = new telbeZo.Common.FleetTree.UCFleetTree();
            this.uDetails = new telbeZo.Modules.Fleet.Vehicles.Details.UCVehicleDetails();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_Details = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem_Tree = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Tree)).BeginInit();
            this.groupControl_Tree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Details)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Tree)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 626);
            this.panelBottom.Size = new System.Drawing.Size(1263, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1263, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.groupControl_Tree);
            this.layoutControlMain.Controls.Add(this.uDetails);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2884, 253, 250, 350);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1263, 596);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // groupControl_Tree
            // 
            this.groupControl_Tree.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Tree.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Tree.Controls.Add(this.uFleetTree);
            this.groupControl_Tree.Location = new System.Drawing.Point(7, -257);
            this.groupControl_Tree.Name = "groupControl_Tree";
            this.groupControl_Tree.Size = new System.Drawing.Size(296, 846);
            this.groupControl_Tree.TabIndex = 6;
            this.groupControl_Tree.Text = "Organizational Tree";
            // 
            // uFleetTree
            // 
            this.uFleetTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uFleetTree.Location = new System.Drawing.Point(2, 21);
            this.uFleetTree.Name = "uFleetTree";
            this.uFleetTree.Size = new System.Drawing.Size(292, 823);
            this.uFleetTree.TabIndex = 0;
            // 
            // uDetails
            // 
            this.uDetails.Location = new System.Drawing.Point(310, -259);
            this.uDetails.Name = "uDetails";
            this.uDetails.Size = new System.Drawing.Size(931, 850);
            this.uDetails.TabIndex = 5;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "Root";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Details,
            this.splitterItem1,
            this.layoutControlItem_Tree});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, -264);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1246, 860);
            this.layoutControlGroupMain.Text = "Root";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_Details
            // 
            this.layoutControlItem_Details.Control = this.uDetails;
            this.layoutControlItem_Details.CustomizationFormText = "layoutControlItem_Details";
            this.layoutControlItem_Details.Location = new System.Drawing.Point(305, 0);
            this.layoutControlItem_Details.Name = "layoutControlItem_Details";
            this.layoutControlItem_Details.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlItem_Details.Size = new System.Drawing.Size(931, 850);
            this.layoutControlItem_Details.Text = "layoutControlItem_Details";
            this.layoutControlItem_Details.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Details.TextToControlDistance = 0;
            this.layoutControlItem_Details.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(300, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 850);
            // 
            // layoutControlItem_Tree
            // 
            this.layoutControlItem_Tree.Control = this.groupControl_Tree;
            this.layoutControlItem_Tree.CustomizationFormText = "layoutControlItem_Tree";
            this.layoutControlItem_Tree.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Tree.Name = "layoutControlItem_Tree";
            this.layoutControlItem_Tree.Size = new System.Drawing.Size(300, 850);
            this.layoutControlItem_Tree.Text = "layoutControlItem_Tree";
            this.layoutControlItem_Tree.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Tree.TextToControlDistance = 0;
            this.layoutControlItem_Tree.TextVisible = false;
            // 
            // UCMainVehicleDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainVehicleDetails";
            this.Size = new System.Drawing.Size(1263, 676);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Tree)).EndInit();
            this.groupControl_Tree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Details)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Tree)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private UCVehicleDetails uDetails;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Details;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private DevExpress.XtraEditors.GroupControl groupControl_Tree;
        private UCFleetTree uFleetTree;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Tree;
    }
}
