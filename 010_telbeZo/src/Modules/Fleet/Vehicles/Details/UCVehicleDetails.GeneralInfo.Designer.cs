using System.Data.Common;
namespace telbeZo.Modules.Fleet.Vehicles.Details
{
    public partial class UCVehicleDetails
    {
        private void InitializeComponentPart4()
        {
            layoutControlItem_GforceThreshold_Uploaded.TextSize = new System.Drawing.Size(45, 20);
            layoutControlItem_GforceThreshold_Uploaded.TextToControlDistance = 5;
            // 
            // groupControl_DevicesDrivers
            // 
            this.groupControl_DevicesDrivers.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_DevicesDrivers.AppearanceCaption.Options.UseFont = true;
            this.groupControl_DevicesDrivers.Controls.Add(this.layoutControl_DevicesDrivers);
            this.groupControl_DevicesDrivers.Location = new System.Drawing.Point(302, 91);
            this.groupControl_DevicesDrivers.Name = "groupControl_DevicesDrivers";
            this.groupControl_DevicesDrivers.Size = new System.Drawing.Size(296, 166);
            this.groupControl_DevicesDrivers.TabIndex = 37;
            this.groupControl_DevicesDrivers.Text = "Devices/Drivers";
            // 
            // layoutControl_DevicesDrivers
            // 
            this.layoutControl_DevicesDrivers.Controls.Add(this.radioGroup_bind_vehicle_assignation_type);
            this.layoutControl_DevicesDrivers.Controls.Add(this.textEdit_bind_serial_number);
            this.layoutControl_DevicesDrivers.Controls.Add(this.textEdit_bind_serial_number_d4);
            this.layoutControl_DevicesDrivers.Controls.Add(this.gridControl_Drivers);
            this.layoutControl_DevicesDrivers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_DevicesDrivers.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_DevicesDrivers.Name = "layoutControl_DevicesDrivers";
            this.layoutControl_DevicesDrivers.Root = this.layoutControlGroup_DevicesDrivers;
            this.layoutControl_DevicesDrivers.Size = new System.Drawing.Size(292, 144);
            this.layoutControl_DevicesDrivers.TabIndex = 0;
            this.layoutControl_DevicesDrivers.Text = "layoutControl2";
            // 
            // radioGroup_bind_vehicle_assignation_type
            // 
            this.radioGroup_bind_vehicle_assignation_type.Location = new System.Drawing.Point(2, 50);
            this.radioGroup_bind_vehicle_assignation_type.Name = "radioGroup_bind_vehicle_assignation_type";
            this.radioGroup_bind_vehicle_assignation_type.Properties.Columns = 3;
            this.radioGroup_bind_vehicle_assignation_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Any driver"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "One driver"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "More drivers")});
            this.radioGroup_bind_vehicle_assignation_type.Properties.ReadOnly = true;
            this.radioGroup_bind_vehicle_assignation_type.Size = new System.Drawing.Size(288, 26);
            this.radioGroup_bind_vehicle_assignation_type.StyleController = this.layoutControl_DevicesDrivers;
            this.radioGroup_bind_vehicle_assignation_type.TabIndex = 18;
            // 
            // textEdit_bind_serial_number
            // 
            this.textEdit_bind_serial_number.Location = new System.Drawing.Point(53, 2);
            this.textEdit_bind_serial_number.Name = "textEdit_bind_serial_number";
            this.textEdit_bind_serial_number.Properties.ReadOnly = true;
            this.textEdit_bind_serial_number.Size = new System.Drawing.Size(237, 20);
            this.textEdit_bind_serial_number.StyleController = this.layoutControl_DevicesDrivers;
            this.textEdit_bind_serial_number.TabIndex = 28;
            // 
            // textEdit_bind_serial_number_d4
            // 
            this.textEdit_bind_serial_number_d4.Location = new System.Drawing.Point(53, 26);
            this.textEdit_bind_serial_number_d4.Name = "textEdit_bind_serial_number_d4";
            this.textEdit_bind_serial_number_d4.Properties.ReadOnly = true;
            this.textEdit_bind_serial_number_d4.Size = new System.Drawing.Size(237, 20);
            this.textEdit_bind_serial_number_d4.StyleController = this.layoutControl_DevicesDrivers;
            this.textEdit_bind_serial_number_d4.TabIndex = 30;
            // 
            // gridControl_Drivers
            // 
            this.gridControl_Drivers.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl_Drivers.DataSource = this.bindingSource_Drivers;
            this.gridControl_Drivers.Location = new System.Drawing.Point(2, 80);
            this.gridControl_Drivers.MainView = this.gridView_Drivers;
            this.gridControl_Drivers.Name = "gridControl_Drivers";
            this.gridControl_Drivers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTimeEdit_StartHour,
            this.repositoryItemTimeEdit_EndHour});
            this.gridControl_Drivers.Size = new System.Drawing.Size(288, 62);
            this.gridControl_Drivers.TabIndex = 17;
            this.gridControl_Drivers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Drivers});
            // 
            // bindingSource_Drivers
            // 
            this.bindingSource_Drivers.DataMember = "Vehicle_Info";
            this.bindingSource_Drivers.DataSource = this.dataSet;
            // 
            // gridView_Drivers
            // 
            this.gridView_Drivers.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView_Drivers.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView_Drivers.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_Drivers.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_Drivers.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_Drivers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_driver_id,
            this.col_start_hour,
            this.col_end_hour});
            this.gridView_Drivers.GridControl = this.gridControl_Drivers;
            this.gridView_Drivers.Name = "gridView_Drivers";
            this.gridView_Drivers.OptionsBehavior.Editable = false;
            this.gridView_Drivers.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_Drivers.OptionsCustomization.AllowFilter = false;
            this.gridView_Drivers.OptionsCustomization.AllowGroup = false;
            this.gridView_Drivers.OptionsCustomization.AllowSort = false;
            this.gridView_Drivers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Drivers.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView_Drivers.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_Drivers.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView_Drivers.OptionsView.ShowGroupPanel = false;
            this.gridView_Drivers.OptionsView.ShowIndicator = false;
            // 
            // col_driver_id
            // 
            this.col_driver_id.Caption = "Driver";
            this.col_driver_id.FieldName = "driver_name";
            this.col_driver_id.Name = "col_driver_id";
            this.col_driver_id.Visible = true;
            this.col_driver_id.VisibleIndex = 0;
            // 
            // col_start_hour
            // 
            this.col_start_hour.Caption = "Start hour";
            this.col_start_hour.ColumnEdit = this.repositoryItemTimeEdit_StartHour;
            this.col_start_hour.FieldName = "assigned_date_start";
            this.col_start_hour.Name = "col_start_hour";
            this.col_start_hour.Visible = true;
            this.col_start_hour.VisibleIndex = 1;
            // 
            // repositoryItemTimeEdit_StartHour
            // 
            this.repositoryItemTimeEdit_StartHour.AutoHeight = false;
            this.repositoryItemTimeEdit_StartHour.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit_StartHour.Name = "repositoryItemTimeEdit_StartHour";
            // 
            // col_end_hour
            // 
            this.col_end_hour.Caption = "End hour";
            this.col_end_hour.ColumnEdit = this.repositoryItemTimeEdit_EndHour;
            this.col_end_hour.FieldName = "assigned_date_end";
            this.col_end_hour.Name = "col_end_hour";
            this.col_end_hour.Visible = true;
            this.col_end_hour.VisibleIndex = 2;
            // 
            // repositoryItemTimeEdit_EndHour
            // 
            this.repositoryItemTimeEdit_EndHour.AutoHeight = false;
            this.repositoryItemTimeEdit_EndHour.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemTimeEdit_EndHour.Name = "repositoryItemTimeEdit_EndHour";
            // 
            // layoutControlGroup_DevicesDrivers
            // 
            this.layoutControlGroup_DevicesDrivers.CustomizationFormText = "layoutControlGroup_DevicesDrivers";
            this.layoutControlGroup_DevicesDrivers.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_DevicesDrivers.GroupBordersVisible = false;
            this.layoutControlGroup_DevicesDrivers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem30,
            this.layoutControlItem31});
            this.layoutControlGroup_DevicesDrivers.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_DevicesDrivers.Name = "layoutControlGroup_DevicesDrivers";
            this.layoutControlGroup_DevicesDrivers.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup_DevicesDrivers.Size = new System.Drawing.Size(292, 144);
            this.layoutControlGroup_DevicesDrivers.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit_bind_serial_number;
            this.layoutControlItem4.CustomizationFormText = "X1 Device";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(292, 24);
            this.layoutControlItem4.Text = "X Device";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit_bind_serial_number_d4;
            this.layoutControlItem5.CustomizationFormText = "D4 Device";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(292, 24);
            this.layoutControlItem5.Text = "D4 Device";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 13);
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.radioGroup_bind_vehicle_assignation_type;
            this.layoutControlItem30.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(54, 30);
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(292, 30);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextVisible = false;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.gridControl_Drivers;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 78);
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(292, 66);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextVisible = false;
            // 
            // groupControl_Image
            // 
            this.groupControl_Image.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Image.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Image.Controls.Add(this.layoutControl_Image);
            this.groupControl_Image.Location = new System.Drawing.Point(302, -124);
            this.groupControl_Image.Name = "groupControl_Image";
            this.groupControl_Image.Size = new System.Drawing.Size(296, 211);
            this.groupControl_Image.TabIndex = 36;
            this.groupControl_Image.Text = "Image";
            // 
            // layoutControl_Image
            // 
            this.layoutControl_Image.Controls.Add(this.pbVehicle);
            this.layoutControl_Image.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Image.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_Image.Name = "layoutControl_Image";
            this.layoutControl_Image.Root = this.layoutControlGroup_Image;
            this.layoutControl_Image.Size = new System.Drawing.Size(292, 189);
            this.layoutControl_Image.TabIndex = 0;
            this.layoutControl_Image.Text = "layoutControl2";
            // 
            // pbVehicle
            // 
            this.pbVehicle.Cursor = System.Windows.Forms.Cursors.Default;
            this.pbVehicle.Location = new System.Drawing.Point(26, 2);
            this.pbVehicle.Name = "pbVehicle";
            this.pbVehicle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbVehicle.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbVehicle.Properties.ZoomAccelerationFactor = 1D;
            this.pbVehicle.Size = new System.Drawing.Size(240, 180);
            this.pbVehicle.StyleController = this.layoutControl_Image;
            this.pbVehicle.TabIndex = 33;
            // 
            // layoutControlGroup_Image
            // 
            this.layoutControlGroup_Image.CustomizationFormText = "layoutControlGroup_Image";
            this.layoutControlGroup_Image.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Image.GroupBordersVisible = false;
            this.layoutControlGroup_Image.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9});
            this.layoutControlGroup_Image.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Image.Name = "layoutControlGroup_Image";
            this.layoutControlGroup_Image.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup_Image.Size = new System.Drawing.Size(292, 189);
            this.layoutControlGroup_Image.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.pbVehicle;
            this.layoutControlItem9.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(244, 184);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(244, 184);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(292, 189);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // groupControl_GeneralInfo
            // 
            this.groupControl_GeneralInfo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_GeneralInfo.AppearanceCaption.Options.UseFont = true;
            this.groupControl_GeneralInfo.Controls.Add(this.layoutControl_GeneralInfo);
            this.groupControl_GeneralInfo.Location = new System.Drawing.Point(2, -124);
            this.groupControl_GeneralInfo.Name = "groupControl_GeneralInfo";
            this.groupControl_GeneralInfo.Size = new System.Drawing.Size(296, 566);
            this.groupControl_GeneralInfo.TabIndex = 35;
            this.groupControl_GeneralInfo.Text = "General information";
            // 
            // layoutControl_GeneralInfo
            // 
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_driving_side);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_gforce_threshold_sensitivity);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_engine_measure_type);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_engine_capacity);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_cilinders);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind_power_up);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_gforce_value);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_weight_description);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_vehicle_year);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_history_date);
            this.layoutControl_GeneralInfo.Controls.Add(this.memoEdit_bind_history_log);
            this.layoutControl_GeneralInfo.Controls.Add(this.memoEdit_bind_comments);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_fuel_type);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_odometer_type);
            this.layoutControl_GeneralInfo.Controls.Add(this.dateEdit_bind_plate_tag_renewal);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_plate_tag);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_vehicle_vin);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_vehicle_color);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_vehicle_model);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_vehicle_make);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_vehicle_name);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_location_name);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_department_name);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_vehicle_type);
            this.layoutControl_GeneralInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_GeneralInfo.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_GeneralInfo.Name = "layoutControl_GeneralInfo";
            this.layoutControl_GeneralInfo.Root = this.layoutControlGroup_GeneralInfo;
            this.layoutControl_GeneralInfo.Size = new System.Drawing.Size(292, 544);
            this.layoutControl_GeneralInfo.TabIndex = 0;
            this.layoutControl_GeneralInfo.Text = "layoutControl2";
            // 
            // textEdit_bind_driving_side
            // 
            this.textEdit_bind_driving_side.Location = new System.Drawing.Point(103, 174);
            this.textEdit_bind_driving_side.Name = "textEdit_bind_driving_side";
            this.textEdit_bind_driving_side.Properties.ReadOnly = true;
            this.textEdit_bind_driving_side.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_driving_side.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_driving_side.TabIndex = 57;
            // 
            // textEdit_bind_gforce_threshold_sensitivity
            // 
            this.textEdit_bind_gforce_threshold_sensitivity.Location = new System.Drawing.Point(103, 103);
            this.textEdit_bind_gforce_threshold_sensitivity.Name = "textEdit_bind_gforce_threshold_sensitivity";
            this.textEdit_bind_gforce_threshold_sensitivity.Properties.ReadOnly = true;
            this.textEdit_bind_gforce_threshold_sensitivity.Size = new System.Drawing.Size(88, 20);
            this.textEdit_bind_gforce_threshold_sensitivity.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_gforce_threshold_sensitivity.TabIndex = 56;
            // 
            // textEdit_bind_engine_measure_type
            // 
            this.textEdit_bind_engine_measure_type.Location = new System.Drawing.Point(218, 294);
            this.textEdit_bind_engine_measure_type.Name = "textEdit_bind_engine_measure_type";
            this.textEdit_bind_engine_measure_type.Properties.ReadOnly = true;
            this.textEdit_bind_engine_measure_type.Size = new System.Drawing.Size(50, 20);
            this.textEdit_bind_engine_measure_type.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_engine_measure_type.TabIndex = 55;
            // 
            // textEdit_bind_engine_capacity
            // 
            this.textEdit_bind_engine_capacity.Location = new System.Drawing.Point(103, 294);
            this.textEdit_bind_engine_capacity.Name = "textEdit_bind_engine_capacity";
            this.textEdit_bind_engine_capacity.Properties.ReadOnly = true;
            this.textEdit_bind_engine_capacity.Size = new System.Drawing.Size(111, 20);
            this.textEdit_bind_engine_capacity.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_engine_capacity.TabIndex = 54;
            // 
            // textEdit_bind_cilinders
            // 
            this.textEdit_bind_cilinders.Location = new System.Drawing.Point(103, 270);
            this.textEdit_bind_cilinders.Name = "textEdit_bind_cilinders";
            this.textEdit_bind_cilinders.Properties.ReadOnly = true;
            this.textEdit_bind_cilinders.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_cilinders.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_cilinders.TabIndex = 53;
            // 
            // checkEdit_bind_power_up
            // 
            this.checkEdit_bind_power_up.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_power_up.Location = new System.Drawing.Point(7, 151);
            this.checkEdit_bind_power_up.Name = "checkEdit_bind_power_up";
            this.checkEdit_bind_power_up.Properties.Caption = "PowerUP installed on green wire";
            this.checkEdit_bind_power_up.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Grayed;
            this.checkEdit_bind_power_up.Properties.ReadOnly = true;
            this.checkEdit_bind_power_up.Size = new System.Drawing.Size(176, 19);
            this.checkEdit_bind_power_up.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind_power_up.TabIndex = 52;
            // 
            // textEdit_bind_gforce_value
            // 
            this.textEdit_bind_gforce_value.Location = new System.Drawing.Point(103, 127);
            this.textEdit_bind_gforce_value.Name = "textEdit_bind_gforce_value";
            this.textEdit_bind_gforce_value.Properties.ReadOnly = true;
            this.textEdit_bind_gforce_value.Size = new System.Drawing.Size(88, 20);
            this.textEdit_bind_gforce_value.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_gforce_value.TabIndex = 43;
            // 
            // textEdit_bind_weight_description
            // 
            this.textEdit_bind_weight_description.Location = new System.Drawing.Point(103, 79);
            this.textEdit_bind_weight_description.Name = "textEdit_bind_weight_description";
            this.textEdit_bind_weight_description.Properties.ReadOnly = true;
            this.textEdit_bind_weight_description.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_weight_description.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_weight_description.TabIndex = 42;
            // 
            // textEdit_bind_vehicle_year
            // 
            this.textEdit_bind_vehicle_year.Location = new System.Drawing.Point(103, 222);
            this.textEdit_bind_vehicle_year.Name = "textEdit_bind_vehicle_year";
            this.textEdit_bind_vehicle_year.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_year.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_vehicle_year.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_vehicle_year.TabIndex = 41;
            // 
            // textEdit_bind_history_date
            // 
            this.textEdit_bind_history_date.Location = new System.Drawing.Point(103, 526);
            this.textEdit_bind_history_date.Name = "textEdit_bind_history_date";
            this.textEdit_bind_history_date.Properties.DisplayFormat.FormatString = "G";
            this.textEdit_bind_history_date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEdit_bind_history_date.Properties.ReadOnly = true;
            this.textEdit_bind_history_date.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_history_date.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_history_date.TabIndex = 40;
            // 
            // memoEdit_bind_history_log
            // 
            this.memoEdit_bind_history_log.Location = new System.Drawing.Point(103, 506);
            this.memoEdit_bind_history_log.Name = "memoEdit_bind_history_log";
            this.memoEdit_bind_history_log.Properties.ReadOnly = true;
            this.memoEdit_bind_history_log.Size = new System.Drawing.Size(165, 16);
            this.memoEdit_bind_history_log.StyleController = this.layoutControl_GeneralInfo;
            this.memoEdit_bind_history_log.TabIndex = 39;
            // 
            // memoEdit_bind_comments
            // 
            this.memoEdit_bind_comments.Location = new System.Drawing.Point(103, 486);
            this.memoEdit_bind_comments.Name = "memoEdit_bind_comments";
            this.memoEdit_bind_comments.Properties.ReadOnly = true;
            this.memoEdit_bind_comments.Size = new System.Drawing.Size(165, 16);
            this.memoEdit_bind_comments.StyleController = this.layoutControl_GeneralInfo;
            this.memoEdit_bind_comments.TabIndex = 36;
            // 
            // textEdit_bind_fuel_type
            // 
            this.textEdit_bind_fuel_type.Location = new System.Drawing.Point(103, 246);
            this.textEdit_bind_fuel_type.Name = "textEdit_bind_fuel_type";
            this.textEdit_bind_fuel_type.Properties.ReadOnly = true;
            this.textEdit_bind_fuel_type.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_fuel_type.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_fuel_type.TabIndex = 35;
            // 
            // textEdit_bind_odometer_type
            // 
            this.textEdit_bind_odometer_type.Location = new System.Drawing.Point(103, 462);
            this.textEdit_bind_odometer_type.Name = "textEdit_bind_odometer_type";
            this.textEdit_bind_odometer_type.Properties.ReadOnly = true;
            this.textEdit_bind_odometer_type.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_odometer_type.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_odometer_type.TabIndex = 34;
            // 
            // dateEdit_bind_plate_tag_renewal
            // 
            this.dateEdit_bind_plate_tag_renewal.EditValue = null;
            this.dateEdit_bind_plate_tag_renewal.Location = new System.Drawing.Point(103, 414);
            this.dateEdit_bind_plate_tag_renewal.Name = "dateEdit_bind_plate_tag_renewal";
            this.dateEdit_bind_plate_tag_renewal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind_plate_tag_renewal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_bind_plate_tag_renewal.Properties.ReadOnly = true;
            this.dateEdit_bind_plate_tag_renewal.Size = new System.Drawing.Size(165, 20);
            this.dateEdit_bind_plate_tag_renewal.StyleController = this.layoutControl_GeneralInfo;
            this.dateEdit_bind_plate_tag_renewal.TabIndex = 33;
            // 
            // textEdit_bind_plate_tag
            // 
            this.textEdit_bind_plate_tag.Location = new System.Drawing.Point(103, 390);
            this.textEdit_bind_plate_tag.Name = "textEdit_bind_plate_tag";
            this.textEdit_bind_plate_tag.Properties.ReadOnly = true;
            this.textEdit_bind_plate_tag.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_plate_tag.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_plate_tag.TabIndex = 32;
            // 
            // textEdit_bind_vehicle_vin
            // 
            this.textEdit_bind_vehicle_vin.Location = new System.Drawing.Point(103, 198);
            this.textEdit_bind_vehicle_vin.Name = "textEdit_bind_vehicle_vin";
            this.textEdit_bind_vehicle_vin.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_vin.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_vehicle_vin.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_vehicle_vin.TabIndex = 31;
            // 
            // textEdit_bind_vehicle_color
            // 
            this.textEdit_bind_vehicle_color.Location = new System.Drawing.Point(103, 366);
            this.textEdit_bind_vehicle_color.Name = "textEdit_bind_vehicle_color";
            this.textEdit_bind_vehicle_color.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_color.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_vehicle_color.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_vehicle_color.TabIndex = 30;
            // 
            // textEdit_bind_vehicle_model
            // 
            this.textEdit_bind_vehicle_model.Location = new System.Drawing.Point(103, 342);
            this.textEdit_bind_vehicle_model.Name = "textEdit_bind_vehicle_model";
            this.textEdit_bind_vehicle_model.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_model.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_vehicle_model.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_vehicle_model.TabIndex = 28;
            // 
            // textEdit_bind_vehicle_make
            // 
            this.textEdit_bind_vehicle_make.Location = new System.Drawing.Point(103, 318);
            this.textEdit_bind_vehicle_make.Name = "textEdit_bind_vehicle_make";
            this.textEdit_bind_vehicle_make.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_make.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_vehicle_make.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_vehicle_make.TabIndex = 27;
            // 
            // textEdit_bind_vehicle_name
            // 
            this.textEdit_bind_vehicle_name.Location = new System.Drawing.Point(103, 7);
            this.textEdit_bind_vehicle_name.Name = "textEdit_bind_vehicle_name";
            this.textEdit_bind_vehicle_name.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_name.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_vehicle_name.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_vehicle_name.TabIndex = 8;
            // 
            // textEdit_bind_location_name
            // 
            this.textEdit_bind_location_name.Location = new System.Drawing.Point(103, 31);
            this.textEdit_bind_location_name.Name = "textEdit_bind_location_name";
            this.textEdit_bind_location_name.Properties.ReadOnly = true;
            this.textEdit_bind_location_name.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_location_name.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_location_name.TabIndex = 25;
            // 
            // textEdit_bind_department_name
            // 
            this.textEdit_bind_department_name.Location = new System.Drawing.Point(103, 55);
            this.textEdit_bind_department_name.Name = "textEdit_bind_department_name";
            this.textEdit_bind_department_name.Properties.ReadOnly = true;
            this.textEdit_bind_department_name.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_department_name.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_department_name.TabIndex = 26;
            // 
            // textEdit_bind_vehicle_type
            // 
            this.textEdit_bind_vehicle_type.Location = new System.Drawing.Point(103, 438);
            this.textEdit_bind_vehicle_type.Name = "textEdit_bind_vehicle_type";
            this.textEdit_bind_vehicle_type.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_type.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_vehicle_type.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_vehicle_type.TabIndex = 27;
            // 
            // layoutControlGroup_GeneralInfo
            // 
            this.layoutControlGroup_GeneralInfo.CustomizationFormText = "layoutControlGroup_GeneralInfo";
            this.layoutControlGroup_GeneralInfo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_GeneralInfo.GroupBordersVisible = false;
            this.layoutControlGroup_GeneralInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem6,
            this.layoutControlItem2,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem24,
            this.layoutControlItem25,
            this.layoutControlItem3,
            this.layoutControlItem26,
            this.layoutControlItem29,
            this.layoutControlItem54,
            this.layoutControlItem55,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem_Color,
            this.layoutControlItem77,
            this.layoutControlItem56,
            this.layoutControlItem27,
            this.layoutControlItem78,
            this.layoutControlItem79,
            this.layoutControlItem80,
            this.layoutControlItem23,
            this.layoutControlItem81,
            this.emptySpaceItem5,
            this.emptySpaceItem6,
            this.layoutControlItem15});
            this.layoutControlGroup_GeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_GeneralInfo.Name = "layoutControlGroup_GeneralInfo";
            this.layoutControlGroup_GeneralInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_GeneralInfo.Size = new System.Drawing.Size(275, 553);
            this.layoutControlGroup_GeneralInfo.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit_bind_vehicle_name;
            this.layoutControlItem1.CustomizationFormText = "Vehicle name";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem1.Text = "Vehicle name";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit_bind_location_name;
            this.layoutControlItem6.CustomizationFormText = "Location";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem6.Text = "Location";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_bind_department_name;
            this.layoutControlItem2.CustomizationFormText = "Group/department";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem2.Text = "Group/department";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.textEdit_bind_vehicle_make;
            this.layoutControlItem10.CustomizationFormText = "Make";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 311);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem10.Text = "Make";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEdit_bind_vehicle_model;
            this.layoutControlItem11.CustomizationFormText = "Model";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 335);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem11.Text = "Model";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.textEdit_bind_plate_tag;
            this.layoutControlItem24.CustomizationFormText = "Plate/tag#";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 383);
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem24.Text = "Plate/tag#";
            this.layoutControlItem24.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.dateEdit_bind_plate_tag_renewal;
            this.layoutControlItem25.CustomizationFormText = "Plate/tag# renewal";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 407);
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem25.Text = "Plate/tag# renewal";
            this.layoutControlItem25.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit_bind_vehicle_type;
            this.layoutControlItem3.CustomizationFormText = "Vehicle type";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 431);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem3.Text = "Vehicle type";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.textEdit_bind_odometer_type;
            this.layoutControlItem26.CustomizationFormText = "Odometer type";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 455);
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem26.Text = "Odometer type";
            this.layoutControlItem26.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.memoEdit_bind_comments;
            this.layoutControlItem29.CustomizationFormText = "Notes";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 479);
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(265, 20);
            this.layoutControlItem29.Text = "Notes";
            this.layoutControlItem29.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.memoEdit_bind_history_log;
            this.layoutControlItem54.CustomizationFormText = "History";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 499);
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(265, 20);
            this.layoutControlItem54.Text = "History";
            this.layoutControlItem54.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.textEdit_bind_history_date;
            this.layoutControlItem55.CustomizationFormText = "History date";
            this.layoutControlItem55.Location = new System.Drawing.Point(0, 519);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem55.Text = "History date";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.textEdit_bind_weight_description;
            this.layoutControlItem57.CustomizationFormText = "Weight";
            this.layoutControlItem57.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem57.Text = "Weight";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.textEdit_bind_gforce_value;
            this.layoutControlItem58.CustomizationFormText = "G-Force";
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(188, 24);
            this.layoutControlItem58.Text = "G-Force value";
            this.layoutControlItem58.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem_Color
            // 
            this.layoutControlItem_Color.Control = this.textEdit_bind_vehicle_color;
            this.layoutControlItem_Color.CustomizationFormText = "Color";
            this.layoutControlItem_Color.Location = new System.Drawing.Point(0, 359);
            this.layoutControlItem_Color.Name = "layoutControlItem_Color";
            this.layoutControlItem_Color.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem_Color.Text = "Color";
            this.layoutControlItem_Color.TextSize = new System.Drawing.Size(93, 13);
            this.layoutControlItem_Color.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.checkEdit_bind_power_up;
            this.layoutControlItem77.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(265, 23);
            this.layoutControlItem77.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem77.TextVisible = false;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.textEdit_bind_vehicle_year;
            this.layoutControlItem56.CustomizationFormText = "Year";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 215);
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem56.Text = "Year";
            this.layoutControlItem56.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.textEdit_bind_fuel_type;
            this.layoutControlItem27.CustomizationFormText = "Fuel type";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 239);
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem27.Text = "Fuel type";
            this.layoutControlItem27.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.textEdit_bind_cilinders;
            this.layoutControlItem78.Location = new System.Drawing.Point(0, 263);
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem78.Text = "Cylinders";
            this.layoutControlItem78.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.textEdit_bind_engine_capacity;
            this.layoutControlItem79.Location = new System.Drawing.Point(0, 287);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(211, 24);
            this.layoutControlItem79.Text = "Engine capacity";
            this.layoutControlItem79.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem80
            // 
            this.layoutControlItem80.Control = this.textEdit_bind_engine_measure_type;
            this.layoutControlItem80.Location = new System.Drawing.Point(211, 287);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(54, 24);
            this.layoutControlItem80.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem80.TextVisible = false;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.textEdit_bind_vehicle_vin;
            this.layoutControlItem23.CustomizationFormText = "VIN#";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 191);
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(265, 24);
            this.layoutControlItem23.Text = "VIN#";
            this.layoutControlItem23.TextSize = new System.Drawing.Size(93, 13);
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.textEdit_bind_gforce_threshold_sensitivity;
            this.layoutControlItem81.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(188, 24);
            this.layoutControlItem81.Text = "G-Force threshold";
        }
    }
}
