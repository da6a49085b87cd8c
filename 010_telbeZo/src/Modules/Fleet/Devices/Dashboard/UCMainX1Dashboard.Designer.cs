namespace telbeZo.Modules.Fleet.Devices.Dashboard
{
    partial class UCMainX1Dashboard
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.uTotals = new UCX1DashboardTotals();
            this.layoutControlItemTotals = new DevExpress.XtraLayout.LayoutControlItem();
            this.uDevices = new UCX1DashboardList();
            this.layoutControlItemDevices = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDevices)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 63, 63);
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 598);
            this.panelBottom.Size = new System.Drawing.Size(1081, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1081, 35);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.uDevices);
            this.layoutControlMain.Controls.Add(this.uTotals);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1081, 563);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTotals,
            this.layoutControlItemDevices});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1081, 563);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // uTotals
            // 
            this.uTotals.Location = new System.Drawing.Point(7, 7);
            this.uTotals.Name = "uTotals";
            this.uTotals.Size = new System.Drawing.Size(206, 549);
            this.uTotals.TabIndex = 4;
            // 
            // layoutControlItemTotals
            // 
            this.layoutControlItemTotals.Control = this.uTotals;
            this.layoutControlItemTotals.CustomizationFormText = "layoutControlItemTotals";
            this.layoutControlItemTotals.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTotals.MaxSize = new System.Drawing.Size(210, 0);
            this.layoutControlItemTotals.MinSize = new System.Drawing.Size(210, 5);
            this.layoutControlItemTotals.Name = "layoutControlItemTotals";
            this.layoutControlItemTotals.Size = new System.Drawing.Size(210, 553);
            this.layoutControlItemTotals.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTotals.Text = "layoutControlItemTotals";
            this.layoutControlItemTotals.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTotals.TextToControlDistance = 0;
            this.layoutControlItemTotals.TextVisible = false;
            // 
            // uDevices
            // 
            this.uDevices.Location = new System.Drawing.Point(217, 7);
            this.uDevices.Name = "uDevices";
            this.uDevices.Size = new System.Drawing.Size(857, 549);
            this.uDevices.TabIndex = 5;
            // 
            // layoutControlItemDevices
            // 
            this.layoutControlItemDevices.Control = this.uDevices;
            this.layoutControlItemDevices.CustomizationFormText = "layoutControlItemDevices";
            this.layoutControlItemDevices.Location = new System.Drawing.Point(210, 0);
            this.layoutControlItemDevices.Name = "layoutControlItemDevices";
            this.layoutControlItemDevices.Size = new System.Drawing.Size(861, 553);
            this.layoutControlItemDevices.Text = "layoutControlItemDevices";
            this.layoutControlItemDevices.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemDevices.TextToControlDistance = 0;
            this.layoutControlItemDevices.TextVisible = false;
            // 
            // UCMainX1Dashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainX1Dashboard";
            this.Size = new System.Drawing.Size(1081, 648);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemDevices)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private UCX1DashboardList uDevices;
        private UCX1DashboardTotals uTotals;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTotals;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemDevices;
    }
}
