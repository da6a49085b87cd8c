namespace telbeZo.Modules.Settings.Devices.Config
{
    partial class UCMainDevicesConfig
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.uConfig = new telbeZo.Modules.Settings.Devices.Base.UCConfigAll();
            this.uDevicesList = new UCDevicesConfigList();
            this.uFleetTree = new telbeZo.Common.FleetTree.UCFleetTree();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_Tree = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            this.layoutControlItem_DevicesList = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Config = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem2 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Tree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DevicesList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Config)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 635);
            this.panelBottom.Size = new System.Drawing.Size(1049, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1049, 35);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.uConfig);
            this.layoutControlMain.Controls.Add(this.uDevicesList);
            this.layoutControlMain.Controls.Add(this.uFleetTree);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(3117, 405, 250, 350);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1049, 600);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // uConfig
            // 
            this.uConfig.Location = new System.Drawing.Point(245, 467);
            this.uConfig.Name = "uConfig";
            this.uConfig.Size = new System.Drawing.Size(797, 126);
            this.uConfig.TabIndex = 6;
            // 
            // uDevicesList
            // 
            this.uDevicesList.Location = new System.Drawing.Point(245, 7);
            this.uDevicesList.Name = "uDevicesList";
            this.uDevicesList.Size = new System.Drawing.Size(797, 451);
            this.uDevicesList.TabIndex = 5;
            // 
            // uFleetTree
            // 
            this.uFleetTree.Location = new System.Drawing.Point(7, 7);
            this.uFleetTree.Name = "uFleetTree";
            this.uFleetTree.Size = new System.Drawing.Size(229, 586);
            this.uFleetTree.TabIndex = 4;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "Root";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Tree,
            this.splitterItem1,
            this.layoutControlItem_DevicesList,
            this.layoutControlItem_Config,
            this.splitterItem2});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1049, 600);
            this.layoutControlGroupMain.Text = "Root";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_Tree
            // 
            this.layoutControlItem_Tree.Control = this.uFleetTree;
            this.layoutControlItem_Tree.CustomizationFormText = "layoutControlItem_Tree";
            this.layoutControlItem_Tree.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Tree.Name = "layoutControlItem_Tree";
            this.layoutControlItem_Tree.Size = new System.Drawing.Size(233, 590);
            this.layoutControlItem_Tree.Text = "layoutControlItem_Tree";
            this.layoutControlItem_Tree.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Tree.TextToControlDistance = 0;
            this.layoutControlItem_Tree.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.CustomizationFormText = "splitterItem1";
            this.splitterItem1.Location = new System.Drawing.Point(233, 0);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(5, 590);
            // 
            // layoutControlItem_DevicesList
            // 
            this.layoutControlItem_DevicesList.Control = this.uDevicesList;
            this.layoutControlItem_DevicesList.CustomizationFormText = "layoutControlItem_DevicesList";
            this.layoutControlItem_DevicesList.Location = new System.Drawing.Point(238, 0);
            this.layoutControlItem_DevicesList.Name = "layoutControlItem_DevicesList";
            this.layoutControlItem_DevicesList.Size = new System.Drawing.Size(801, 455);
            this.layoutControlItem_DevicesList.Text = "layoutControlItem_DevicesList";
            this.layoutControlItem_DevicesList.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_DevicesList.TextToControlDistance = 0;
            this.layoutControlItem_DevicesList.TextVisible = false;
            // 
            // layoutControlItem_Config
            // 
            this.layoutControlItem_Config.Control = this.uConfig;
            this.layoutControlItem_Config.CustomizationFormText = "layoutControlItem_Config";
            this.layoutControlItem_Config.Location = new System.Drawing.Point(238, 460);
            this.layoutControlItem_Config.Name = "layoutControlItem_Config";
            this.layoutControlItem_Config.Size = new System.Drawing.Size(801, 130);
            this.layoutControlItem_Config.Text = "layoutControlItem_Config";
            this.layoutControlItem_Config.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Config.TextToControlDistance = 0;
            this.layoutControlItem_Config.TextVisible = false;
            // 
            // splitterItem2
            // 
            this.splitterItem2.AllowHotTrack = true;
            this.splitterItem2.CustomizationFormText = "splitterItem2";
            this.splitterItem2.Location = new System.Drawing.Point(238, 455);
            this.splitterItem2.Name = "splitterItem2";
            this.splitterItem2.Size = new System.Drawing.Size(801, 5);
            // 
            // UCMainDevicesConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainDevicesConfig";
            this.Size = new System.Drawing.Size(1049, 685);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Tree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DevicesList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Config)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private telbeZo.Common.FleetTree.UCFleetTree uFleetTree;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Tree;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
        private UCDevicesConfigList uDevicesList;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DevicesList;
        private telbeZo.Modules.Settings.Devices.Base.UCConfigAll uConfig;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Config;
        private DevExpress.XtraLayout.SplitterItem splitterItem2;
    }
}
