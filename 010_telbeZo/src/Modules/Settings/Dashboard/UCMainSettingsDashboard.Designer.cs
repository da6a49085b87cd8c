namespace telbeZo.Modules.Settings.Dashboard
{
    partial class UCMainSettingsDashboard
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
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement11 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement12 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement13 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement14 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement15 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement16 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement17 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement18 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement19 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement20 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement23 = new DevExpress.XtraEditors.TileItemElement();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.uWebBrowser = new telbeZo.Common.WebBrowser.UCWebBrowser();
            this.tileControlRight = new DevExpress.XtraEditors.TileControl();
            this.tileGroup1 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemMySettings = new DevExpress.XtraEditors.TileItem();
            this.tileItemAdminSettings = new DevExpress.XtraEditors.TileItem();
            this.tileItemLoginHistory = new DevExpress.XtraEditors.TileItem();
            this.tileItemBrivedorSettings = new DevExpress.XtraEditors.TileItem();
            this.tileControlLeft = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemTransferVehicles = new DevExpress.XtraEditors.TileItem();
            this.tileItemTransferDevices = new DevExpress.XtraEditors.TileItem();
            this.tileItemConfigDevices = new DevExpress.XtraEditors.TileItem();
            this.tileItemRoutersSettings = new DevExpress.XtraEditors.TileItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTilesLeft = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBrowser = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemTilesRight = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTilesLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBrowser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTilesRight)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 607);
            this.panelBottom.Size = new System.Drawing.Size(1044, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1044, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.uWebBrowser);
            this.layoutControlMain.Controls.Add(this.tileControlRight);
            this.layoutControlMain.Controls.Add(this.tileControlLeft);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1044, 577);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // uWebBrowser
            // 
            this.uWebBrowser.Location = new System.Drawing.Point(197, 7);
            this.uWebBrowser.Name = "uWebBrowser";
            this.uWebBrowser.Size = new System.Drawing.Size(650, 563);
            this.uWebBrowser.TabIndex = 7;
            // 
            // tileControlRight
            // 
            this.tileControlRight.AllowDrag = false;
            this.tileControlRight.AllowDragTilesBetweenGroups = false;
            this.tileControlRight.AllowSelectedItem = true;
            this.tileControlRight.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Transparent;
            this.tileControlRight.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileControlRight.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlRight.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tileControlRight.ColumnCount = 1;
            this.tileControlRight.DragSize = new System.Drawing.Size(0, 0);
            this.tileControlRight.Groups.Add(this.tileGroup1);
            this.tileControlRight.ItemSize = 85;
            this.tileControlRight.Location = new System.Drawing.Point(851, 7);
            this.tileControlRight.MaxId = 7;
            this.tileControlRight.Name = "tileControlRight";
            this.tileControlRight.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlRight.Padding = new System.Windows.Forms.Padding(0);
            this.tileControlRight.RowCount = 2;
            this.tileControlRight.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.tileControlRight.Size = new System.Drawing.Size(186, 563);
            this.tileControlRight.TabIndex = 6;
            this.tileControlRight.Text = "Dashboard";
            // 
            // tileGroup1
            // 
            this.tileGroup1.Items.Add(this.tileItemMySettings);
            this.tileGroup1.Items.Add(this.tileItemAdminSettings);
            this.tileGroup1.Items.Add(this.tileItemLoginHistory);
            this.tileGroup1.Items.Add(this.tileItemBrivedorSettings);
            this.tileGroup1.Name = "tileGroup1";
            this.tileGroup1.Text = "Dashboard";
            // 
            // tileItemMySettings
            // 
            tileItemElement9.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement9.Appearance.Normal.Options.UseFont = true;
            tileItemElement9.Image = global::telbeZo.Properties.Resources.sub_section_settings_my;
            tileItemElement9.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement9.ImageBorderColor = System.Drawing.Color.Empty;
            tileItemElement9.Text = "My Settings";
            tileItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.tileItemMySettings.Elements.Add(tileItemElement9);
            this.tileItemMySettings.Id = 0;
            this.tileItemMySettings.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemMySettings.Name = "tileItemMySettings";
            // 
            // tileItemAdminSettings
            // 
            this.tileItemAdminSettings.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(56)))), ((int)(((byte)(179)))));
            this.tileItemAdminSettings.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement10.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement10.Appearance.Normal.Options.UseFont = true;
            tileItemElement10.Image = global::telbeZo.Properties.Resources.sub_section_settings_admin;
            tileItemElement10.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement10.ImageBorderColor = System.Drawing.Color.Empty;
            tileItemElement10.Text = "Admin Settings";
            tileItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement11.ImageBorderColor = System.Drawing.Color.Empty;
            tileItemElement11.Text = "Free Space: 0 GB";
            tileItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement12.ImageBorderColor = System.Drawing.Color.Empty;
            tileItemElement12.Text = "Wi-Fi Service (ON)";
            tileItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement12.TextLocation = new System.Drawing.Point(0, 15);
            tileItemElement13.ImageBorderColor = System.Drawing.Color.Empty;
            tileItemElement13.Text = "Backup Events (ON)";
            tileItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement13.TextLocation = new System.Drawing.Point(0, 30);
            this.tileItemAdminSettings.Elements.Add(tileItemElement10);
            this.tileItemAdminSettings.Elements.Add(tileItemElement11);
            this.tileItemAdminSettings.Elements.Add(tileItemElement12);
            this.tileItemAdminSettings.Elements.Add(tileItemElement13);
            this.tileItemAdminSettings.Id = 3;
            this.tileItemAdminSettings.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemAdminSettings.Name = "tileItemAdminSettings";
            // 
            // tileItemLoginHistory
            // 
            this.tileItemLoginHistory.AppearanceItem.Normal.BackColor = System.Drawing.Color.Olive;
            this.tileItemLoginHistory.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement14.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement14.Appearance.Normal.Options.UseFont = true;
            tileItemElement14.Image = global::telbeZo.Properties.Resources.sub_section_settings_login;
            tileItemElement14.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement14.ImageBorderColor = System.Drawing.Color.Empty;
            tileItemElement14.Text = "Login History";
            tileItemElement14.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.tileItemLoginHistory.Elements.Add(tileItemElement14);
            this.tileItemLoginHistory.Id = 4;
            this.tileItemLoginHistory.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemLoginHistory.Name = "tileItemLoginHistory";
            // 
            // tileItemBrivedorSettings
            // 
            this.tileItemBrivedorSettings.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tileItemBrivedorSettings.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement15.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement15.Appearance.Normal.Options.UseFont = true;
            tileItemElement15.Image = global::telbeZo.Properties.Resources.sub_section_settings_brivedor;
            tileItemElement15.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement15.ImageBorderColor = System.Drawing.Color.Empty;
            tileItemElement15.Text = "Brivedor Settings";
            tileItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.tileItemBrivedorSettings.Elements.Add(tileItemElement15);
            this.tileItemBrivedorSettings.Id = 5;
            this.tileItemBrivedorSettings.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemBrivedorSettings.Name = "tileItemBrivedorSettings";
            // 
            // tileControlLeft
            // 
            this.tileControlLeft.AllowDrag = false;
            this.tileControlLeft.AllowDragTilesBetweenGroups = false;
            this.tileControlLeft.AllowSelectedItem = true;
            this.tileControlLeft.AppearanceItem.Normal.BorderColor = System.Drawing.Color.Transparent;
            this.tileControlLeft.AppearanceItem.Normal.ForeColor = System.Drawing.Color.White;
            this.tileControlLeft.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlLeft.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileControlLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.tileControlLeft.ColumnCount = 1;
            this.tileControlLeft.DragSize = new System.Drawing.Size(0, 0);
            this.tileControlLeft.Groups.Add(this.tileGroup2);
            this.tileControlLeft.ItemSize = 85;
            this.tileControlLeft.Location = new System.Drawing.Point(7, 7);
            this.tileControlLeft.MaxId = 7;
            this.tileControlLeft.Name = "tileControlLeft";
            this.tileControlLeft.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileControlLeft.Padding = new System.Windows.Forms.Padding(0);
            this.tileControlLeft.RowCount = 2;
            this.tileControlLeft.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(150)))), ((int)(((byte)(150)))));
            this.tileControlLeft.Size = new System.Drawing.Size(186, 563);
            this.tileControlLeft.TabIndex = 5;
            this.tileControlLeft.Text = "Dashboard";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItemTransferVehicles);
            this.tileGroup2.Items.Add(this.tileItemTransferDevices);
            this.tileGroup2.Items.Add(this.tileItemConfigDevices);
            this.tileGroup2.Items.Add(this.tileItemRoutersSettings);
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = "Dashboard";
            // 
            // tileItemTransferVehicles
            // 
            tileItemElement16.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement16.Appearance.Normal.Options.UseFont = true;
            tileItemElement16.Image = global::telbeZo.Properties.Resources.sub_section_settings_transfer_vehicles;
            tileItemElement16.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement16.ImageBorderColor = System.Drawing.Color.Empty;
            tileItemElement16.Text = "Transfer Activities";
            tileItemElement16.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement17.ImageBorderColor = System.Drawing.Color.Empty;
            tileItemElement17.Text = "Today: 0 vehicles";
            tileItemElement18.ImageBorderColor = System.Drawing.Color.Empty;
            tileItemElement18.Text = "Last Week: 0 vehicles";
            tileItemElement18.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement18.TextLocation = new System.Drawing.Point(0, 15);
            this.tileItemTransferVehicles.Elements.Add(tileItemElement16);
            this.tileItemTransferVehicles.Elements.Add(tileItemElement17);
            this.tileItemTransferVehicles.Elements.Add(tileItemElement18);
            this.tileItemTransferVehicles.Id = 0;
            this.tileItemTransferVehicles.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemTransferVehicles.Name = "tileItemTransferVehicles";
            // 
            // tileItemTransferDevices
            // 
            this.tileItemTransferDevices.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(56)))), ((int)(((byte)(179)))));
            this.tileItemTransferDevices.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement19.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement19.Appearance.Normal.Options.UseFont = true;
            tileItemElement19.Image = global::telbeZo.Properties.Resources.sub_section_settings_transfer_devices;
            tileItemElement19.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement19.ImageBorderColor = System.Drawing.Color.Empty;
            tileItemElement19.Text = "Transfer Activities";
            tileItemElement19.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement20.ImageBorderColor = System.Drawing.Color.Empty;
            tileItemElement20.Text = "Today: 0 devices";
            tileItemElement21.ImageBorderColor = System.Drawing.Color.Empty;
            tileItemElement21.Text = "Last Week: 0 devices";
            tileItemElement21.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement21.TextLocation = new System.Drawing.Point(0, 15);
            this.tileItemTransferDevices.Elements.Add(tileItemElement19);
            this.tileItemTransferDevices.Elements.Add(tileItemElement20);
            this.tileItemTransferDevices.Elements.Add(tileItemElement21);
            this.tileItemTransferDevices.Id = 3;
            this.tileItemTransferDevices.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemTransferDevices.Name = "tileItemTransferDevices";
            // 
            // tileItemConfigDevices
            // 
            this.tileItemConfigDevices.AppearanceItem.Normal.BackColor = System.Drawing.Color.Olive;
            this.tileItemConfigDevices.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement22.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement22.Appearance.Normal.Options.UseFont = true;
            tileItemElement22.Image = global::telbeZo.Properties.Resources.sub_section_settings_device_config;
            tileItemElement22.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement22.ImageBorderColor = System.Drawing.Color.Empty;
            tileItemElement22.Text = "Vehicles - Devices - Events Settings";
            tileItemElement22.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.tileItemConfigDevices.Elements.Add(tileItemElement22);
            this.tileItemConfigDevices.Id = 4;
            this.tileItemConfigDevices.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemConfigDevices.Name = "tileItemConfigDevices";
            // 
            // tileItemRoutersSettings
            // 
            this.tileItemRoutersSettings.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tileItemRoutersSettings.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement23.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement23.Appearance.Normal.Options.UseFont = true;
            tileItemElement23.Image = global::telbeZo.Properties.Resources.sub_section_settings_routers;
            tileItemElement23.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement23.ImageBorderColor = System.Drawing.Color.Empty;
            tileItemElement23.Text = "Access Point Settings";
            tileItemElement23.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.tileItemRoutersSettings.Elements.Add(tileItemElement23);
            this.tileItemRoutersSettings.Id = 5;
            this.tileItemRoutersSettings.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemRoutersSettings.Name = "tileItemRoutersSettings";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemTilesLeft,
            this.layoutControlItemBrowser,
            this.layoutControlItemTilesRight});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1044, 577);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItemTilesLeft
            // 
            this.layoutControlItemTilesLeft.Control = this.tileControlLeft;
            this.layoutControlItemTilesLeft.CustomizationFormText = "layoutControlItemTilesLeft";
            this.layoutControlItemTilesLeft.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemTilesLeft.MaxSize = new System.Drawing.Size(190, 0);
            this.layoutControlItemTilesLeft.MinSize = new System.Drawing.Size(190, 24);
            this.layoutControlItemTilesLeft.Name = "layoutControlItemTilesLeft";
            this.layoutControlItemTilesLeft.Size = new System.Drawing.Size(190, 567);
            this.layoutControlItemTilesLeft.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTilesLeft.Text = "layoutControlItemTilesLeft";
            this.layoutControlItemTilesLeft.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTilesLeft.TextVisible = false;
            // 
            // layoutControlItemBrowser
            // 
            this.layoutControlItemBrowser.Control = this.uWebBrowser;
            this.layoutControlItemBrowser.CustomizationFormText = "layoutControlItemBrowser";
            this.layoutControlItemBrowser.Location = new System.Drawing.Point(190, 0);
            this.layoutControlItemBrowser.Name = "layoutControlItemBrowser";
            this.layoutControlItemBrowser.Size = new System.Drawing.Size(654, 567);
            this.layoutControlItemBrowser.Text = "layoutControlItemBrowser";
            this.layoutControlItemBrowser.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBrowser.TextVisible = false;
            // 
            // layoutControlItemTilesRight
            // 
            this.layoutControlItemTilesRight.Control = this.tileControlRight;
            this.layoutControlItemTilesRight.CustomizationFormText = "layoutControlItemTilesRight";
            this.layoutControlItemTilesRight.Location = new System.Drawing.Point(844, 0);
            this.layoutControlItemTilesRight.MaxSize = new System.Drawing.Size(190, 0);
            this.layoutControlItemTilesRight.MinSize = new System.Drawing.Size(190, 24);
            this.layoutControlItemTilesRight.Name = "layoutControlItemTilesRight";
            this.layoutControlItemTilesRight.Size = new System.Drawing.Size(190, 567);
            this.layoutControlItemTilesRight.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTilesRight.Text = "layoutControlItemTilesRight";
            this.layoutControlItemTilesRight.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTilesRight.TextVisible = false;
            // 
            // UCMainSettingsDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainSettingsDashboard";
            this.Size = new System.Drawing.Size(1044, 657);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTilesLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemBrowser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemTilesRight)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.TileControl tileControlLeft;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileItemTransferVehicles;
        private DevExpress.XtraEditors.TileItem tileItemTransferDevices;
        private DevExpress.XtraEditors.TileItem tileItemConfigDevices;
        private DevExpress.XtraEditors.TileItem tileItemRoutersSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTilesLeft;
        private Common.WebBrowser.UCWebBrowser uWebBrowser;
        private DevExpress.XtraEditors.TileControl tileControlRight;
        private DevExpress.XtraEditors.TileGroup tileGroup1;
        private DevExpress.XtraEditors.TileItem tileItemMySettings;
        private DevExpress.XtraEditors.TileItem tileItemAdminSettings;
        private DevExpress.XtraEditors.TileItem tileItemLoginHistory;
        private DevExpress.XtraEditors.TileItem tileItemBrivedorSettings;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTilesRight;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBrowser;
    }
}
