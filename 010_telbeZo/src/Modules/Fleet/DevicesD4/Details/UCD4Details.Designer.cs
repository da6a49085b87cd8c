namespace telbeZo.Modules.Fleet.DevicesD4.Details
{
    partial class UCD4Details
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
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.dataSet = new telbeZo.DataSets.FleetDevicesD4();
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.groupControl_GeneralInfo = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_GeneralInfo = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_total_days_str = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_last_connection = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_history_date = new DevExpress.XtraEditors.TextEdit();
            this.memoEdit_bind_history_log = new DevExpress.XtraEditors.MemoEdit();
            this.memoEdit_bind_description = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit_bind_vehicle_name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_location_name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_serial_number = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_GeneralInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGroupGeneralInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl_VehicleInfo = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_VehicleInfo = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit1_bind_vehicle_name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_vehicle_type = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_vehicle_model = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_vehicle_make = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_vehicle_department = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_vehicle_location = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_VehicleInfo = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemGroupVehicleInfo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GeneralInfo)).BeginInit();
            this.groupControl_GeneralInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GeneralInfo)).BeginInit();
            this.layoutControl_GeneralInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_total_days_str.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_last_connection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_history_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_history_log.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_description.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_location_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_serial_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GeneralInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupGeneralInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_VehicleInfo)).BeginInit();
            this.groupControl_VehicleInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_VehicleInfo)).BeginInit();
            this.layoutControl_VehicleInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1_bind_vehicle_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_model.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_make.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_department.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_location.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_VehicleInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupVehicleInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.groupControl_VehicleInfo);
            this.layoutControlMain.Controls.Add(this.groupControl_GeneralInfo);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(318, 499);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemGroupGeneralInfo,
            this.layoutControlItemGroupVehicleInfo});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(318, 499);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "FleetDevicesD4";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "Device_Info";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // groupControl_GeneralInfo
            // 
            this.groupControl_GeneralInfo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_GeneralInfo.AppearanceCaption.Options.UseFont = true;
            this.groupControl_GeneralInfo.Controls.Add(this.layoutControl_GeneralInfo);
            this.groupControl_GeneralInfo.Location = new System.Drawing.Point(2, 2);
            this.groupControl_GeneralInfo.Name = "groupControl_GeneralInfo";
            this.groupControl_GeneralInfo.Size = new System.Drawing.Size(296, 296);
            this.groupControl_GeneralInfo.TabIndex = 5;
            this.groupControl_GeneralInfo.Text = "General information";
            // 
            // layoutControl_GeneralInfo
            // 
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_total_days_str);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_last_connection);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_history_date);
            this.layoutControl_GeneralInfo.Controls.Add(this.memoEdit_bind_history_log);
            this.layoutControl_GeneralInfo.Controls.Add(this.memoEdit_bind_description);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_vehicle_name);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_location_name);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_serial_number);
            this.layoutControl_GeneralInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_GeneralInfo.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_GeneralInfo.Name = "layoutControl_GeneralInfo";
            this.layoutControl_GeneralInfo.Root = this.layoutControlGroup_GeneralInfo;
            this.layoutControl_GeneralInfo.Size = new System.Drawing.Size(292, 273);
            this.layoutControl_GeneralInfo.TabIndex = 0;
            this.layoutControl_GeneralInfo.Text = "layoutControl1";
            // 
            // textEdit_bind_total_days_str
            // 
            this.textEdit_bind_total_days_str.Location = new System.Drawing.Point(75, 182);
            this.textEdit_bind_total_days_str.Name = "textEdit_bind_total_days_str";
            this.textEdit_bind_total_days_str.Properties.ReadOnly = true;
            this.textEdit_bind_total_days_str.Size = new System.Drawing.Size(210, 20);
            this.textEdit_bind_total_days_str.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_total_days_str.TabIndex = 6;
            // 
            // textEdit_bind_last_connection
            // 
            this.textEdit_bind_last_connection.Location = new System.Drawing.Point(75, 158);
            this.textEdit_bind_last_connection.Name = "textEdit_bind_last_connection";
            this.textEdit_bind_last_connection.Properties.ReadOnly = true;
            this.textEdit_bind_last_connection.Size = new System.Drawing.Size(210, 20);
            this.textEdit_bind_last_connection.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_last_connection.TabIndex = 5;
            // 
            // textEdit_bind_history_date
            // 
            this.textEdit_bind_history_date.Location = new System.Drawing.Point(75, 246);
            this.textEdit_bind_history_date.Name = "textEdit_bind_history_date";
            this.textEdit_bind_history_date.Properties.DisplayFormat.FormatString = "G";
            this.textEdit_bind_history_date.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.textEdit_bind_history_date.Properties.ReadOnly = true;
            this.textEdit_bind_history_date.Size = new System.Drawing.Size(210, 20);
            this.textEdit_bind_history_date.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_history_date.TabIndex = 12;
            // 
            // memoEdit_bind_history_log
            // 
            this.memoEdit_bind_history_log.Location = new System.Drawing.Point(75, 206);
            this.memoEdit_bind_history_log.Name = "memoEdit_bind_history_log";
            this.memoEdit_bind_history_log.Properties.ReadOnly = true;
            this.memoEdit_bind_history_log.Size = new System.Drawing.Size(210, 36);
            this.memoEdit_bind_history_log.StyleController = this.layoutControl_GeneralInfo;
            this.memoEdit_bind_history_log.TabIndex = 11;
            this.memoEdit_bind_history_log.UseOptimizedRendering = true;
            // 
            // memoEdit_bind_description
            // 
            this.memoEdit_bind_description.Location = new System.Drawing.Point(75, 79);
            this.memoEdit_bind_description.Name = "memoEdit_bind_description";
            this.memoEdit_bind_description.Properties.ReadOnly = true;
            this.memoEdit_bind_description.Size = new System.Drawing.Size(210, 75);
            this.memoEdit_bind_description.StyleController = this.layoutControl_GeneralInfo;
            this.memoEdit_bind_description.TabIndex = 10;
            this.memoEdit_bind_description.UseOptimizedRendering = true;
            // 
            // textEdit_bind_vehicle_name
            // 
            this.textEdit_bind_vehicle_name.Location = new System.Drawing.Point(75, 55);
            this.textEdit_bind_vehicle_name.Name = "textEdit_bind_vehicle_name";
            this.textEdit_bind_vehicle_name.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_name.Size = new System.Drawing.Size(210, 20);
            this.textEdit_bind_vehicle_name.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_vehicle_name.TabIndex = 7;
            // 
            // textEdit_bind_location_name
            // 
            this.textEdit_bind_location_name.Location = new System.Drawing.Point(75, 31);
            this.textEdit_bind_location_name.Name = "textEdit_bind_location_name";
            this.textEdit_bind_location_name.Properties.ReadOnly = true;
            this.textEdit_bind_location_name.Size = new System.Drawing.Size(210, 20);
            this.textEdit_bind_location_name.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_location_name.TabIndex = 6;
            // 
            // textEdit_bind_serial_number
            // 
            this.textEdit_bind_serial_number.Location = new System.Drawing.Point(75, 7);
            this.textEdit_bind_serial_number.Name = "textEdit_bind_serial_number";
            this.textEdit_bind_serial_number.Properties.ReadOnly = true;
            this.textEdit_bind_serial_number.Size = new System.Drawing.Size(210, 20);
            this.textEdit_bind_serial_number.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_serial_number.TabIndex = 5;
            // 
            // layoutControlGroup_GeneralInfo
            // 
            this.layoutControlGroup_GeneralInfo.CustomizationFormText = "layoutControlGroup_GeneralInfo";
            this.layoutControlGroup_GeneralInfo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_GeneralInfo.GroupBordersVisible = false;
            this.layoutControlGroup_GeneralInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13});
            this.layoutControlGroup_GeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_GeneralInfo.Name = "layoutControlGroup_GeneralInfo";
            this.layoutControlGroup_GeneralInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_GeneralInfo.Size = new System.Drawing.Size(292, 273);
            this.layoutControlGroup_GeneralInfo.Text = "layoutControlGroup_GeneralInfo";
            this.layoutControlGroup_GeneralInfo.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit_bind_serial_number;
            this.layoutControlItem1.CustomizationFormText = "Serial number";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem1.Text = "Serial number";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit_bind_location_name;
            this.layoutControlItem7.CustomizationFormText = "Location";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem7.Text = "Location";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEdit_bind_vehicle_name;
            this.layoutControlItem8.CustomizationFormText = "Vehicle";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem8.Text = "Vehicle";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.memoEdit_bind_description;
            this.layoutControlItem9.CustomizationFormText = "Notes";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(282, 79);
            this.layoutControlItem9.Text = "Notes";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.memoEdit_bind_history_log;
            this.layoutControlItem10.CustomizationFormText = "History";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 199);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(282, 40);
            this.layoutControlItem10.Text = "History";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEdit_bind_history_date;
            this.layoutControlItem11.CustomizationFormText = "History date";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 239);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem11.Text = "History date";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.textEdit_bind_last_connection;
            this.layoutControlItem12.CustomizationFormText = "Last import";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 151);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem12.Text = "Last import";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEdit_bind_total_days_str;
            this.layoutControlItem13.CustomizationFormText = "Days";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 175);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem13.Text = "Days";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItemGroupGeneralInfo
            // 
            this.layoutControlItemGroupGeneralInfo.Control = this.groupControl_GeneralInfo;
            this.layoutControlItemGroupGeneralInfo.CustomizationFormText = "layoutControlItemGroupGeneralInfo";
            this.layoutControlItemGroupGeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemGroupGeneralInfo.MaxSize = new System.Drawing.Size(300, 300);
            this.layoutControlItemGroupGeneralInfo.MinSize = new System.Drawing.Size(300, 300);
            this.layoutControlItemGroupGeneralInfo.Name = "layoutControlItemGroupGeneralInfo";
            this.layoutControlItemGroupGeneralInfo.Size = new System.Drawing.Size(318, 300);
            this.layoutControlItemGroupGeneralInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGroupGeneralInfo.Text = "layoutControlItemGroupGeneralInfo";
            this.layoutControlItemGroupGeneralInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGroupGeneralInfo.TextToControlDistance = 0;
            this.layoutControlItemGroupGeneralInfo.TextVisible = false;
            // 
            // groupControl_VehicleInfo
            // 
            this.groupControl_VehicleInfo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_VehicleInfo.AppearanceCaption.Options.UseFont = true;
            this.groupControl_VehicleInfo.Controls.Add(this.layoutControl_VehicleInfo);
            this.groupControl_VehicleInfo.Location = new System.Drawing.Point(2, 302);
            this.groupControl_VehicleInfo.Name = "groupControl_VehicleInfo";
            this.groupControl_VehicleInfo.Size = new System.Drawing.Size(296, 186);
            this.groupControl_VehicleInfo.TabIndex = 8;
            this.groupControl_VehicleInfo.Text = "Vehicle information";
            // 
            // layoutControl_VehicleInfo
            // 
            this.layoutControl_VehicleInfo.Controls.Add(this.textEdit1_bind_vehicle_name);
            this.layoutControl_VehicleInfo.Controls.Add(this.textEdit_bind_vehicle_type);
            this.layoutControl_VehicleInfo.Controls.Add(this.textEdit_bind_vehicle_model);
            this.layoutControl_VehicleInfo.Controls.Add(this.textEdit_bind_vehicle_make);
            this.layoutControl_VehicleInfo.Controls.Add(this.textEdit_bind_vehicle_department);
            this.layoutControl_VehicleInfo.Controls.Add(this.textEdit_bind_vehicle_location);
            this.layoutControl_VehicleInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_VehicleInfo.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_VehicleInfo.Name = "layoutControl_VehicleInfo";
            this.layoutControl_VehicleInfo.Root = this.layoutControlGroup_VehicleInfo;
            this.layoutControl_VehicleInfo.Size = new System.Drawing.Size(292, 163);
            this.layoutControl_VehicleInfo.TabIndex = 0;
            this.layoutControl_VehicleInfo.Text = "layoutControl1";
            // 
            // textEdit1_bind_vehicle_name
            // 
            this.textEdit1_bind_vehicle_name.Location = new System.Drawing.Point(99, 7);
            this.textEdit1_bind_vehicle_name.Name = "textEdit1_bind_vehicle_name";
            this.textEdit1_bind_vehicle_name.Properties.ReadOnly = true;
            this.textEdit1_bind_vehicle_name.Size = new System.Drawing.Size(186, 20);
            this.textEdit1_bind_vehicle_name.StyleController = this.layoutControl_VehicleInfo;
            this.textEdit1_bind_vehicle_name.TabIndex = 10;
            // 
            // textEdit_bind_vehicle_type
            // 
            this.textEdit_bind_vehicle_type.Location = new System.Drawing.Point(99, 127);
            this.textEdit_bind_vehicle_type.Name = "textEdit_bind_vehicle_type";
            this.textEdit_bind_vehicle_type.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_type.Size = new System.Drawing.Size(186, 20);
            this.textEdit_bind_vehicle_type.StyleController = this.layoutControl_VehicleInfo;
            this.textEdit_bind_vehicle_type.TabIndex = 9;
            // 
            // textEdit_bind_vehicle_model
            // 
            this.textEdit_bind_vehicle_model.Location = new System.Drawing.Point(99, 103);
            this.textEdit_bind_vehicle_model.Name = "textEdit_bind_vehicle_model";
            this.textEdit_bind_vehicle_model.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_model.Size = new System.Drawing.Size(186, 20);
            this.textEdit_bind_vehicle_model.StyleController = this.layoutControl_VehicleInfo;
            this.textEdit_bind_vehicle_model.TabIndex = 8;
            // 
            // textEdit_bind_vehicle_make
            // 
            this.textEdit_bind_vehicle_make.Location = new System.Drawing.Point(99, 79);
            this.textEdit_bind_vehicle_make.Name = "textEdit_bind_vehicle_make";
            this.textEdit_bind_vehicle_make.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_make.Size = new System.Drawing.Size(186, 20);
            this.textEdit_bind_vehicle_make.StyleController = this.layoutControl_VehicleInfo;
            this.textEdit_bind_vehicle_make.TabIndex = 7;
            // 
            // textEdit_bind_vehicle_department
            // 
            this.textEdit_bind_vehicle_department.Location = new System.Drawing.Point(99, 55);
            this.textEdit_bind_vehicle_department.Name = "textEdit_bind_vehicle_department";
            this.textEdit_bind_vehicle_department.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_department.Size = new System.Drawing.Size(186, 20);
            this.textEdit_bind_vehicle_department.StyleController = this.layoutControl_VehicleInfo;
            this.textEdit_bind_vehicle_department.TabIndex = 6;
            // 
            // textEdit_bind_vehicle_location
            // 
            this.textEdit_bind_vehicle_location.Location = new System.Drawing.Point(99, 31);
            this.textEdit_bind_vehicle_location.Name = "textEdit_bind_vehicle_location";
            this.textEdit_bind_vehicle_location.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_location.Size = new System.Drawing.Size(186, 20);
            this.textEdit_bind_vehicle_location.StyleController = this.layoutControl_VehicleInfo;
            this.textEdit_bind_vehicle_location.TabIndex = 5;
            // 
            // layoutControlGroup_VehicleInfo
            // 
            this.layoutControlGroup_VehicleInfo.CustomizationFormText = "layoutControlGroup_VehicleInfo";
            this.layoutControlGroup_VehicleInfo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_VehicleInfo.GroupBordersVisible = false;
            this.layoutControlGroup_VehicleInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem15});
            this.layoutControlGroup_VehicleInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_VehicleInfo.Name = "layoutControlGroup_VehicleInfo";
            this.layoutControlGroup_VehicleInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_VehicleInfo.Size = new System.Drawing.Size(292, 163);
            this.layoutControlGroup_VehicleInfo.Text = "layoutControlGroup_VehicleInfo";
            this.layoutControlGroup_VehicleInfo.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit_bind_vehicle_location;
            this.layoutControlItem3.CustomizationFormText = "Location";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem3.Text = "Location";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_bind_vehicle_department;
            this.layoutControlItem2.CustomizationFormText = "Group/department";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem2.Text = "Group/department";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit_bind_vehicle_make;
            this.layoutControlItem4.CustomizationFormText = "Make";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem4.Text = "Make";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit_bind_vehicle_model;
            this.layoutControlItem5.CustomizationFormText = "Model";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem5.Text = "Model";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit_bind_vehicle_type;
            this.layoutControlItem6.CustomizationFormText = "Vehicle type";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(282, 33);
            this.layoutControlItem6.Text = "Vehicle type";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEdit1_bind_vehicle_name;
            this.layoutControlItem15.CustomizationFormText = "Vehicle name";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(282, 24);
            this.layoutControlItem15.Text = "Vehicle name";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItemGroupVehicleInfo
            // 
            this.layoutControlItemGroupVehicleInfo.Control = this.groupControl_VehicleInfo;
            this.layoutControlItemGroupVehicleInfo.CustomizationFormText = "layoutControlItemGroupVehicleInfo";
            this.layoutControlItemGroupVehicleInfo.Location = new System.Drawing.Point(0, 300);
            this.layoutControlItemGroupVehicleInfo.MaxSize = new System.Drawing.Size(300, 190);
            this.layoutControlItemGroupVehicleInfo.MinSize = new System.Drawing.Size(300, 190);
            this.layoutControlItemGroupVehicleInfo.Name = "layoutControlItemGroupVehicleInfo";
            this.layoutControlItemGroupVehicleInfo.Size = new System.Drawing.Size(318, 199);
            this.layoutControlItemGroupVehicleInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemGroupVehicleInfo.Text = "layoutControlItemGroupVehicleInfo";
            this.layoutControlItemGroupVehicleInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemGroupVehicleInfo.TextToControlDistance = 0;
            this.layoutControlItemGroupVehicleInfo.TextVisible = false;
            // 
            // UCD4Details
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCD4Details";
            this.Size = new System.Drawing.Size(318, 499);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GeneralInfo)).EndInit();
            this.groupControl_GeneralInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GeneralInfo)).EndInit();
            this.layoutControl_GeneralInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_total_days_str.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_last_connection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_history_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_history_log.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind_description.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_location_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_serial_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GeneralInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupGeneralInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_VehicleInfo)).EndInit();
            this.groupControl_VehicleInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_VehicleInfo)).EndInit();
            this.layoutControl_VehicleInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1_bind_vehicle_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_model.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_make.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_department.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_location.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_VehicleInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemGroupVehicleInfo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private telbeZo.DataSets.FleetDevicesD4 dataSet;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl_VehicleInfo;
        private DevExpress.XtraLayout.LayoutControl layoutControl_VehicleInfo;
        private DevExpress.XtraEditors.TextEdit textEdit1_bind_vehicle_name;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_type;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_model;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_make;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_department;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_location;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_VehicleInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.GroupControl groupControl_GeneralInfo;
        private DevExpress.XtraLayout.LayoutControl layoutControl_GeneralInfo;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_total_days_str;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_last_connection;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_history_date;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_history_log;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_description;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_name;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_location_name;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_serial_number;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_GeneralInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroupGeneralInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemGroupVehicleInfo;
    }
}
