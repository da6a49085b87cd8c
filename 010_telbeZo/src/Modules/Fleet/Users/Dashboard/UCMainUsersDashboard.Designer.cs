namespace telbeZo.Modules.Fleet.Users.Dashboard
{
    partial class UCMainUsersDashboard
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
            this.uUsers = new telbeZo.Modules.Fleet.Users.Dashboard.UCUsersDashboardList();
            this.uTotals = new telbeZo.Modules.Fleet.Users.Dashboard.UCUsersDashboardTotals();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTotals = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemUsers = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUsers)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 516);
            this.panelBottom.Size = new System.Drawing.Size(956, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(956, 35);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.uUsers);
            this.layoutControlMain.Controls.Add(this.uTotals);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(956, 481);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // uUsers
            // 
            this.uUsers.Location = new System.Drawing.Point(217, 7);
            this.uUsers.Name = "uUsers";
            this.uUsers.Size = new System.Drawing.Size(732, 467);
            this.uUsers.TabIndex = 5;
            // 
            // uTotals
            // 
            this.uTotals.Location = new System.Drawing.Point(7, 7);
            this.uTotals.Name = "uTotals";
            this.uTotals.Size = new System.Drawing.Size(206, 467);
            this.uTotals.TabIndex = 4;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTotals,
            this.layoutControlItemUsers});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(956, 481);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItemTotals
            // 
            this.layoutControlItemTotals.Control = this.uTotals;
            this.layoutControlItemTotals.CustomizationFormText = "layoutControlItemTotals";
            this.layoutControlItemTotals.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTotals.MaxSize = new System.Drawing.Size(210, 0);
            this.layoutControlItemTotals.MinSize = new System.Drawing.Size(210, 5);
            this.layoutControlItemTotals.Name = "layoutControlItemTotals";
            this.layoutControlItemTotals.Size = new System.Drawing.Size(210, 471);
            this.layoutControlItemTotals.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTotals.Text = "layoutControlItemTotals";
            this.layoutControlItemTotals.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTotals.TextToControlDistance = 0;
            this.layoutControlItemTotals.TextVisible = false;
            // 
            // layoutControlItemUsers
            // 
            this.layoutControlItemUsers.Control = this.uUsers;
            this.layoutControlItemUsers.CustomizationFormText = "layoutControlItemUsers";
            this.layoutControlItemUsers.Location = new System.Drawing.Point(210, 0);
            this.layoutControlItemUsers.Name = "layoutControlItemUsers";
            this.layoutControlItemUsers.Size = new System.Drawing.Size(736, 471);
            this.layoutControlItemUsers.Text = "layoutControlItemUsers";
            this.layoutControlItemUsers.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemUsers.TextToControlDistance = 0;
            this.layoutControlItemUsers.TextVisible = false;
            // 
            // UCMainUsersDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainUsersDashboard";
            this.Size = new System.Drawing.Size(956, 566);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTotals)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemUsers)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private UCUsersDashboardTotals uTotals;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTotals;
        private UCUsersDashboardList uUsers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemUsers;

    }
}
