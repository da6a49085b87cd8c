namespace telbeZo.Modules.Fleet.Vehicles.Edit
{
    partial class UCMainVehicleEdit
    {
        private void InitializeComponentPart4()
        {
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).CustomizationFormText = "layoutControlItem27";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).Location = new System.Drawing.Point(0, 184);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).MaxSize = new System.Drawing.Size(120, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).MinSize = new System.Drawing.Size(120, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).Name = "layoutControlItem27";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).Size = new System.Drawing.Size(120, 30);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem27).TextVisible = false;
            // 
            // layoutControlItem_DeleteImage
            // 
            this.layoutControlItem_DeleteImage.Control = this.btnDeleteImage;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem_DeleteImage).CustomizationFormText = "layoutControlItem_DeleteImage";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem_DeleteImage).Location = new System.Drawing.Point(120, 184);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem_DeleteImage).MaxSize = new System.Drawing.Size(120, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem_DeleteImage).MinSize = new System.Drawing.Size(120, 26);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem_DeleteImage).Name = "layoutControlItem_DeleteImage";
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem_DeleteImage).Size = new System.Drawing.Size(167, 30);
            this.layoutControlItem_DeleteImage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem_DeleteImage).TextSize = new System.Drawing.Size(0, 0);
            ((DevExpress.XtraLayout.BaseLayoutItem)this.layoutControlItem_DeleteImage).TextVisible = false;
            // 
            // groupControl_GeneralInfo
            // 
            this.groupControl_GeneralInfo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_GeneralInfo.AppearanceCaption.Options.UseFont = true;
            this.groupControl_GeneralInfo.Controls.Add(this.layoutControl_GeneralInfo);
            this.groupControl_GeneralInfo.Location = new System.Drawing.Point(7, 24);
            this.groupControl_GeneralInfo.Name = "groupControl_GeneralInfo";
            this.groupControl_GeneralInfo.Size = new System.Drawing.Size(301, 486);
            this.groupControl_GeneralInfo.TabIndex = 37;
            this.groupControl_GeneralInfo.Text = "General information";
            // 
            // layoutControl_GeneralInfo
            // 
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind_driving_side);
            this.layoutControl_GeneralInfo.Controls.Add(this.comboBoxEdit_bind_cilinders);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind_engine_measure_type_id);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_engine_capacity);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind_power_up);
            this.layoutControl_GeneralInfo.Controls.Add(this.btnVehicleType);
            this.layoutControl_GeneralInfo.Controls.Add(this.btnGroup);
            this.layoutControl_GeneralInfo.Controls.Add(this.memoEdit_bind_comments);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind_fuel_type_id);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind_odometer_type_id);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind_vehicle_type_id);
            this.layoutControl_GeneralInfo.Controls.Add(this.dateEdit_bind_plate_tag_renewal);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_plate_tag);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_vehicle_vin);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_vehicle_color);
            this.layoutControl_GeneralInfo.Controls.Add(this.comboBoxEdit_bind_vehicle_year);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_vehicle_model);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_vehicle_make);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind_weight_id);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind_department_id);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind_location_id);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind_vehicle_name);
            this.layoutControl_GeneralInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_GeneralInfo.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_GeneralInfo.Name = "layoutControl_GeneralInfo";
            this.layoutControl_GeneralInfo.Root = this.layoutControlGroup_GeneralInfo;
            this.layoutControl_GeneralInfo.Size = new System.Drawing.Size(297, 464);
            this.layoutControl_GeneralInfo.TabIndex = 0;
            this.layoutControl_GeneralInfo.Text = "layoutControl1";
            // 
            // lookUpEdit_bind_driving_side
            // 
            this.lookUpEdit_bind_driving_side.Location = new System.Drawing.Point(108, 128);
            this.lookUpEdit_bind_driving_side.Name = "lookUpEdit_bind_driving_side";
            this.lookUpEdit_bind_driving_side.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_driving_side.Properties.NullText = "";
            this.lookUpEdit_bind_driving_side.Size = new System.Drawing.Size(165, 20);
            this.lookUpEdit_bind_driving_side.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind_driving_side.TabIndex = 55;
            // 
            // comboBoxEdit_bind_cilinders
            // 
            this.comboBoxEdit_bind_cilinders.Location = new System.Drawing.Point(108, 224);
            this.comboBoxEdit_bind_cilinders.Name = "comboBoxEdit_bind_cilinders";
            this.comboBoxEdit_bind_cilinders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_bind_cilinders.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_bind_cilinders.Size = new System.Drawing.Size(165, 20);
            this.comboBoxEdit_bind_cilinders.StyleController = this.layoutControl_GeneralInfo;
            this.comboBoxEdit_bind_cilinders.TabIndex = 54;
            // 
            // lookUpEdit_bind_engine_measure_type_id
            // 
            this.lookUpEdit_bind_engine_measure_type_id.Location = new System.Drawing.Point(193, 248);
            this.lookUpEdit_bind_engine_measure_type_id.Name = "lookUpEdit_bind_engine_measure_type_id";
            this.lookUpEdit_bind_engine_measure_type_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_engine_measure_type_id.Properties.NullText = "";
            this.lookUpEdit_bind_engine_measure_type_id.Size = new System.Drawing.Size(80, 20);
            this.lookUpEdit_bind_engine_measure_type_id.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind_engine_measure_type_id.TabIndex = 53;
            // 
            // textEdit_bind_engine_capacity
            // 
            this.textEdit_bind_engine_capacity.Location = new System.Drawing.Point(108, 248);
            this.textEdit_bind_engine_capacity.Name = "textEdit_bind_engine_capacity";
            this.textEdit_bind_engine_capacity.Properties.Mask.EditMask = "N2";
            this.textEdit_bind_engine_capacity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_bind_engine_capacity.Properties.MaxLength = 9;
            this.textEdit_bind_engine_capacity.Size = new System.Drawing.Size(81, 20);
            this.textEdit_bind_engine_capacity.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_engine_capacity.TabIndex = 52;
            // 
            // checkEdit_bind_power_up
            // 
            this.checkEdit_bind_power_up.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_power_up.Location = new System.Drawing.Point(7, 105);
            this.checkEdit_bind_power_up.Name = "checkEdit_bind_power_up";
            this.checkEdit_bind_power_up.Properties.Caption = "PowerUP installed on green wire";
            this.checkEdit_bind_power_up.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind_power_up.Size = new System.Drawing.Size(176, 19);
            this.checkEdit_bind_power_up.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind_power_up.TabIndex = 51;
            // 
            // btnVehicleType
            // 
            this.btnVehicleType.Location = new System.Drawing.Point(237, 392);
            this.btnVehicleType.Name = "btnVehicleType";
            this.btnVehicleType.Size = new System.Drawing.Size(36, 22);
            this.btnVehicleType.StyleController = this.layoutControl_GeneralInfo;
            this.btnVehicleType.TabIndex = 48;
            this.btnVehicleType.Text = "...";
            // 
            // btnGroup
            // 
            this.btnGroup.Location = new System.Drawing.Point(237, 55);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Size = new System.Drawing.Size(36, 22);
            this.btnGroup.StyleController = this.layoutControl_GeneralInfo;
            this.btnGroup.TabIndex = 47;
            this.btnGroup.Text = "...";
            // 
            // memoEdit_bind_comments
            // 
            this.memoEdit_bind_comments.Location = new System.Drawing.Point(108, 442);
            this.memoEdit_bind_comments.Name = "memoEdit_bind_comments";
            this.memoEdit_bind_comments.Size = new System.Drawing.Size(165, 16);
            this.memoEdit_bind_comments.StyleController = this.layoutControl_GeneralInfo;
            this.memoEdit_bind_comments.TabIndex = 26;
            // 
            // lookUpEdit_bind_fuel_type_id
            // 
            this.lookUpEdit_bind_fuel_type_id.Location = new System.Drawing.Point(108, 200);
            this.lookUpEdit_bind_fuel_type_id.Name = "lookUpEdit_bind_fuel_type_id";
            this.lookUpEdit_bind_fuel_type_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_fuel_type_id.Properties.NullText = "";
            this.lookUpEdit_bind_fuel_type_id.Size = new System.Drawing.Size(165, 20);
            this.lookUpEdit_bind_fuel_type_id.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind_fuel_type_id.TabIndex = 45;
            // 
            // lookUpEdit_bind_odometer_type_id
            // 
            this.lookUpEdit_bind_odometer_type_id.Location = new System.Drawing.Point(108, 418);
            this.lookUpEdit_bind_odometer_type_id.Name = "lookUpEdit_bind_odometer_type_id";
            this.lookUpEdit_bind_odometer_type_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_odometer_type_id.Properties.NullText = "";
            this.lookUpEdit_bind_odometer_type_id.Size = new System.Drawing.Size(165, 20);
            this.lookUpEdit_bind_odometer_type_id.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind_odometer_type_id.TabIndex = 44;
            // 
            // lookUpEdit_bind_vehicle_type_id
            // 
            this.lookUpEdit_bind_vehicle_type_id.Location = new System.Drawing.Point(108, 392);
            this.lookUpEdit_bind_vehicle_type_id.Name = "lookUpEdit_bind_vehicle_type_id";
            this.lookUpEdit_bind_vehicle_type_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_vehicle_type_id.Properties.NullText = "";
            this.lookUpEdit_bind_vehicle_type_id.Size = new System.Drawing.Size(125, 20);
            this.lookUpEdit_bind_vehicle_type_id.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind_vehicle_type_id.TabIndex = 8;
            // 
            // dateEdit_bind_plate_tag_renewal
            // 
            this.dateEdit_bind_plate_tag_renewal.EditValue = null;
            this.dateEdit_bind_plate_tag_renewal.Location = new System.Drawing.Point(108, 368);
            this.dateEdit_bind_plate_tag_renewal.Name = "dateEdit_bind_plate_tag_renewal";
            this.dateEdit_bind_plate_tag_renewal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind_plate_tag_renewal.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dateEdit_bind_plate_tag_renewal.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Vista;
            this.dateEdit_bind_plate_tag_renewal.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
            this.dateEdit_bind_plate_tag_renewal.Size = new System.Drawing.Size(165, 20);
            this.dateEdit_bind_plate_tag_renewal.StyleController = this.layoutControl_GeneralInfo;
            this.dateEdit_bind_plate_tag_renewal.TabIndex = 43;
            // 
            // textEdit_bind_plate_tag
            // 
            this.textEdit_bind_plate_tag.Location = new System.Drawing.Point(108, 344);
            this.textEdit_bind_plate_tag.Name = "textEdit_bind_plate_tag";
            this.textEdit_bind_plate_tag.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_plate_tag.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_plate_tag.TabIndex = 42;
            // 
            // textEdit_bind_vehicle_vin
            // 
            this.textEdit_bind_vehicle_vin.Location = new System.Drawing.Point(108, 152);
            this.textEdit_bind_vehicle_vin.Name = "textEdit_bind_vehicle_vin";
            this.textEdit_bind_vehicle_vin.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_vehicle_vin.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_vehicle_vin.TabIndex = 41;
            // 
            // textEdit_bind_vehicle_color
            // 
            this.textEdit_bind_vehicle_color.Location = new System.Drawing.Point(108, 320);
            this.textEdit_bind_vehicle_color.Name = "textEdit_bind_vehicle_color";
            this.textEdit_bind_vehicle_color.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_vehicle_color.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_vehicle_color.TabIndex = 40;
            // 
            // comboBoxEdit_bind_vehicle_year
            // 
            this.comboBoxEdit_bind_vehicle_year.Location = new System.Drawing.Point(108, 176);
            this.comboBoxEdit_bind_vehicle_year.Name = "comboBoxEdit_bind_vehicle_year";
            this.comboBoxEdit_bind_vehicle_year.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_bind_vehicle_year.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_bind_vehicle_year.Size = new System.Drawing.Size(165, 20);
            this.comboBoxEdit_bind_vehicle_year.StyleController = this.layoutControl_GeneralInfo;
            this.comboBoxEdit_bind_vehicle_year.TabIndex = 46;
            // 
            // textEdit_bind_vehicle_model
            // 
            this.textEdit_bind_vehicle_model.Location = new System.Drawing.Point(108, 296);
            this.textEdit_bind_vehicle_model.Name = "textEdit_bind_vehicle_model";
            this.textEdit_bind_vehicle_model.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_vehicle_model.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_vehicle_model.TabIndex = 38;
            // 
            // textEdit_bind_vehicle_make
            // 
            this.textEdit_bind_vehicle_make.Location = new System.Drawing.Point(108, 272);
            this.textEdit_bind_vehicle_make.Name = "textEdit_bind_vehicle_make";
            this.textEdit_bind_vehicle_make.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_vehicle_make.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_vehicle_make.TabIndex = 37;
            // 
            // lookUpEdit_bind_weight_id
            // 
            this.lookUpEdit_bind_weight_id.Location = new System.Drawing.Point(108, 81);
            this.lookUpEdit_bind_weight_id.Name = "lookUpEdit_bind_weight_id";
            this.lookUpEdit_bind_weight_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_weight_id.Properties.NullText = "";
            this.lookUpEdit_bind_weight_id.Size = new System.Drawing.Size(165, 20);
            this.lookUpEdit_bind_weight_id.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind_weight_id.TabIndex = 49;
            // 
            // lookUpEdit_bind_department_id
            // 
            this.lookUpEdit_bind_department_id.Location = new System.Drawing.Point(108, 55);
            this.lookUpEdit_bind_department_id.Name = "lookUpEdit_bind_department_id";
            this.lookUpEdit_bind_department_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_department_id.Properties.NullText = "";
            this.lookUpEdit_bind_department_id.Size = new System.Drawing.Size(125, 20);
            this.lookUpEdit_bind_department_id.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind_department_id.TabIndex = 7;
            // 
            // lookUpEdit_bind_location_id
            // 
            this.lookUpEdit_bind_location_id.Location = new System.Drawing.Point(108, 31);
            this.lookUpEdit_bind_location_id.Name = "lookUpEdit_bind_location_id";
            this.lookUpEdit_bind_location_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_location_id.Properties.NullText = "";
            this.lookUpEdit_bind_location_id.Size = new System.Drawing.Size(165, 20);
            this.lookUpEdit_bind_location_id.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind_location_id.TabIndex = 6;
            // 
            // textEdit_bind_vehicle_name
            // 
            this.textEdit_bind_vehicle_name.Location = new System.Drawing.Point(108, 7);
            this.textEdit_bind_vehicle_name.Name = "textEdit_bind_vehicle_name";
            this.textEdit_bind_vehicle_name.Size = new System.Drawing.Size(165, 20);
            this.textEdit_bind_vehicle_name.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind_vehicle_name.TabIndex = 5;
            // 
            // layoutControlGroup_GeneralInfo
            // 
            this.layoutControlGroup_GeneralInfo.CustomizationFormText = "layoutControlGroup_GeneralInfo";
            this.layoutControlGroup_GeneralInfo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_GeneralInfo.GroupBordersVisible = false;
            this.layoutControlGroup_GeneralInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem_Group,
            this.layoutControlItem4,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem_Color,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem16,
            this.layoutControlItem19,
            this.layoutControlItem20,
            this.layoutControlItem63,
            this.layoutControlItem_Year,
            this.layoutControlItem_FuelType,
            this.layoutControlItem_EngineCapacity,
            this.layoutControlItem65,
            this.layoutControlItem_Cilinders,
            this.layoutControlItem_Vin,
            this.layoutControlItem5});
            this.layoutControlGroup_GeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_GeneralInfo.Name = "layoutControlGroup_GeneralInfo";
            this.layoutControlGroup_GeneralInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_GeneralInfo.Size = new System.Drawing.Size(280, 465);
            this.layoutControlGroup_GeneralInfo.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit_bind_vehicle_name;
            this.layoutControlItem1.CustomizationFormText = "Vehicle name *";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem1.Text = "Vehicle name *";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lookUpEdit_bind_location_id;
            this.layoutControlItem2.CustomizationFormText = "Location *";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem2.Text = "Location *";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem_Group
            // 
            this.layoutControlItem_Group.Control = this.lookUpEdit_bind_department_id;
            this.layoutControlItem_Group.CustomizationFormText = "Group/department *";
            this.layoutControlItem_Group.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem_Group.Name = "layoutControlItem_Group";
            this.layoutControlItem_Group.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem_Group.Text = "Group/department *";
            this.layoutControlItem_Group.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lookUpEdit_bind_weight_id;
            this.layoutControlItem4.CustomizationFormText = "Weight *";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 74);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem4.Text = "Weight *";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit_bind_vehicle_make;
            this.layoutControlItem6.CustomizationFormText = "Make";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 265);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem6.Text = "Make";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit_bind_vehicle_model;
            this.layoutControlItem7.CustomizationFormText = "Model";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 289);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem7.Text = "Model";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem_Color
            // 
            this.layoutControlItem_Color.Control = this.textEdit_bind_vehicle_color;
            this.layoutControlItem_Color.CustomizationFormText = "Color";
            this.layoutControlItem_Color.Location = new System.Drawing.Point(0, 313);
            this.layoutControlItem_Color.Name = "layoutControlItem_Color";
            this.layoutControlItem_Color.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem_Color.Text = "Color";
            this.layoutControlItem_Color.TextSize = new System.Drawing.Size(98, 13);
            this.layoutControlItem_Color.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEdit_bind_plate_tag;
            this.layoutControlItem11.CustomizationFormText = "Plate/tag#";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 337);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem11.Text = "Plate/tag#";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.dateEdit_bind_plate_tag_renewal;
            this.layoutControlItem12.CustomizationFormText = "Plate/tag# renewal";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 361);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem12.Text = "Plate/tag# renewal";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lookUpEdit_bind_vehicle_type_id;
            this.layoutControlItem13.CustomizationFormText = "Vehicle type";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 385);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(230, 26);
            this.layoutControlItem13.Text = "Vehicle type";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.lookUpEdit_bind_odometer_type_id;
            this.layoutControlItem14.CustomizationFormText = "Odometer type";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 411);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem14.Text = "Odometer type";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.memoEdit_bind_comments;
            this.layoutControlItem16.CustomizationFormText = "Notes";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 435);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(270, 20);
            this.layoutControlItem16.Text = "Notes";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btnGroup;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(230, 48);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(40, 26);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextVisible = false;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.btnVehicleType;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(230, 385);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(40, 26);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextVisible = false;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.checkEdit_bind_power_up;
            this.layoutControlItem63.Location = new System.Drawing.Point(0, 98);
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(270, 23);
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextVisible = false;
            // 
            // layoutControlItem_Year
            // 
            this.layoutControlItem_Year.Control = this.comboBoxEdit_bind_vehicle_year;
            this.layoutControlItem_Year.CustomizationFormText = "Year";
            this.layoutControlItem_Year.Location = new System.Drawing.Point(0, 169);
            this.layoutControlItem_Year.Name = "layoutControlItem_Year";
            this.layoutControlItem_Year.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem_Year.Text = "Year";
            this.layoutControlItem_Year.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem_FuelType
            // 
            this.layoutControlItem_FuelType.Control = this.lookUpEdit_bind_fuel_type_id;
            this.layoutControlItem_FuelType.CustomizationFormText = "Fuel type";
            this.layoutControlItem_FuelType.Location = new System.Drawing.Point(0, 193);
            this.layoutControlItem_FuelType.Name = "layoutControlItem_FuelType";
            this.layoutControlItem_FuelType.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem_FuelType.Text = "Fuel type";
            this.layoutControlItem_FuelType.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem_EngineCapacity
            // 
            this.layoutControlItem_EngineCapacity.Control = this.textEdit_bind_engine_capacity;
            this.layoutControlItem_EngineCapacity.Location = new System.Drawing.Point(0, 241);
            this.layoutControlItem_EngineCapacity.Name = "layoutControlItem_EngineCapacity";
            this.layoutControlItem_EngineCapacity.Size = new System.Drawing.Size(186, 24);
            this.layoutControlItem_EngineCapacity.Text = "Engine capacity";
            this.layoutControlItem_EngineCapacity.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.lookUpEdit_bind_engine_measure_type_id;
            this.layoutControlItem65.Location = new System.Drawing.Point(186, 241);
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(84, 24);
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextVisible = false;
            // 
            // layoutControlItem_Cilinders
            // 
            this.layoutControlItem_Cilinders.Control = this.comboBoxEdit_bind_cilinders;
            this.layoutControlItem_Cilinders.Location = new System.Drawing.Point(0, 217);
            this.layoutControlItem_Cilinders.Name = "layoutControlItem_Cilinders";
            this.layoutControlItem_Cilinders.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem_Cilinders.Text = "Cylinders";
            this.layoutControlItem_Cilinders.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem_Vin
            // 
            this.layoutControlItem_Vin.Control = this.textEdit_bind_vehicle_vin;
            this.layoutControlItem_Vin.CustomizationFormText = "VIN#";
            this.layoutControlItem_Vin.Location = new System.Drawing.Point(0, 145);
            this.layoutControlItem_Vin.Name = "layoutControlItem_Vin";
            this.layoutControlItem_Vin.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem_Vin.Text = "VIN#";
            this.layoutControlItem_Vin.TextSize = new System.Drawing.Size(98, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lookUpEdit_bind_driving_side;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 121);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(270, 24);
            this.layoutControlItem5.Text = "Driving side";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(98, 13);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelControl2.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Appearance.Options.UseForeColor = true;
            this.labelControl2.Location = new System.Drawing.Point(7, 7);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(363, 13);
            this.labelControl2.StyleController = this.layoutControlMain;
            this.labelControl2.TabIndex = 36;
            this.labelControl2.Text = "Plase click on \'Save Vehicle\' button in order to save the changes.";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_GroupGeneralInfo,
            this.layoutControlItem_GroupDevicesDrivers,
            this.layoutControlItem_GroupInspection,
            this.layoutControlItem_ShowMessage,
            this.layoutControlItem_GroupFirstInsurance,
            this.layoutControlItem_GroupSecondInsurance,
            this.layoutControlItem_GroupLicense,
            this.layoutControlItem_LockEvents,
            this.layoutControlItem_GroupGforceX1,
            this.layoutControlItem_GroupGforceX2,
            this.layoutControlItem_GroupImage,
            this.layoutControlItem_GroupOverdue,
            this.layoutControlItem8});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1167, 770);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_GroupGeneralInfo
            // 
            this.layoutControlItem_GroupGeneralInfo.Control = this.groupControl_GeneralInfo;
            this.layoutControlItem_GroupGeneralInfo.CustomizationFormText = "layoutControlItem_GroupGeneralInfo";
            this.layoutControlItem_GroupGeneralInfo.Location = new System.Drawing.Point(0, 17);
            this.layoutControlItem_GroupGeneralInfo.MaxSize = new System.Drawing.Size(305, 490);
            this.layoutControlItem_GroupGeneralInfo.MinSize = new System.Drawing.Size(305, 490);
            this.layoutControlItem_GroupGeneralInfo.Name = "layoutControlItem_GroupGeneralInfo";
            this.layoutControlItem_GroupGeneralInfo.Size = new System.Drawing.Size(305, 490);
            this.layoutControlItem_GroupGeneralInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupGeneralInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupGeneralInfo.TextVisible = false;
            // 
            // layoutControlItem_GroupDevicesDrivers
            // 
            this.layoutControlItem_GroupDevicesDrivers.Control = this.groupControl_DevicesDrivers;
            this.layoutControlItem_GroupDevicesDrivers.CustomizationFormText = "layoutControlItem_GroupDevicesDrivers";
            this.layoutControlItem_GroupDevicesDrivers.Location = new System.Drawing.Point(305, 197);
            this.layoutControlItem_GroupDevicesDrivers.MaxSize = new System.Drawing.Size(305, 250);
            this.layoutControlItem_GroupDevicesDrivers.MinSize = new System.Drawing.Size(305, 250);
            this.layoutControlItem_GroupDevicesDrivers.Name = "layoutControlItem_GroupDevicesDrivers";
            this.layoutControlItem_GroupDevicesDrivers.Size = new System.Drawing.Size(305, 250);
            this.layoutControlItem_GroupDevicesDrivers.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupDevicesDrivers.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupDevicesDrivers.TextVisible = false;
            // 
            // layoutControlItem_GroupInspection
            // 
            this.layoutControlItem_GroupInspection.Control = this.groupControl_Inspection;
            this.layoutControlItem_GroupInspection.CustomizationFormText = "layoutControlItem_GroupInspection";
            this.layoutControlItem_GroupInspection.Location = new System.Drawing.Point(610, 192);
            this.layoutControlItem_GroupInspection.MaxSize = new System.Drawing.Size(305, 145);
            this.layoutControlItem_GroupInspection.MinSize = new System.Drawing.Size(305, 145);
            this.layoutControlItem_GroupInspection.Name = "layoutControlItem_GroupInspection";
            this.layoutControlItem_GroupInspection.Size = new System.Drawing.Size(547, 145);
            this.layoutControlItem_GroupInspection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupInspection.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupInspection.TextVisible = false;
            // 
            // layoutControlItem_ShowMessage
            // 
            this.layoutControlItem_ShowMessage.Control = this.labelControl2;
            this.layoutControlItem_ShowMessage.CustomizationFormText = "layoutControlItem_ShowMessage";
            this.layoutControlItem_ShowMessage.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_ShowMessage.Name = "layoutControlItem_ShowMessage";
            this.layoutControlItem_ShowMessage.Size = new System.Drawing.Size(1157, 17);
            this.layoutControlItem_ShowMessage.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_ShowMessage.TextVisible = false;
            this.layoutControlItem_ShowMessage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem_GroupFirstInsurance
            // 
            this.layoutControlItem_GroupFirstInsurance.Control = this.groupControl_FirstInsurance;
            this.layoutControlItem_GroupFirstInsurance.CustomizationFormText = "layoutControlItem_GroupFirstInsurance";
            this.layoutControlItem_GroupFirstInsurance.Location = new System.Drawing.Point(610, 337);
            this.layoutControlItem_GroupFirstInsurance.MaxSize = new System.Drawing.Size(305, 210);
            this.layoutControlItem_GroupFirstInsurance.MinSize = new System.Drawing.Size(305, 210);
            this.layoutControlItem_GroupFirstInsurance.Name = "layoutControlItem_GroupFirstInsurance";
            this.layoutControlItem_GroupFirstInsurance.Size = new System.Drawing.Size(547, 210);
            this.layoutControlItem_GroupFirstInsurance.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupFirstInsurance.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupFirstInsurance.TextVisible = false;
            // 
            // layoutControlItem_GroupSecondInsurance
            // 
            this.layoutControlItem_GroupSecondInsurance.Control = this.groupControl_SecondInsurance;
            this.layoutControlItem_GroupSecondInsurance.CustomizationFormText = "layoutControlItem_GroupSecondInsurance";
            this.layoutControlItem_GroupSecondInsurance.Location = new System.Drawing.Point(610, 547);
            this.layoutControlItem_GroupSecondInsurance.MaxSize = new System.Drawing.Size(305, 210);
            this.layoutControlItem_GroupSecondInsurance.MinSize = new System.Drawing.Size(305, 210);
            this.layoutControlItem_GroupSecondInsurance.Name = "layoutControlItem_GroupSecondInsurance";
            this.layoutControlItem_GroupSecondInsurance.Size = new System.Drawing.Size(547, 213);
            this.layoutControlItem_GroupSecondInsurance.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupSecondInsurance.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupSecondInsurance.TextVisible = false;
            // 
            // layoutControlItem_GroupLicense
            // 
            this.layoutControlItem_GroupLicense.Control = this.groupControl_License;
            this.layoutControlItem_GroupLicense.CustomizationFormText = "layoutControlItem_GroupLicense";
            this.layoutControlItem_GroupLicense.Location = new System.Drawing.Point(610, 17);
            this.layoutControlItem_GroupLicense.MaxSize = new System.Drawing.Size(305, 175);
            this.layoutControlItem_GroupLicense.MinSize = new System.Drawing.Size(305, 175);
            this.layoutControlItem_GroupLicense.Name = "layoutControlItem_GroupLicense";
            this.layoutControlItem_GroupLicense.Size = new System.Drawing.Size(547, 175);
            this.layoutControlItem_GroupLicense.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupLicense.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupLicense.TextVisible = false;
            // 
            // layoutControlItem_LockEvents
            // 
            this.layoutControlItem_LockEvents.Control = this.groupControl_LockEvents;
            this.layoutControlItem_LockEvents.CustomizationFormText = "layoutControlItem_LockEvents";
            this.layoutControlItem_LockEvents.Location = new System.Drawing.Point(305, 532);
            this.layoutControlItem_LockEvents.MaxSize = new System.Drawing.Size(305, 125);
            this.layoutControlItem_LockEvents.MinSize = new System.Drawing.Size(305, 125);
            this.layoutControlItem_LockEvents.Name = "layoutControlItem_LockEvents";
            this.layoutControlItem_LockEvents.Size = new System.Drawing.Size(305, 125);
            this.layoutControlItem_LockEvents.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_LockEvents.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_LockEvents.TextVisible = false;
            // 
            // layoutControlItem_GroupGforceX1
            // 
            this.layoutControlItem_GroupGforceX1.Control = this.groupControl_GforceX1;
            this.layoutControlItem_GroupGforceX1.Location = new System.Drawing.Point(305, 17);
            this.layoutControlItem_GroupGforceX1.MaxSize = new System.Drawing.Size(305, 65);
            this.layoutControlItem_GroupGforceX1.MinSize = new System.Drawing.Size(305, 65);
            this.layoutControlItem_GroupGforceX1.Name = "layoutControlItem_GroupGforceX1";
            this.layoutControlItem_GroupGforceX1.Size = new System.Drawing.Size(305, 65);
            this.layoutControlItem_GroupGforceX1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupGforceX1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupGforceX1.TextVisible = false;
            // 
            // layoutControlItem_GroupGforceX2
            // 
            this.layoutControlItem_GroupGforceX2.Control = this.groupControl_GforceX2;
            this.layoutControlItem_GroupGforceX2.Location = new System.Drawing.Point(305, 82);
            this.layoutControlItem_GroupGforceX2.MaxSize = new System.Drawing.Size(305, 115);
            this.layoutControlItem_GroupGforceX2.MinSize = new System.Drawing.Size(305, 115);
            this.layoutControlItem_GroupGforceX2.Name = "layoutControlItem_GroupGforceX2";
            this.layoutControlItem_GroupGforceX2.Size = new System.Drawing.Size(305, 115);
            this.layoutControlItem_GroupGforceX2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupGforceX2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupGforceX2.TextVisible = false;
            // 
            // layoutControlItem_GroupImage
            // 
            this.layoutControlItem_GroupImage.Control = this.groupControl_Image;
            this.layoutControlItem_GroupImage.CustomizationFormText = "layoutControlItem_GroupImage";
            this.layoutControlItem_GroupImage.Location = new System.Drawing.Point(0, 507);
            this.layoutControlItem_GroupImage.MaxSize = new System.Drawing.Size(305, 250);
            this.layoutControlItem_GroupImage.MinSize = new System.Drawing.Size(305, 250);
            this.layoutControlItem_GroupImage.Name = "layoutControlItem_GroupImage";
            this.layoutControlItem_GroupImage.Size = new System.Drawing.Size(305, 253);
            this.layoutControlItem_GroupImage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupImage.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupImage.TextVisible = false;
            // 
            // layoutControlItem_GroupOverdue
            // 
            this.layoutControlItem_GroupOverdue.Control = this.groupControl_Overdue;
            this.layoutControlItem_GroupOverdue.CustomizationFormText = "layoutControlItem_GroupOverdue";
        }
    }
}
