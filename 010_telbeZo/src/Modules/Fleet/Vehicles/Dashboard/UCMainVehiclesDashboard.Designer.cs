namespace telbeZo.Modules.Fleet.Vehicles.Dashboard
{
    partial class UCMainVehiclesDashboard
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
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.uTotals = new telbeZo.Modules.Fleet.Vehicles.Dashboard.UCVehiclesDashboardTotals();
            this.layoutControlItemTotals = new DevExpress.XtraLayout.LayoutControlItem();
            this.uVehicles = new telbeZo.Modules.Fleet.Vehicles.Dashboard.UCVehiclesDashboardList();
            this.layoutControlItemVehicles = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVehicles)).BeginInit();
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
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.uVehicles);
            this.layoutControlMain.Controls.Add(this.uTotals);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(956, 447);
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
            this.layoutControlItemVehicles});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(956, 447);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // uTotals
            // 
            this.uTotals.Location = new System.Drawing.Point(7, 7);
            this.uTotals.Name = "uTotals";
            this.uTotals.Size = new System.Drawing.Size(206, 433);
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
            this.layoutControlItemTotals.Size = new System.Drawing.Size(210, 437);
            this.layoutControlItemTotals.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTotals.Text = "layoutControlItemTotals";
            this.layoutControlItemTotals.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTotals.TextToControlDistance = 0;
            this.layoutControlItemTotals.TextVisible = false;
            // 
            // uVehicles
            // 
            this.uVehicles.Location = new System.Drawing.Point(217, 7);
            this.uVehicles.Name = "uVehicles";
            this.uVehicles.Size = new System.Drawing.Size(732, 433);
            this.uVehicles.TabIndex = 5;
            // 
            // layoutControlItemVehicles
            // 
            this.layoutControlItemVehicles.Control = this.uVehicles;
            this.layoutControlItemVehicles.CustomizationFormText = "layoutControlItemVehicles";
            this.layoutControlItemVehicles.Location = new System.Drawing.Point(210, 0);
            this.layoutControlItemVehicles.Name = "layoutControlItemVehicles";
            this.layoutControlItemVehicles.Size = new System.Drawing.Size(736, 437);
            this.layoutControlItemVehicles.Text = "layoutControlItemVehicles";
            this.layoutControlItemVehicles.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVehicles.TextToControlDistance = 0;
            this.layoutControlItemVehicles.TextVisible = false;
            // 
            // UCMainVehiclesDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainVehiclesDashboard";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVehicles)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private UCVehiclesDashboardList uVehicles;
        private UCVehiclesDashboardTotals uTotals;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTotals;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVehicles;
    }
}
