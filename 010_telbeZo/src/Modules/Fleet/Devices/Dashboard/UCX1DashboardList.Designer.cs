namespace telbeZo.Modules.Fleet.Devices.Dashboard
{
    partial class UCX1DashboardList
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
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl = new quaviVia.DevExpressEx.GridControlEx();
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.dataSet = new telbeZo.DataSets.FleetDevicesX1();
            this.gridView = new quaviVia.DevExpressEx.GridViewEx();
            this.col_serial_number = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_device_type = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_location_name = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_vehicle_name = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_last_connection = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_total_days = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_ip = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_firmware = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_gforce_threshold = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_gforce_value = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_gforce_value_uploaded = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_resolution = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_resolution_updated = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_gsm = new quaviVia.DevExpressEx.GridColumnEx();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.toolTipController = new quaviVia.DevExpressEx.ToolTipControllerEx();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.gridControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1147, 673);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // gridControl
            // 
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.Location = new System.Drawing.Point(7, 7);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1133, 659);
            this.gridControl.TabIndex = 4;
            this.gridControl.ToolTipController = this.toolTipController;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "Devices";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "FleetDevicesX1";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView
            // 
            this.gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView.ColumnPanelRowHeight = 40;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_serial_number,
            this.col_device_type,
            this.col_location_name,
            this.col_vehicle_name,
            this.col_last_connection,
            this.col_total_days,
            this.col_ip,
            this.col_firmware,
            this.col_gforce_threshold,
            this.col_gforce_value,
            this.col_gforce_value_uploaded,
            this.col_resolution,
            this.col_resolution_updated,
            this.col_gsm});
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "location_name", null, "({0} devices)")});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SelectionActivated = false;
            // 
            // col_serial_number
            // 
            this.col_serial_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_serial_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_serial_number.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_serial_number.Caption = "Serial number";
            this.col_serial_number.FieldName = "serial_number";
            this.col_serial_number.Name = "col_serial_number";
            this.col_serial_number.Visible = true;
            this.col_serial_number.VisibleIndex = 0;
            this.col_serial_number.Width = 106;
            // 
            // col_device_type
            // 
            this.col_device_type.AppearanceCell.Options.UseTextOptions = true;
            this.col_device_type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device_type.AppearanceHeader.Options.UseTextOptions = true;
            this.col_device_type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device_type.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_device_type.Caption = "Type";
            this.col_device_type.FieldName = "device_type_str";
            this.col_device_type.Name = "col_device_type";
            this.col_device_type.Visible = true;
            this.col_device_type.VisibleIndex = 1;
            this.col_device_type.Width = 50;
            // 
            // col_location_name
            // 
            this.col_location_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_location_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_location_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_location_name.Caption = "Location";
            this.col_location_name.FieldName = "location_name";
            this.col_location_name.Name = "col_location_name";
            this.col_location_name.Visible = true;
            this.col_location_name.VisibleIndex = 2;
            this.col_location_name.Width = 89;
            // 
            // col_vehicle_name
            // 
            this.col_vehicle_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_vehicle_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_vehicle_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_vehicle_name.Caption = "Vehicle";
            this.col_vehicle_name.FieldName = "vehicle_name";
            this.col_vehicle_name.Name = "col_vehicle_name";
            this.col_vehicle_name.Visible = true;
            this.col_vehicle_name.VisibleIndex = 3;
            this.col_vehicle_name.Width = 83;
            // 
            // col_last_connection
            // 
            this.col_last_connection.AppearanceHeader.Options.UseTextOptions = true;
            this.col_last_connection.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_last_connection.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_last_connection.Caption = "Last connection";
            this.col_last_connection.DisplayFormat.FormatString = "G";
            this.col_last_connection.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_last_connection.FieldName = "last_connection";
            this.col_last_connection.Name = "col_last_connection";
            this.col_last_connection.Visible = true;
            this.col_last_connection.VisibleIndex = 4;
            this.col_last_connection.Width = 123;
            // 
            // col_total_days
            // 
            this.col_total_days.AppearanceHeader.Options.UseTextOptions = true;
            this.col_total_days.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_total_days.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_total_days.Caption = "Days";
            this.col_total_days.DisplayFormat.FormatString = "d";
            this.col_total_days.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_total_days.FieldName = "total_days";
            this.col_total_days.Name = "col_total_days";
            this.col_total_days.Visible = true;
            this.col_total_days.VisibleIndex = 5;
            this.col_total_days.Width = 55;
            // 
            // col_ip
            // 
            this.col_ip.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ip.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ip.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ip.Caption = "IP Address";
            this.col_ip.FieldName = "ip";
            this.col_ip.Name = "col_ip";
            this.col_ip.Visible = true;
            this.col_ip.VisibleIndex = 6;
            this.col_ip.Width = 95;
            // 
            // col_firmware
            // 
            this.col_firmware.AppearanceHeader.Options.UseTextOptions = true;
            this.col_firmware.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_firmware.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_firmware.Caption = "Firmware";
            this.col_firmware.DisplayFormat.FormatString = "N1";
            this.col_firmware.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_firmware.FieldName = "firmware_version";
            this.col_firmware.Name = "col_firmware";
            this.col_firmware.Visible = true;
            this.col_firmware.VisibleIndex = 7;
            this.col_firmware.Width = 65;
            // 
            // col_gforce_threshold
            // 
            this.col_gforce_threshold.AppearanceCell.Options.UseTextOptions = true;
            this.col_gforce_threshold.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_gforce_threshold.AppearanceHeader.Options.UseTextOptions = true;
            this.col_gforce_threshold.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_gforce_threshold.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_gforce_threshold.Caption = "G-Force threshold (X2 devices only)";
            this.col_gforce_threshold.FieldName = "col_gforce_threshold";
            this.col_gforce_threshold.Name = "col_gforce_threshold";
            this.col_gforce_threshold.OptionsColumn.AllowShowHide = false;
            this.col_gforce_threshold.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_gforce_threshold.Visible = true;
            this.col_gforce_threshold.VisibleIndex = 8;
            this.col_gforce_threshold.Width = 120;
            // 
            // col_gforce_value
            // 
            this.col_gforce_value.AppearanceCell.Options.UseTextOptions = true;
            this.col_gforce_value.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_gforce_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_gforce_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_gforce_value.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_gforce_value.Caption = "G-Force value (X1 devices only)";
            this.col_gforce_value.DisplayFormat.FormatString = "n2";
            this.col_gforce_value.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_gforce_value.FieldName = "col_gforce_value";
            this.col_gforce_value.Name = "col_gforce_value";
            this.col_gforce_value.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_gforce_value.Visible = true;
            this.col_gforce_value.VisibleIndex = 9;
            this.col_gforce_value.Width = 100;
            // 
            // col_gforce_value_uploaded
            // 
            this.col_gforce_value_uploaded.AppearanceHeader.Options.UseTextOptions = true;
            this.col_gforce_value_uploaded.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_gforce_value_uploaded.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_gforce_value_uploaded.Caption = "G-Force uploaded";
            this.col_gforce_value_uploaded.FieldName = "gforce_value_uploaded_str";
            this.col_gforce_value_uploaded.Name = "col_gforce_value_uploaded";
            this.col_gforce_value_uploaded.Visible = true;
            this.col_gforce_value_uploaded.VisibleIndex = 10;
            this.col_gforce_value_uploaded.Width = 100;
            // 
            // col_resolution
            // 
            this.col_resolution.AppearanceHeader.Options.UseTextOptions = true;
            this.col_resolution.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_resolution.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_resolution.Caption = "Resolution";
            this.col_resolution.FieldName = "resolution_mode_str";
            this.col_resolution.Name = "col_resolution";
            this.col_resolution.Visible = true;
            this.col_resolution.VisibleIndex = 11;
            this.col_resolution.Width = 66;
            // 
            // col_resolution_updated
            // 
            this.col_resolution_updated.AppearanceHeader.Options.UseTextOptions = true;
            this.col_resolution_updated.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_resolution_updated.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_resolution_updated.Caption = "Resolution uploaded";
            this.col_resolution_updated.FieldName = "resolution_uploaded_str";
            this.col_resolution_updated.Name = "col_resolution_updated";
            this.col_resolution_updated.Visible = true;
            this.col_resolution_updated.VisibleIndex = 12;
            this.col_resolution_updated.Width = 110;
            // 
            // col_gsm
            // 
            this.col_gsm.AppearanceCell.Options.UseTextOptions = true;
            this.col_gsm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_gsm.AppearanceHeader.Options.UseTextOptions = true;
            this.col_gsm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_gsm.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_gsm.Caption = "GSM";
            this.col_gsm.FieldName = "gsm_enabled_str";
            this.col_gsm.Name = "col_gsm";
            this.col_gsm.OptionsColumn.AllowShowHide = false;
            this.col_gsm.Visible = true;
            this.col_gsm.VisibleIndex = 13;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1147, 673);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1137, 663);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(232)))), ((int)(((byte)(93)))));
            this.toolTipController.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(159)))), ((int)(((byte)(4)))));
            this.toolTipController.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTipController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
            this.toolTipController.Appearance.Options.UseBackColor = true;
            this.toolTipController.Appearance.Options.UseBorderColor = true;
            this.toolTipController.Appearance.Options.UseFont = true;
            this.toolTipController.Appearance.Options.UseForeColor = true;
            this.toolTipController.AutoPopDelay = 15000;
            this.toolTipController.InitialDelay = 100;
            this.toolTipController.Rounded = true;
            this.toolTipController.ShowBeak = true;
            // 
            // UCX1DashboardList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCX1DashboardList";
            this.Size = new System.Drawing.Size(1147, 673);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private quaviVia.DevExpressEx.GridControlEx gridControl;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private telbeZo.DataSets.FleetDevicesX1 dataSet;
        private quaviVia.DevExpressEx.GridViewEx gridView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private quaviVia.DevExpressEx.GridColumnEx col_serial_number;
        private quaviVia.DevExpressEx.GridColumnEx col_device_type;
        private quaviVia.DevExpressEx.GridColumnEx col_location_name;
        private quaviVia.DevExpressEx.GridColumnEx col_vehicle_name;
        private quaviVia.DevExpressEx.GridColumnEx col_last_connection;
        private quaviVia.DevExpressEx.GridColumnEx col_total_days;
        private quaviVia.DevExpressEx.GridColumnEx col_ip;
        private quaviVia.DevExpressEx.GridColumnEx col_firmware;
        private quaviVia.DevExpressEx.GridColumnEx col_gforce_value;
        private quaviVia.DevExpressEx.GridColumnEx col_gforce_value_uploaded;
        private quaviVia.DevExpressEx.GridColumnEx col_resolution;
        private quaviVia.DevExpressEx.GridColumnEx col_resolution_updated;
        private quaviVia.DevExpressEx.GridColumnEx col_gsm;
        private quaviVia.DevExpressEx.GridColumnEx col_gforce_threshold;
        private quaviVia.DevExpressEx.ToolTipControllerEx toolTipController;
    }
}
