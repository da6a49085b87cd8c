namespace telbeZo.Modules.Dashboard
{
    partial class UCMainDashboard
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame1 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement10 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame2 = new DevExpress.XtraEditors.TileItemFrame();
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
            DevExpress.XtraEditors.TileItemFrame tileItemFrame3 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement21 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement22 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement23 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement24 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement25 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame4 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement26 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement27 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement28 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement29 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement30 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement31 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement32 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement33 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement34 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame5 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement35 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement36 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement37 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement38 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemFrame tileItemFrame6 = new DevExpress.XtraEditors.TileItemFrame();
            DevExpress.XtraEditors.TileItemElement tileItemElement39 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement40 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement41 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement42 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement43 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement44 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement45 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraBars.Alerter.AlertButton alertButton1 = new DevExpress.XtraBars.Alerter.AlertButton();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.uWebBrowser = new telbeZo.Common.WebBrowser.UCWebBrowser();
            this.tileControl = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemEvents = new DevExpress.XtraEditors.TileItem();
            this.tileItemDevices = new DevExpress.XtraEditors.TileItem();
            this.tileItemFleet = new DevExpress.XtraEditors.TileItem();
            this.tileItemSettings = new DevExpress.XtraEditors.TileItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemTiles = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemBrowser = new DevExpress.XtraLayout.LayoutControlItem();
            this.alertControl = new DevExpress.XtraBars.Alerter.AlertControl(this.components);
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
            this.panelBottom.Location = new System.Drawing.Point(0, 612);
            this.panelBottom.Size = new System.Drawing.Size(1059, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1059, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.uWebBrowser);
            this.layoutControlMain.Controls.Add(this.tileControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1059, 582);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // uWebBrowser
            // 
            this.uWebBrowser.Location = new System.Drawing.Point(197, 7);
            this.uWebBrowser.Name = "uWebBrowser";
            this.uWebBrowser.Size = new System.Drawing.Size(855, 568);
            this.uWebBrowser.TabIndex = 4;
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
            this.tileControl.Size = new System.Drawing.Size(186, 568);
            this.tileControl.TabIndex = 3;
            this.tileControl.Text = "Dashboard";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItemEvents);
            this.tileGroup2.Items.Add(this.tileItemDevices);
            this.tileGroup2.Items.Add(this.tileItemFleet);
            this.tileGroup2.Items.Add(this.tileItemSettings);
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = "Dashboard";
            // 
            // tileItemEvents
            // 
            tileItemElement1.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement1.Appearance.Normal.Options.UseFont = true;
            tileItemElement1.Image = global::telbeZo.Properties.Resources.sub_section_dashboard_events;
            tileItemElement1.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement1.Text = "Last Week Events: 0";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement2.Text = "New: 0";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement2.TextLocation = new System.Drawing.Point(-100, -100);
            tileItemElement3.Text = "Incidents: 0";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement4.Text = "High Scores: 0";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement4.TextLocation = new System.Drawing.Point(0, 15);
            tileItemElement5.Text = "Reviewed: 0";
            tileItemElement5.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement5.TextLocation = new System.Drawing.Point(-100, -100);
            this.tileItemEvents.Elements.Add(tileItemElement1);
            this.tileItemEvents.Elements.Add(tileItemElement2);
            this.tileItemEvents.Elements.Add(tileItemElement3);
            this.tileItemEvents.Elements.Add(tileItemElement4);
            this.tileItemEvents.Elements.Add(tileItemElement5);
            tileItemElement6.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement6.Appearance.Normal.Options.UseFont = true;
            tileItemElement6.Image = global::telbeZo.Properties.Resources.sub_section_dashboard_events;
            tileItemElement6.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement6.Text = "Last Week Events: 0";
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement7.Text = "New: 0";
            tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement7.TextLocation = new System.Drawing.Point(-100, -100);
            tileItemElement8.Text = "Incidents: 0";
            tileItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement9.Text = "High Scores: 0";
            tileItemElement9.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement9.TextLocation = new System.Drawing.Point(0, 15);
            tileItemElement10.Text = "Reviewed: 0";
            tileItemElement10.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement10.TextLocation = new System.Drawing.Point(-100, -100);
            tileItemFrame1.Elements.Add(tileItemElement6);
            tileItemFrame1.Elements.Add(tileItemElement7);
            tileItemFrame1.Elements.Add(tileItemElement8);
            tileItemFrame1.Elements.Add(tileItemElement9);
            tileItemFrame1.Elements.Add(tileItemElement10);
            tileItemFrame1.Image = global::telbeZo.Properties.Resources.sub_section_dashboard_events;
            tileItemFrame1.Tag = "Events";
            tileItemElement11.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement11.Appearance.Normal.Options.UseFont = true;
            tileItemElement11.Image = global::telbeZo.Properties.Resources.sub_section_dashboard_events;
            tileItemElement11.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement11.Text = "Last Week Events: 0";
            tileItemElement11.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement12.Text = "New: 0";
            tileItemElement12.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement13.Text = "Incidents: 0";
            tileItemElement13.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement13.TextLocation = new System.Drawing.Point(-100, -100);
            tileItemElement14.Text = "High Scores: 0";
            tileItemElement14.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement14.TextLocation = new System.Drawing.Point(-100, -100);
            tileItemElement15.Text = "Reviewed: 0";
            tileItemElement15.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement15.TextLocation = new System.Drawing.Point(0, 15);
            tileItemFrame2.Elements.Add(tileItemElement11);
            tileItemFrame2.Elements.Add(tileItemElement12);
            tileItemFrame2.Elements.Add(tileItemElement13);
            tileItemFrame2.Elements.Add(tileItemElement14);
            tileItemFrame2.Elements.Add(tileItemElement15);
            tileItemFrame2.Image = global::telbeZo.Properties.Resources.sub_section_dashboard_events;
            tileItemFrame2.Tag = "Events";
            this.tileItemEvents.Frames.Add(tileItemFrame1);
            this.tileItemEvents.Frames.Add(tileItemFrame2);
            this.tileItemEvents.Id = 0;
            this.tileItemEvents.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemEvents.Name = "tileItemEvents";
            // 
            // tileItemDevices
            // 
            this.tileItemDevices.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(56)))), ((int)(((byte)(179)))));
            this.tileItemDevices.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement16.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement16.Appearance.Normal.Options.UseFont = true;
            tileItemElement16.Image = global::telbeZo.Properties.Resources.sub_section_dashboard_devices;
            tileItemElement16.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement16.Text = "System";
            tileItemElement16.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement17.Text = "D4 Devices: 40";
            tileItemElement17.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement17.TextLocation = new System.Drawing.Point(-100, -100);
            tileItemElement18.Text = "Unassigned: 0";
            tileItemElement18.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement18.TextLocation = new System.Drawing.Point(-100, -100);
            tileItemElement19.Text = "X Devices: 0";
            tileItemElement19.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement20.Text = "Unassigned: 0";
            tileItemElement20.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement20.TextLocation = new System.Drawing.Point(0, 15);
            this.tileItemDevices.Elements.Add(tileItemElement16);
            this.tileItemDevices.Elements.Add(tileItemElement17);
            this.tileItemDevices.Elements.Add(tileItemElement18);
            this.tileItemDevices.Elements.Add(tileItemElement19);
            this.tileItemDevices.Elements.Add(tileItemElement20);
            tileItemElement21.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement21.Appearance.Normal.Options.UseFont = true;
            tileItemElement21.Image = global::telbeZo.Properties.Resources.sub_section_dashboard_devices;
            tileItemElement21.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement21.Text = "System";
            tileItemElement21.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement22.Text = "D4 Devices: 40";
            tileItemElement22.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement22.TextLocation = new System.Drawing.Point(-100, -100);
            tileItemElement23.Text = "Unassigned: 0";
            tileItemElement23.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement23.TextLocation = new System.Drawing.Point(-100, -100);
            tileItemElement24.Text = "X Devices: 0";
            tileItemElement24.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement25.Text = "Unassigned: 0";
            tileItemElement25.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement25.TextLocation = new System.Drawing.Point(0, 15);
            tileItemFrame3.Elements.Add(tileItemElement21);
            tileItemFrame3.Elements.Add(tileItemElement22);
            tileItemFrame3.Elements.Add(tileItemElement23);
            tileItemFrame3.Elements.Add(tileItemElement24);
            tileItemFrame3.Elements.Add(tileItemElement25);
            tileItemFrame3.Image = global::telbeZo.Properties.Resources.sub_section_dashboard_devices;
            tileItemFrame3.Tag = "X1Devices";
            tileItemElement26.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement26.Appearance.Normal.Options.UseFont = true;
            tileItemElement26.Image = global::telbeZo.Properties.Resources.sub_section_dashboard_devices;
            tileItemElement26.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement26.Text = "System";
            tileItemElement26.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement27.Text = "D4 Devices: 40";
            tileItemElement27.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement28.Text = "Unassigned: 0";
            tileItemElement28.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement28.TextLocation = new System.Drawing.Point(0, 15);
            tileItemElement29.Text = "X Devices: 0";
            tileItemElement29.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement29.TextLocation = new System.Drawing.Point(-100, -100);
            tileItemElement30.Text = "Unassigned: 0";
            tileItemElement30.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement30.TextLocation = new System.Drawing.Point(-100, -100);
            tileItemFrame4.Elements.Add(tileItemElement26);
            tileItemFrame4.Elements.Add(tileItemElement27);
            tileItemFrame4.Elements.Add(tileItemElement28);
            tileItemFrame4.Elements.Add(tileItemElement29);
            tileItemFrame4.Elements.Add(tileItemElement30);
            tileItemFrame4.Image = global::telbeZo.Properties.Resources.sub_section_dashboard_devices;
            tileItemFrame4.Tag = "D4Devices";
            this.tileItemDevices.Frames.Add(tileItemFrame3);
            this.tileItemDevices.Frames.Add(tileItemFrame4);
            this.tileItemDevices.Id = 3;
            this.tileItemDevices.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemDevices.Name = "tileItemDevices";
            // 
            // tileItemFleet
            // 
            this.tileItemFleet.AppearanceItem.Normal.BackColor = System.Drawing.Color.Olive;
            this.tileItemFleet.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement31.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement31.Appearance.Normal.Options.UseFont = true;
            tileItemElement31.Image = global::telbeZo.Properties.Resources.sub_section_dashboard_fleet_vehicles;
            tileItemElement31.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement31.Text = "Fleet";
            tileItemElement31.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement32.Text = "Drivers: 0";
            tileItemElement32.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement32.TextLocation = new System.Drawing.Point(-100, -100);
            tileItemElement33.Text = "Vehicles: 0";
            tileItemElement33.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement34.Text = "Overdue: 0";
            tileItemElement34.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement34.TextLocation = new System.Drawing.Point(0, 15);
            this.tileItemFleet.Elements.Add(tileItemElement31);
            this.tileItemFleet.Elements.Add(tileItemElement32);
            this.tileItemFleet.Elements.Add(tileItemElement33);
            this.tileItemFleet.Elements.Add(tileItemElement34);
            tileItemElement35.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement35.Appearance.Normal.Options.UseFont = true;
            tileItemElement35.Image = global::telbeZo.Properties.Resources.sub_section_dashboard_fleet_vehicles;
            tileItemElement35.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement35.Text = "Fleet";
            tileItemElement35.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement36.Text = "Drivers: 0";
            tileItemElement36.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement36.TextLocation = new System.Drawing.Point(-100, -100);
            tileItemElement37.Text = "Vehicles: 0";
            tileItemElement37.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement38.Text = "Overdue: 0";
            tileItemElement38.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement38.TextLocation = new System.Drawing.Point(0, 15);
            tileItemFrame5.Elements.Add(tileItemElement35);
            tileItemFrame5.Elements.Add(tileItemElement36);
            tileItemFrame5.Elements.Add(tileItemElement37);
            tileItemFrame5.Elements.Add(tileItemElement38);
            tileItemFrame5.Image = global::telbeZo.Properties.Resources.sub_section_dashboard_fleet_vehicles;
            tileItemFrame5.Tag = "FleetVehicles";
            tileItemElement39.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement39.Appearance.Normal.Options.UseFont = true;
            tileItemElement39.Image = global::telbeZo.Properties.Resources.sub_section_dashboard_fleet_drivers;
            tileItemElement39.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement39.Text = "Fleet";
            tileItemElement39.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement40.Text = "Drivers: 0";
            tileItemElement40.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement41.Text = "Vehicles: 0";
            tileItemElement41.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement41.TextLocation = new System.Drawing.Point(-100, -100);
            tileItemElement42.Text = "Overdue: 0";
            tileItemElement42.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement42.TextLocation = new System.Drawing.Point(-100, -100);
            tileItemFrame6.Elements.Add(tileItemElement39);
            tileItemFrame6.Elements.Add(tileItemElement40);
            tileItemFrame6.Elements.Add(tileItemElement41);
            tileItemFrame6.Elements.Add(tileItemElement42);
            tileItemFrame6.Image = global::telbeZo.Properties.Resources.sub_section_dashboard_fleet_drivers;
            tileItemFrame6.Tag = "FleetDrivers";
            this.tileItemFleet.Frames.Add(tileItemFrame5);
            this.tileItemFleet.Frames.Add(tileItemFrame6);
            this.tileItemFleet.Id = 4;
            this.tileItemFleet.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemFleet.Name = "tileItemFleet";
            // 
            // tileItemSettings
            // 
            this.tileItemSettings.AppearanceItem.Normal.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.tileItemSettings.AppearanceItem.Normal.Options.UseBackColor = true;
            tileItemElement43.Appearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            tileItemElement43.Appearance.Normal.Options.UseFont = true;
            tileItemElement43.Image = global::telbeZo.Properties.Resources.sub_section_dashboard_settings;
            tileItemElement43.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement43.Text = "Free Space: 0 of 0";
            tileItemElement43.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement44.Text = "Wi-Fi Service (ON)";
            tileItemElement44.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement45.Text = "Backup Events (ON)";
            tileItemElement45.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement45.TextLocation = new System.Drawing.Point(0, 15);
            this.tileItemSettings.Elements.Add(tileItemElement43);
            this.tileItemSettings.Elements.Add(tileItemElement44);
            this.tileItemSettings.Elements.Add(tileItemElement45);
            this.tileItemSettings.Id = 5;
            this.tileItemSettings.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemSettings.Name = "tileItemSettings";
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
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1059, 582);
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
            this.layoutControlItemTiles.Size = new System.Drawing.Size(190, 572);
            this.layoutControlItemTiles.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemTiles.Text = "layoutControlItemTiles";
            this.layoutControlItemTiles.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemTiles.TextToControlDistance = 0;
            this.layoutControlItemTiles.TextVisible = false;
            // 
            // layoutControlItemBrowser
            // 
            this.layoutControlItemBrowser.Control = this.uWebBrowser;
            this.layoutControlItemBrowser.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItemBrowser.Location = new System.Drawing.Point(190, 0);
            this.layoutControlItemBrowser.Name = "layoutControlItemBrowser";
            this.layoutControlItemBrowser.Size = new System.Drawing.Size(859, 572);
            this.layoutControlItemBrowser.Text = "layoutControlItemBrowser";
            this.layoutControlItemBrowser.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemBrowser.TextToControlDistance = 0;
            this.layoutControlItemBrowser.TextVisible = false;
            // 
            // alertControl
            // 
            this.alertControl.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.alertControl.AppearanceCaption.ForeColor = System.Drawing.Color.Red;
            this.alertControl.AppearanceCaption.Options.UseFont = true;
            this.alertControl.AppearanceCaption.Options.UseForeColor = true;
            this.alertControl.AppearanceText.Options.UseTextOptions = true;
            this.alertControl.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.alertControl.AutoFormDelay = 15000;
            alertButton1.Hint = "Assign Devices";
            alertButton1.Image = global::telbeZo.Properties.Resources.assign_now;
            alertButton1.Name = "alertButtonAssignNow";
            this.alertControl.Buttons.Add(alertButton1);
            this.alertControl.FormDisplaySpeed = DevExpress.XtraBars.Alerter.AlertFormDisplaySpeed.Fast;
            this.alertControl.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideHorizontal;
            // 
            // UCMainDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainDashboard";
            this.Size = new System.Drawing.Size(1059, 662);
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
        private DevExpress.XtraEditors.TileControl tileControl;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileItemEvents;
        private DevExpress.XtraEditors.TileItem tileItemDevices;
        private DevExpress.XtraEditors.TileItem tileItemFleet;
        private DevExpress.XtraEditors.TileItem tileItemSettings;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemTiles;
        private telbeZo.Common.WebBrowser.UCWebBrowser uWebBrowser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemBrowser;
        private DevExpress.XtraBars.Alerter.AlertControl alertControl;
    }
}
