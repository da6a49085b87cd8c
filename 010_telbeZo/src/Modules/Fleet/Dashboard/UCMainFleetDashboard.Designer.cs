namespace telbeZo.Modules.Fleet.Dashboard
{
    partial class UCMainFleetDashboard
    {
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
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.uWebBrowser = new telbeZo.Common.WebBrowser.UCWebBrowser();
            this.tileControl = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemVehicles = new DevExpress.XtraEditors.TileItem();
            this.tileItemDrivers = new DevExpress.XtraEditors.TileItem();
            this.tileItemX1 = new DevExpress.XtraEditors.TileItem();
            this.tileItemD4 = new DevExpress.XtraEditors.TileItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTiles = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBrowser = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBrowser)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 610);
            this.panelBottom.Size = new System.Drawing.Size(1096, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1096, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.uWebBrowser);
            this.layoutControlMain.Controls.Add(this.tileControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1096, 580);
            this.layoutControlMain.TabIndex = 3;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // uWebBrowser
            // 
            this.uWebBrowser.Location = new System.Drawing.Point(197, 7);
            this.uWebBrowser.Name = "uWebBrowser";
            this.uWebBrowser.Size = new System.Drawing.Size(892, 566);
            this.uWebBrowser.TabIndex = 5;
            // 
            // tileControl
            // 
            this.tileControl.AllowDrag = false;
            this.tileControl.AllowDragTilesBetweenGroups = false;
            this.tileControl.AllowSelectedItem = true;
            this.tileControl.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Transparent;
            this.tileControl.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileControl.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControl.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tileControl.ColumnCount = 1;
            this.tileControl.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl.Groups.Add(this.tileGroup2);
            this.tileControl.ItemSize = 85;
            this.tileControl.Location = new System.Drawing.Point(7, 7);
            this.tileControl.MaxId = 7;
            this.tileControl.Name = "tileControl";
            this.tileControl.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControl.Padding = new System.Windows.Forms.Padding(0);
            this.tileControl.RowCount = 2;
            this.tileControl.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.tileControl.Size = new System.Drawing.Size(186, 566);
            this.tileControl.TabIndex = 4;
            this.tileControl.Text = "Dashboard";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItemVehicles);
            this.tileGroup2.Items.Add(this.tileItemDrivers);
            this.tileGroup2.Items.Add(this.tileItemX1);
            this.tileGroup2.Items.Add(this.tileItemD4);
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = "Dashboard";
            // 
            // tileItemVehicles
            // 
            tileItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement1.Appearance.Normal.Options.UseFont = true;
            tileItemElement1.Image = global::telbeZo.Properties.Resources.sub_section_fleet_vehicles;
            tileItemElement1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement1.Text = "Vehicles";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement2.Text = "All: 0";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement3.Text = "Overdue: 0";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement3.TextLocation = new System.Drawing.Point(0, 15);
            this.tileItemVehicles.Elements.Add(tileItemElement1);
            this.tileItemVehicles.Elements.Add(tileItemElement2);
            this.tileItemVehicles.Elements.Add(tileItemElement3);
            this.tileItemVehicles.Id = 0;
            this.tileItemVehicles.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemVehicles.Name = "tileItemVehicles";
            // 
            // tileItemDrivers
            // 
            this.tileItemDrivers.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(56)))), ((int)(((byte)(179)))));
            this.tileItemDrivers.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement4.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement4.Appearance.Normal.Options.UseFont = true;
            tileItemElement4.Image = global::telbeZo.Properties.Resources.sub_section_fleet_personnel;
            tileItemElement4.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement4.Text = "Personnel";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement5.Text = "All: 0";
            tileItemElement6.Text = "Drivers: 0";
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement6.TextLocation = new System.Drawing.Point(0, 15);
            this.tileItemDrivers.Elements.Add(tileItemElement4);
            this.tileItemDrivers.Elements.Add(tileItemElement5);
            this.tileItemDrivers.Elements.Add(tileItemElement6);
            this.tileItemDrivers.Id = 3;
            this.tileItemDrivers.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemDrivers.Name = "tileItemDrivers";
            // 
            // tileItemX1
            // 
            this.tileItemX1.AppearanceItem.Normal.BackColor = System.Drawing.Color.Olive;
            this.tileItemX1.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement7.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement7.Appearance.Normal.Options.UseFont = true;
            tileItemElement7.Image = global::telbeZo.Properties.Resources.sub_section_fleet_x;
            tileItemElement7.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement7.Text = "X Devices";
            tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement8.Text = "All: 0";
            tileItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement9.Text = "Unassigned: 0";
            tileItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement9.TextLocation = new System.Drawing.Point(0, 15);
            this.tileItemX1.Elements.Add(tileItemElement7);
            this.tileItemX1.Elements.Add(tileItemElement8);
            this.tileItemX1.Elements.Add(tileItemElement9);
            this.tileItemX1.Id = 4;
            this.tileItemX1.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemX1.Name = "tileItemX1";
            // 
            // tileItemD4
            // 
            this.tileItemD4.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tileItemD4.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement10.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement10.Appearance.Normal.Options.UseFont = true;
            tileItemElement10.Image = global::telbeZo.Properties.Resources.sub_section_fleet_d4;
            tileItemElement10.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement10.Text = "D4 Devices";
            tileItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement11.Text = "All: 0";
            tileItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement12.Text = "Unassigned: 0";
            tileItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement12.TextLocation = new System.Drawing.Point(0, 15);
            this.tileItemD4.Elements.Add(tileItemElement10);
            this.tileItemD4.Elements.Add(tileItemElement11);
            this.tileItemD4.Elements.Add(tileItemElement12);
            this.tileItemD4.Id = 5;
            this.tileItemD4.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemD4.Name = "tileItemD4";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTiles,
            this.layoutControlItemBrowser});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1096, 580);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItemTiles
            // 
            this.layoutControlItemTiles.Control = this.tileControl;
            this.layoutControlItemTiles.CustomizationFormText = "layoutControlItemTiles";
            this.layoutControlItemTiles.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTiles.MaxSize = new System.Drawing.Size(190, 0);
            this.layoutControlItemTiles.MinSize = new System.Drawing.Size(190, 24);
            this.layoutControlItemTiles.Name = "layoutControlItemTiles";
            this.layoutControlItemTiles.Size = new System.Drawing.Size(190, 570);
            this.layoutControlItemTiles.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTiles.Text = "layoutControlItemTiles";
            this.layoutControlItemTiles.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTiles.TextToControlDistance = 0;
            this.layoutControlItemTiles.TextVisible = false;
            // 
            // layoutControlItemBrowser
            // 
            this.layoutControlItemBrowser.Control = this.uWebBrowser;
            this.layoutControlItemBrowser.CustomizationFormText = "layoutControlItemBrowser";
            this.layoutControlItemBrowser.Location = new System.Drawing.Point(190, 0);
            this.layoutControlItemBrowser.Name = "layoutControlItemBrowser";
            this.layoutControlItemBrowser.Size = new System.Drawing.Size(896, 570);
            this.layoutControlItemBrowser.Text = "layoutControlItemBrowser";
            this.layoutControlItemBrowser.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBrowser.TextToControlDistance = 0;
            this.layoutControlItemBrowser.TextVisible = false;
            // 
            // UCMainFleetDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainFleetDashboard";
            this.Size = new System.Drawing.Size(1096, 660);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBrowser)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.TileControl tileControl;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileItemVehicles;
        private DevExpress.XtraEditors.TileItem tileItemDrivers;
        private DevExpress.XtraEditors.TileItem tileItemX1;
        private DevExpress.XtraEditors.TileItem tileItemD4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTiles;
        private Common.WebBrowser.UCWebBrowser uWebBrowser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBrowser;
    }
}
