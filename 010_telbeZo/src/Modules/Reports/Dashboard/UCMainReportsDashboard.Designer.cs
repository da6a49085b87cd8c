namespace telbeZo.Modules.Reports.Dashboard
{
    partial class UCMainReportsDashboard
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
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            this.tileControl = new DevExpress.XtraEditors.TileControl();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemDriversReports = new DevExpress.XtraEditors.TileItem();
            this.tileItemVehiclesReports = new DevExpress.XtraEditors.TileItem();
            this.tileItemDriversManagedServices = new DevExpress.XtraEditors.TileItem();
            this.tileItemVehiclesManagedServices = new DevExpress.XtraEditors.TileItem();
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
            // tileControl
            // 
            this.tileControl.AllowDrag = false;
            this.tileControl.AllowGlyphSkinning = true;
            this.tileControl.AllowSelectedItem = true;
            this.tileControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tileControl.DragSize = new System.Drawing.Size(0, 0);
            this.tileControl.Groups.Add(this.tileGroup2);
            this.tileControl.ItemSize = 100;
            this.tileControl.Location = new System.Drawing.Point(0, 35);
            this.tileControl.MaxId = 7;
            this.tileControl.Name = "tileControl";
            this.tileControl.RowCount = 1;
            this.tileControl.SelectedItem = this.tileItemDriversReports;
            this.tileControl.ShowGroupText = true;
            this.tileControl.Size = new System.Drawing.Size(956, 447);
            this.tileControl.TabIndex = 3;
            this.tileControl.Text = "Fleet Manager";
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItemDriversReports);
            this.tileGroup2.Items.Add(this.tileItemVehiclesReports);
            this.tileGroup2.Items.Add(this.tileItemDriversManagedServices);
            this.tileGroup2.Items.Add(this.tileItemVehiclesManagedServices);
            this.tileGroup2.Name = "tileGroup2";
            this.tileGroup2.Text = "Reports";
            // 
            // tileItemDriversReports
            // 
            this.tileItemDriversReports.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(114)))), ((int)(((byte)(91)))));
            this.tileItemDriversReports.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileItemDriversReports.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileItemDriversReports.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.tileItemDriversReports.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItemDriversReports.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Gray;
            this.tileItemDriversReports.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemDriversReports.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileItemDriversReports.AppearanceItem.Normal.Options.UseFont = true;
            this.tileItemDriversReports.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileItemDriversReports.AppearanceItem.Pressed.BackColor = System.Drawing.Color.Beige;
            this.tileItemDriversReports.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileItemDriversReports.AppearanceItem.Selected.BackColor = System.Drawing.Color.Beige;
            this.tileItemDriversReports.AppearanceItem.Selected.BorderColor = System.Drawing.Color.Transparent;
            this.tileItemDriversReports.AppearanceItem.Selected.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tileItemDriversReports.AppearanceItem.Selected.ForeColor = System.Drawing.Color.Gray;
            this.tileItemDriversReports.AppearanceItem.Selected.Options.UseBackColor = true;
            this.tileItemDriversReports.AppearanceItem.Selected.Options.UseBorderColor = true;
            this.tileItemDriversReports.AppearanceItem.Selected.Options.UseFont = true;
            this.tileItemDriversReports.AppearanceItem.Selected.Options.UseForeColor = true;
            tileItemElement1.Text = "Drivers Reports";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItemDriversReports.Elements.Add(tileItemElement1);
            this.tileItemDriversReports.Id = 0;
            this.tileItemDriversReports.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemDriversReports.Name = "tileItemDriversReports";
            this.tileItemDriversReports.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemVehiclesReports
            // 
            this.tileItemVehiclesReports.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(114)))), ((int)(((byte)(91)))));
            this.tileItemVehiclesReports.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileItemVehiclesReports.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileItemVehiclesReports.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.tileItemVehiclesReports.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItemVehiclesReports.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Gray;
            this.tileItemVehiclesReports.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemVehiclesReports.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileItemVehiclesReports.AppearanceItem.Normal.Options.UseFont = true;
            this.tileItemVehiclesReports.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileItemVehiclesReports.AppearanceItem.Pressed.BackColor = System.Drawing.Color.Beige;
            this.tileItemVehiclesReports.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileItemVehiclesReports.AppearanceItem.Selected.BackColor = System.Drawing.Color.Beige;
            this.tileItemVehiclesReports.AppearanceItem.Selected.BorderColor = System.Drawing.Color.Transparent;
            this.tileItemVehiclesReports.AppearanceItem.Selected.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tileItemVehiclesReports.AppearanceItem.Selected.ForeColor = System.Drawing.Color.Gray;
            this.tileItemVehiclesReports.AppearanceItem.Selected.Options.UseBackColor = true;
            this.tileItemVehiclesReports.AppearanceItem.Selected.Options.UseBorderColor = true;
            this.tileItemVehiclesReports.AppearanceItem.Selected.Options.UseFont = true;
            this.tileItemVehiclesReports.AppearanceItem.Selected.Options.UseForeColor = true;
            tileItemElement2.Text = "Vehicles Reports";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItemVehiclesReports.Elements.Add(tileItemElement2);
            this.tileItemVehiclesReports.Id = 1;
            this.tileItemVehiclesReports.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemVehiclesReports.Name = "tileItemVehiclesReports";
            this.tileItemVehiclesReports.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemDriversManagedServices
            // 
            this.tileItemDriversManagedServices.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(114)))), ((int)(((byte)(91)))));
            this.tileItemDriversManagedServices.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileItemDriversManagedServices.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileItemDriversManagedServices.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.tileItemDriversManagedServices.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItemDriversManagedServices.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Gray;
            this.tileItemDriversManagedServices.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemDriversManagedServices.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileItemDriversManagedServices.AppearanceItem.Normal.Options.UseFont = true;
            this.tileItemDriversManagedServices.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileItemDriversManagedServices.AppearanceItem.Pressed.BackColor = System.Drawing.Color.Beige;
            this.tileItemDriversManagedServices.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileItemDriversManagedServices.AppearanceItem.Selected.BackColor = System.Drawing.Color.Beige;
            this.tileItemDriversManagedServices.AppearanceItem.Selected.BorderColor = System.Drawing.Color.Transparent;
            this.tileItemDriversManagedServices.AppearanceItem.Selected.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tileItemDriversManagedServices.AppearanceItem.Selected.ForeColor = System.Drawing.Color.Gray;
            this.tileItemDriversManagedServices.AppearanceItem.Selected.Options.UseBackColor = true;
            this.tileItemDriversManagedServices.AppearanceItem.Selected.Options.UseBorderColor = true;
            this.tileItemDriversManagedServices.AppearanceItem.Selected.Options.UseFont = true;
            this.tileItemDriversManagedServices.AppearanceItem.Selected.Options.UseForeColor = true;
            tileItemElement3.Text = "Drivers Managed Services";
            tileItemElement3.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItemDriversManagedServices.Elements.Add(tileItemElement3);
            this.tileItemDriversManagedServices.Id = 3;
            this.tileItemDriversManagedServices.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemDriversManagedServices.Name = "tileItemDriversManagedServices";
            this.tileItemDriversManagedServices.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // tileItemVehiclesManagedServices
            // 
            this.tileItemVehiclesManagedServices.AppearanceItem.Hovered.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(78)))), ((int)(((byte)(114)))), ((int)(((byte)(91)))));
            this.tileItemVehiclesManagedServices.AppearanceItem.Hovered.Options.UseBackColor = true;
            this.tileItemVehiclesManagedServices.AppearanceItem.Normal.BackColor = System.Drawing.Color.White;
            this.tileItemVehiclesManagedServices.AppearanceItem.Normal.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(195)))), ((int)(((byte)(195)))), ((int)(((byte)(195)))));
            this.tileItemVehiclesManagedServices.AppearanceItem.Normal.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileItemVehiclesManagedServices.AppearanceItem.Normal.ForeColor = System.Drawing.Color.Gray;
            this.tileItemVehiclesManagedServices.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileItemVehiclesManagedServices.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileItemVehiclesManagedServices.AppearanceItem.Normal.Options.UseFont = true;
            this.tileItemVehiclesManagedServices.AppearanceItem.Normal.Options.UseForeColor = true;
            this.tileItemVehiclesManagedServices.AppearanceItem.Pressed.BackColor = System.Drawing.Color.Beige;
            this.tileItemVehiclesManagedServices.AppearanceItem.Pressed.Options.UseBackColor = true;
            this.tileItemVehiclesManagedServices.AppearanceItem.Selected.BackColor = System.Drawing.Color.Beige;
            this.tileItemVehiclesManagedServices.AppearanceItem.Selected.BorderColor = System.Drawing.Color.Transparent;
            this.tileItemVehiclesManagedServices.AppearanceItem.Selected.Font = new System.Drawing.Font("Tahoma", 12F);
            this.tileItemVehiclesManagedServices.AppearanceItem.Selected.ForeColor = System.Drawing.Color.Gray;
            this.tileItemVehiclesManagedServices.AppearanceItem.Selected.Options.UseBackColor = true;
            this.tileItemVehiclesManagedServices.AppearanceItem.Selected.Options.UseBorderColor = true;
            this.tileItemVehiclesManagedServices.AppearanceItem.Selected.Options.UseFont = true;
            this.tileItemVehiclesManagedServices.AppearanceItem.Selected.Options.UseForeColor = true;
            tileItemElement4.Text = "Vehicles Managed Services";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter;
            this.tileItemVehiclesManagedServices.Elements.Add(tileItemElement4);
            this.tileItemVehiclesManagedServices.Id = 4;
            this.tileItemVehiclesManagedServices.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemVehiclesManagedServices.Name = "tileItemVehiclesManagedServices";
            this.tileItemVehiclesManagedServices.ItemClick += new DevExpress.XtraEditors.TileItemClickEventHandler(this.TileItem_ItemClick);
            // 
            // UCMainReportsDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tileControl);
            this.Name = "UCMainReportsDashboard";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.tileControl, 0);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.TileControl tileControl;
        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileItemDriversReports;
        private DevExpress.XtraEditors.TileItem tileItemVehiclesReports;
        private DevExpress.XtraEditors.TileItem tileItemDriversManagedServices;
        private DevExpress.XtraEditors.TileItem tileItemVehiclesManagedServices;
    }
}
