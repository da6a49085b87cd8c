using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using quaviVia.DevExpressEx;

namespace telbeZo.Modules.Fleet.Vehicles.MassEdit
{
    partial class UCVehiclesMassEdit
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupControl_GeneralInfo = new GroupControl();
            this.layoutControl_GeneralInfo = new LayoutControl();
            this.checkEdit_bind2_location_changed = new CheckEdit();
            this.lookUpEdit_bind1_location_id = new LookUpEdit();
            this.layoutControlItem1 = new LayoutControlItem();
            this.layoutControlItem2 = new LayoutControlItem();
            this.checkEdit_bind2_department_changed = new CheckEdit();
            this.lookUpEdit_bind1_department_id = new LookUpEdit();
            this.layoutControlItem3 = new LayoutControlItem();
            this.layoutControlItem_Group = new LayoutControlItem();
            this.btnGroup = new SimpleButton();
            this.layoutControlItem19 = new LayoutControlItem();
            this.checkEdit_bind2_weight_changed = new CheckEdit();
            this.lookUpEdit_bind1_weight_id = new LookUpEdit();
            this.layoutControlItem21 = new LayoutControlItem();
            this.layoutControlItem4 = new LayoutControlItem();
            this.checkEdit_bind2_driving_side_changed = new CheckEdit();
            this.lookUpEdit_bind1_driving_side = new LookUpEdit();
            this.layoutControlItem22 = new LayoutControlItem();
            this.layoutControlItem87 = new LayoutControlItem();
            this.checkEdit_bind2_power_up_changed = new CheckEdit();
            this.checkEdit_bind1_power_up = new CheckEdit();
            this.layoutControlItem28 = new LayoutControlItem();
            this.layoutControlItem10 = new LayoutControlItem();
            this.checkEdit_bind2_vehicle_make_changed = new CheckEdit();
            this.textEdit_bind1_vehicle_make = new TextEdit();
            this.layoutControlItem23 = new LayoutControlItem();
            this.layoutControlItem6 = new LayoutControlItem();
            this.checkEdit_bind2_vehicle_model_changed = new CheckEdit();
            this.textEdit_bind1_vehicle_model = new TextEdit();
            this.layoutControlItem24 = new LayoutControlItem();
            this.layoutControlItem7 = new LayoutControlItem();
            this.checkEdit_bind2_vehicle_year_changed = new CheckEdit();
            this.comboBoxEdit_bind1_vehicle_year = new ComboBoxEdit();
            this.layoutControlItem25 = new LayoutControlItem();
            this.layoutControlItem8 = new LayoutControlItem();
            this.checkEdit_bind2_vehicle_color_changed = new CheckEdit();
            this.textEdit_bind1_vehicle_color = new TextEdit();
            this.layoutControlItem26 = new LayoutControlItem();
            this.layoutControlItem9 = new LayoutControlItem();
            this.checkEdit_bind2_plate_tag_changed = new CheckEdit();
            this.textEdit_bind1_plate_tag = new TextEdit();
            this.layoutControlItem27 = new LayoutControlItem();
            this.layoutControlItem11 = new LayoutControlItem();
            this.checkEdit_bind2_plate_tag_renewal_changed = new CheckEdit();
            this.dateEdit_bind1_plate_tag_renewal = new DateEdit();
            this.layoutControlItem29 = new LayoutControlItem();
            this.layoutControlItem12 = new LayoutControlItem();
            this.checkEdit_bind2_vehicle_type_changed = new CheckEdit();
            this.lookUpEdit_bind1_vehicle_type_id = new LookUpEdit();
            this.layoutControlItem30 = new LayoutControlItem();
            this.layoutControlItem13 = new LayoutControlItem();
            this.btnVehicleType = new SimpleButton();
            this.layoutControlItem20 = new LayoutControlItem();
            this.checkEdit_bind2_odometer_type_changed = new CheckEdit();
            this.lookUpEdit_bind1_odometer_type_id = new LookUpEdit();
            this.layoutControlItem31 = new LayoutControlItem();
            this.layoutControlItem14 = new LayoutControlItem();
            this.checkEdit_bind2_fuel_type_changed = new CheckEdit();
            this.lookUpEdit_bind1_fuel_type_id = new LookUpEdit();
            this.layoutControlItem32 = new LayoutControlItem();
            this.layoutControlItem15 = new LayoutControlItem();
            this.checkEdit_bind2_cilinders_changed = new CheckEdit();
            this.comboBoxEdit_bind1_cilinders = new ComboBoxEdit();
            this.layoutControlItem75 = new LayoutControlItem();
            this.layoutControlItem74 = new LayoutControlItem();
            this.checkEdit_bind2_engine_capacity_changed = new CheckEdit();
            this.textEdit_bind1_engine_capacity = new TextEdit();
            this.layoutControlItem76 = new LayoutControlItem();
            this.layoutControlItem77 = new LayoutControlItem();
            this.lookUpEdit_bind1_engine_measure_type_id = new LookUpEdit();
            this.layoutControlItem82 = new LayoutControlItem();
            this.layoutControlGroup_GeneralInfo = new LayoutControlGroup();
            this.groupControl_License = new GroupControl();
            this.layoutControl_License = new LayoutControl();
            this.checkEdit_bind2_license_reference_changed = new CheckEdit();
            this.textEdit_bind1_license_reference = new TextEdit();
            this.layoutControlItem42 = new LayoutControlItem();
            this.layoutControlItem43 = new LayoutControlItem();
            this.checkEdit_bind2_license_start_date_changed = new CheckEdit();
            this.dateEdit_bind1_license_start_date = new DateEdit();
            this.layoutControlItem16 = new LayoutControlItem();
            this.layoutControlItem17 = new LayoutControlItem();
            this.checkEdit_bind2_license_end_date_changed = new CheckEdit();
            this.dateEdit_bind1_license_end_date = new DateEdit();
            this.layoutControlItem18 = new LayoutControlItem();
            this.layoutControlItem33 = new LayoutControlItem();
            this.checkEdit_bind2_license_remainder_days_changed = new CheckEdit();
            this.textEdit_bind1_license_remainder_days = new TextEdit();
            this.layoutControlItem34 = new LayoutControlItem();
            this.layoutControlItem35 = new LayoutControlItem();
            this.emptySpaceItem1 = new EmptySpaceItem();
            this.layoutControlGroup_License = new LayoutControlGroup();
            this.groupControl_Inspection = new GroupControl();
            this.layoutControl_Inspection = new LayoutControl();
            this.checkEdit_bind2_inspection_reference_changed = new CheckEdit();
            this.textEdit_bind1_inspection_reference = new TextEdit();
            this.layoutControlItem44 = new LayoutControlItem();
            this.layoutControlItem45 = new LayoutControlItem();
            this.checkEdit_bind2_inspection_start_date_changed = new CheckEdit();
            this.dateEdit_bind1_inspection_start_date = new DateEdit();
            this.layoutControlItem36 = new LayoutControlItem();
            this.layoutControlItem37 = new LayoutControlItem();
            this.checkEdit_bind2_inspection_end_date_changed = new CheckEdit();
            this.dateEdit_bind1_inspection_end_date = new DateEdit();
            this.layoutControlItem38 = new LayoutControlItem();
            this.layoutControlItem39 = new LayoutControlItem();
            this.checkEdit_bind2_inspection_remainder_days_changed = new CheckEdit();
            this.textEdit_bind1_inspection_remainder_days = new TextEdit();
            this.layoutControlItem40 = new LayoutControlItem();
            this.layoutControlItem41 = new LayoutControlItem();
            this.emptySpaceItem3 = new EmptySpaceItem();
            this.layoutControlGroup_Inspection = new LayoutControlGroup();
            this.groupControl_GforceX1 = new GroupControl();
            this.layoutControl_GforceX1 = new LayoutControl();
            this.checkEdit_bind2_gforce_value_changed = new CheckEdit();
            this.lookUpEdit_bind1_gforce_value = new LookUpEdit();
            this.layoutControlItem86 = new LayoutControlItem();
            this.layoutControlItem85 = new LayoutControlItem();
            this.layoutControlGroup_GforceX1 = new LayoutControlGroup();
            this.groupControl_GforceX2 = new GroupControl();
            this.layoutControl_GforceX2 = new LayoutControl();
            this.checkEdit_bind2_gforce_threshold_changed = new CheckEdit();
            this.trackBarControl_Threshold = new TrackBarControl();
            this.layoutControlItem5 = new LayoutControlItem();
            this.layoutControlItem_GforceThreshold = new LayoutControlItem();
            this.layoutControlGroup_GforceX2 = new LayoutControlGroup();
            this.groupControl_FirstInsurance = new GroupControl();
            this.layoutControl_FirstInsurance = new LayoutControl();
            this.checkEdit_bind2_insurer_first_changed = new CheckEdit();
            this.lookUpEdit_bind1_insurer_first_id = new LookUpEdit();
            this.layoutControlItem46 = new LayoutControlItem();
            this.layoutControlItem47 = new LayoutControlItem();
            this.btnInsurerFirst = new SimpleButton();
            this.layoutControlItem48 = new LayoutControlItem();
            this.checkEdit_bind2_insurer_first_agent_changed = new CheckEdit();
            this.lookUpEdit_bind1_insurer_first_agent_id = new LookUpEdit();
            this.layoutControlItem50 = new LayoutControlItem();
            this.layoutControlItem52 = new LayoutControlItem();
            this.btnInsurerAgentFirst = new SimpleButton();
            this.layoutControlItem53 = new LayoutControlItem();
            this.checkEdit_bind2_first_insurance_reference_changed = new CheckEdit();
            this.textEdit_bind1_first_insurance_reference = new TextEdit();
            this.layoutControlItem54 = new LayoutControlItem();
            this.layoutControlItem51 = new LayoutControlItem();
            this.checkEdit_bind2_first_insurance_start_date_changed = new CheckEdit();
            this.dateEdit_bind1_first_insurance_start_date = new DateEdit();
            this.layoutControlItem49 = new LayoutControlItem();
            this.layoutControlItem55 = new LayoutControlItem();
            this.checkEdit_bind2_first_insurance_end_date_changed = new CheckEdit();
            this.dateEdit_bind1_first_insurance_end_date = new DateEdit();
            this.layoutControlItem56 = new LayoutControlItem();
            this.layoutControlItem57 = new LayoutControlItem();
            this.checkEdit_bind2_first_insurance_remainder_days_changed = new CheckEdit();
            this.textEdit_bind1_first_insurance_remainder_days = new TextEdit();
            this.layoutControlItem58 = new LayoutControlItem();
            this.layoutControlItem59 = new LayoutControlItem();
            this.emptySpaceItem2 = new EmptySpaceItem();
            this.layoutControlGroup_FirstInsurance = new LayoutControlGroup();
            this.groupControl_SecondInsurance = new GroupControl();
            this.layoutControl_SecondInsurance = new LayoutControl();
            this.checkEdit_bind2_insurer_second_changed = new CheckEdit();
            this.lookUpEdit_bind1_insurer_second_id = new LookUpEdit();
            this.layoutControlItem65 = new LayoutControlItem();
            this.layoutControlItem60 = new LayoutControlItem();
            this.btnInsurerSecond = new SimpleButton();
            this.layoutControlItem61 = new LayoutControlItem();
            this.checkEdit_bind2_insurer_second_agent_changed = new CheckEdit();
            this.lookUpEdit_bind1_insurer_second_agent_id = new LookUpEdit();
            this.layoutControlItem69 = new LayoutControlItem();
            this.layoutControlItem62 = new LayoutControlItem();
            this.btnInsurerAgentSecond = new SimpleButton();
            this.layoutControlItem63 = new LayoutControlItem();
            this.checkEdit_bind2_second_insurance_reference_changed = new CheckEdit();
            this.textEdit_bind1_second_insurance_reference = new TextEdit();
            this.layoutControlItem70 = new LayoutControlItem();
            this.layoutControlItem64 = new LayoutControlItem();
            this.checkEdit_bind2_second_insurance_start_date_changed = new CheckEdit();
            this.dateEdit_bind1_second_insurance_start_date = new DateEdit();
            this.layoutControlItem71 = new LayoutControlItem();
            this.layoutControlItem66 = new LayoutControlItem();
            this.checkEdit_bind2_second_insurance_end_date_changed = new CheckEdit();
            this.dateEdit_bind1_second_insurance_end_date = new DateEdit();
            this.layoutControlItem72 = new LayoutControlItem();
            this.layoutControlItem67 = new LayoutControlItem();
            this.checkEdit_bind2_second_insurance_remainder_days_changed = new CheckEdit();
            this.textEdit_bind1_second_insurance_remainder_days = new TextEdit();
            this.layoutControlItem73 = new LayoutControlItem();
            this.layoutControlItem68 = new LayoutControlItem();
            this.emptySpaceItem5 = new EmptySpaceItem();
            this.layoutControlGroup_SecondInsurance = new LayoutControlGroup();
            this.groupControl_Overdue = new GroupControl();
            this.layoutControl_Overdue = new LayoutControl();
            this.checkEdit_bind2_show_alert_overdue_days_changed = new CheckEdit();
            this.checkEdit_bind1_show_alert_overdue_days = new CheckEdit();
            this.layoutControlItem81 = new LayoutControlItem();
            this.layoutControlItem80 = new LayoutControlItem();
            this.checkEdit_bind2_overdue_days_changed = new CheckEdit();
            this.textEdit_bind1_overdue_days = new TextEdit();
            this.layoutControlItem78 = new LayoutControlItem();
            this.layoutControlItem79 = new LayoutControlItem();
            this.emptySpaceItem6 = new EmptySpaceItem();
            this.layoutControlGroup_Overdue = new LayoutControlGroup();
            this.groupControl_OutOfService = new GroupControl();
            this.layoutControl_OutOfService = new LayoutControl();
            this.checkEdit_bind2_vehicle_unused_changed = new CheckEdit();
            this.checkEdit_bind1_unused = new CheckEdit();
            this.layoutControlItem83 = new LayoutControlItem();
            this.layoutControlItem84 = new LayoutControlItem();
            this.layoutControlGroup_OutOfService = new LayoutControlGroup();
            this.layoutControlMain = new LayoutControl();
            this.layoutControlGroupMain = new LayoutControlGroup();
            this.layoutControlItem_GroupGeneralInfo = new LayoutControlItem();
            this.layoutControlItem_GroupLicense = new LayoutControlItem();
            this.layoutControlItem_GroupInspection = new LayoutControlItem();
            this.layoutControlItem_GroupGforceX1 = new LayoutControlItem();
            this.layoutControlItem_GroupGforceX2 = new LayoutControlItem();
            this.layoutControlItem_GroupFirstInsurance = new LayoutControlItem();
            this.layoutControlItem_GroupSecondInsurance = new LayoutControlItem();
            this.layoutControlItem_GroupOverdue = new LayoutControlItem();
            this.layoutControlItem_OutOfService = new LayoutControlItem();
            this.dataSet = new telbeZo.DataSets.FleetVehicles();
            this.bindingSource = new BindingSourceExt(this.components);
            this.bindingSourceMass = new BindingSourceExt(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Inspection)).BeginInit();
            this.groupControl_Inspection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Inspection)).BeginInit();
            this.layoutControl_Inspection.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Inspection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_License)).BeginInit();
            this.groupControl_License.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_License)).BeginInit();
            this.layoutControl_License.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_License)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GeneralInfo)).BeginInit();
            this.groupControl_GeneralInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GeneralInfo)).BeginInit();
            this.layoutControl_GeneralInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GeneralInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Group)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupGeneralInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupLicense)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupInspection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FirstInsurance)).BeginInit();
            this.groupControl_FirstInsurance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_FirstInsurance)).BeginInit();
            this.layoutControl_FirstInsurance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_FirstInsurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupFirstInsurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SecondInsurance)).BeginInit();
            this.groupControl_SecondInsurance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_SecondInsurance)).BeginInit();
            this.layoutControl_SecondInsurance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_SecondInsurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupSecondInsurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Overdue)).BeginInit();
            this.groupControl_Overdue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Overdue)).BeginInit();
            this.layoutControl_Overdue.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Overdue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupOverdue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_OutOfService)).BeginInit();
            this.groupControl_OutOfService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_OutOfService)).BeginInit();
            this.layoutControl_OutOfService.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_OutOfService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_OutOfService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GforceX1)).BeginInit();
            this.groupControl_GforceX1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupGforceX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GforceX1)).BeginInit();
            this.layoutControl_GforceX1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GforceX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GforceX2)).BeginInit();
            this.groupControl_GforceX2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GforceX2)).BeginInit();
            this.layoutControl_GforceX2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GforceX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupGforceX2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GforceThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_GeneralInfo
            // 
            this.groupControl_GeneralInfo.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl_GeneralInfo.AppearanceCaption.Options.UseFont = true;
            this.groupControl_GeneralInfo.Controls.Add(this.layoutControl_GeneralInfo);
            this.groupControl_GeneralInfo.Name = "groupControl_GeneralInfo";
            this.groupControl_GeneralInfo.Size = new System.Drawing.Size(376, 416);
            this.groupControl_GeneralInfo.Text = "General information";
            // 
            // layoutControl_GeneralInfo
            // 
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind2_location_changed);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind1_location_id);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind2_department_changed);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind1_department_id);
            this.layoutControl_GeneralInfo.Controls.Add(this.btnGroup);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind2_weight_changed);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind1_weight_id);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind2_driving_side_changed);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind1_driving_side);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind2_power_up_changed);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind1_power_up);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind2_vehicle_make_changed);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind1_vehicle_make);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind2_vehicle_model_changed);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind1_vehicle_model);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind2_vehicle_year_changed);
            this.layoutControl_GeneralInfo.Controls.Add(this.comboBoxEdit_bind1_vehicle_year);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind2_vehicle_color_changed);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind1_vehicle_color);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind2_plate_tag_changed);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind1_plate_tag);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind2_plate_tag_renewal_changed);
            this.layoutControl_GeneralInfo.Controls.Add(this.dateEdit_bind1_plate_tag_renewal);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind2_vehicle_type_changed);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind1_vehicle_type_id);
            this.layoutControl_GeneralInfo.Controls.Add(this.btnVehicleType);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind2_odometer_type_changed);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind1_odometer_type_id);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind2_fuel_type_changed);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind1_fuel_type_id);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind2_cilinders_changed);
            this.layoutControl_GeneralInfo.Controls.Add(this.comboBoxEdit_bind1_cilinders);
            this.layoutControl_GeneralInfo.Controls.Add(this.checkEdit_bind2_engine_capacity_changed);
            this.layoutControl_GeneralInfo.Controls.Add(this.textEdit_bind1_engine_capacity);
            this.layoutControl_GeneralInfo.Controls.Add(this.lookUpEdit_bind1_engine_measure_type_id);
            this.layoutControl_GeneralInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_GeneralInfo.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_GeneralInfo.Name = "layoutControl_GeneralInfo";
            this.layoutControl_GeneralInfo.Root = this.layoutControlGroup_GeneralInfo;
            this.layoutControl_GeneralInfo.Size = new System.Drawing.Size(372, 394);
            this.layoutControl_GeneralInfo.TabIndex = 0;
            // 
            // checkEdit_bind2_location_changed
            // 
            this.checkEdit_bind2_location_changed.Location = new System.Drawing.Point(5, 5);
            this.checkEdit_bind2_location_changed.Name = "checkEdit_bind2_location_changed";
            this.checkEdit_bind2_location_changed.Properties.Caption = "";
            this.checkEdit_bind2_location_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_location_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_location_changed.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind2_location_changed.TabIndex = 1;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEdit_bind2_location_changed;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // lookUpEdit_bind1_location_id
            // 
            this.lookUpEdit_bind1_location_id.Location = new System.Drawing.Point(144, 5);
            this.lookUpEdit_bind1_location_id.Name = "lookUpEdit_bind1_location_id";
            this.lookUpEdit_bind1_location_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind1_location_id.Properties.NullText = "";
            this.lookUpEdit_bind1_location_id.Size = new System.Drawing.Size(227, 20);
            this.lookUpEdit_bind1_location_id.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind1_location_id.TabIndex = 2;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lookUpEdit_bind1_location_id;
            this.layoutControlItem2.CustomizationFormText = "Location";
            this.layoutControlItem2.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem2.Text = "Location";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_department_changed
            // 
            this.checkEdit_bind2_department_changed.Location = new System.Drawing.Point(5, 29);
            this.checkEdit_bind2_department_changed.Name = "checkEdit_bind2_department_changed";
            this.checkEdit_bind2_department_changed.Properties.Caption = "";
            this.checkEdit_bind2_department_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_department_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_department_changed.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind2_department_changed.TabIndex = 3;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkEdit_bind2_department_changed;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // lookUpEdit_bind1_department_id
            // 
            this.lookUpEdit_bind1_department_id.Location = new System.Drawing.Point(144, 29);
            this.lookUpEdit_bind1_department_id.Name = "lookUpEdit_bind1_department_id";
            this.lookUpEdit_bind1_department_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind1_department_id.Properties.NullText = "";
            this.lookUpEdit_bind1_department_id.Size = new System.Drawing.Size(187, 20);
            this.lookUpEdit_bind1_department_id.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind1_department_id.TabIndex = 4;
            // 
            // layoutControlItem_Group
            // 
            this.layoutControlItem_Group.Control = this.lookUpEdit_bind1_department_id;
            this.layoutControlItem_Group.CustomizationFormText = "Group/department";
            this.layoutControlItem_Group.Location = new System.Drawing.Point(24, 24);
            this.layoutControlItem_Group.Name = "layoutControlItem_Group";
            this.layoutControlItem_Group.Size = new System.Drawing.Size(302, 24);
            this.layoutControlItem_Group.Text = "Group/department";
            this.layoutControlItem_Group.TextSize = new System.Drawing.Size(110, 13);
            // 
            // btnGroup
            // 
            this.btnGroup.Location = new System.Drawing.Point(331, 29);
            this.btnGroup.Name = "btnGroup";
            this.btnGroup.Text = "...";
            this.btnGroup.Size = new System.Drawing.Size(40, 22);
            this.btnGroup.StyleController = this.layoutControl_GeneralInfo;
            this.btnGroup.TabIndex = 5;
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.btnGroup;
            this.layoutControlItem19.CustomizationFormText = "layoutControlItem19";
            this.layoutControlItem19.Location = new System.Drawing.Point(326, 24);
            this.layoutControlItem19.MaxSize = new System.Drawing.Size(40, 0);
            this.layoutControlItem19.MinSize = new System.Drawing.Size(40, 24);
            this.layoutControlItem19.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem19.TextToControlDistance = 0;
            this.layoutControlItem19.TextVisible = false;
            // 
            // checkEdit_bind2_weight_changed
            // 
            this.checkEdit_bind2_weight_changed.Location = new System.Drawing.Point(5, 53);
            this.checkEdit_bind2_weight_changed.Name = "checkEdit_bind2_weight_changed";
            this.checkEdit_bind2_weight_changed.Properties.Caption = "";
            this.checkEdit_bind2_weight_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_weight_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_weight_changed.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind2_weight_changed.TabIndex = 6;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.checkEdit_bind2_weight_changed;
            this.layoutControlItem21.CustomizationFormText = "layoutControlItem21";
            this.layoutControlItem21.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem21.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem21.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem21.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem21.TextToControlDistance = 0;
            this.layoutControlItem21.TextVisible = false;
            // 
            // lookUpEdit_bind1_weight_id
            // 
            this.lookUpEdit_bind1_weight_id.Location = new System.Drawing.Point(144, 53);
            this.lookUpEdit_bind1_weight_id.Name = "lookUpEdit_bind1_weight_id";
            this.lookUpEdit_bind1_weight_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind1_weight_id.Properties.NullText = "";
            this.lookUpEdit_bind1_weight_id.Size = new System.Drawing.Size(227, 20);
            this.lookUpEdit_bind1_weight_id.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind1_weight_id.TabIndex = 7;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lookUpEdit_bind1_weight_id;
            this.layoutControlItem4.CustomizationFormText = "Weight";
            this.layoutControlItem4.Location = new System.Drawing.Point(24, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem4.Text = "Weight";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_driving_side_changed
            // 
            this.checkEdit_bind2_driving_side_changed.Location = new System.Drawing.Point(5, 77);
            this.checkEdit_bind2_driving_side_changed.Name = "checkEdit_bind2_driving_side_changed";
            this.checkEdit_bind2_driving_side_changed.Properties.Caption = "";
            this.checkEdit_bind2_driving_side_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_driving_side_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_driving_side_changed.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind2_driving_side_changed.TabIndex = 8;
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.checkEdit_bind2_driving_side_changed;
            this.layoutControlItem22.CustomizationFormText = "layoutControlItem22";
            this.layoutControlItem22.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem22.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem22.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem22.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem22.TextToControlDistance = 0;
            this.layoutControlItem22.TextVisible = false;
            // 
            // lookUpEdit_bind1_driving_side
            // 
            this.lookUpEdit_bind1_driving_side.Location = new System.Drawing.Point(144, 77);
            this.lookUpEdit_bind1_driving_side.Name = "lookUpEdit_bind1_driving_side";
            this.lookUpEdit_bind1_driving_side.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind1_driving_side.Properties.NullText = "";
            this.lookUpEdit_bind1_driving_side.Size = new System.Drawing.Size(227, 20);
            this.lookUpEdit_bind1_driving_side.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind1_driving_side.TabIndex = 9;
            // 
            // layoutControlItem87
            // 
            this.layoutControlItem87.Control = this.lookUpEdit_bind1_driving_side;
            this.layoutControlItem87.CustomizationFormText = "Driving side";
            this.layoutControlItem87.Location = new System.Drawing.Point(24, 72);
            this.layoutControlItem87.Name = "layoutControlItem87";
            this.layoutControlItem87.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem87.Text = "Driving side";
            this.layoutControlItem87.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_power_up_changed
            // 
            this.checkEdit_bind2_power_up_changed.Location = new System.Drawing.Point(5, 101);
            this.checkEdit_bind2_power_up_changed.Name = "checkEdit_bind2_power_up_changed";
            this.checkEdit_bind2_power_up_changed.Properties.Caption = "";
            this.checkEdit_bind2_power_up_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_power_up_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_power_up_changed.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind2_power_up_changed.TabIndex = 10;
            // 
            // layoutControlItem28
            // 
            this.layoutControlItem28.Control = this.checkEdit_bind2_power_up_changed;
            this.layoutControlItem28.CustomizationFormText = "layoutControlItem28";
            this.layoutControlItem28.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem28.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem28.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem28.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem28.Name = "layoutControlItem28";
            this.layoutControlItem28.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem28.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem28.TextToControlDistance = 0;
            this.layoutControlItem28.TextVisible = false;
            // 
            // checkEdit_bind1_power_up
            // 
            this.checkEdit_bind1_power_up.Location = new System.Drawing.Point(29, 101);
            this.checkEdit_bind1_power_up.Name = "checkEdit_bind1_power_up";
            this.checkEdit_bind1_power_up.Properties.Caption = "PowerUP installed on green wire";
            this.checkEdit_bind1_power_up.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind1_power_up.Size = new System.Drawing.Size(342, 19);
            this.checkEdit_bind1_power_up.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind1_power_up.TabIndex = 11;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.checkEdit_bind1_power_up;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(24, 96);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextToControlDistance = 0;
            this.layoutControlItem10.TextVisible = false;
            // 
            // checkEdit_bind2_vehicle_make_changed
            // 
            this.checkEdit_bind2_vehicle_make_changed.Location = new System.Drawing.Point(5, 125);
            this.checkEdit_bind2_vehicle_make_changed.Name = "checkEdit_bind2_vehicle_make_changed";
            this.checkEdit_bind2_vehicle_make_changed.Properties.Caption = "";
            this.checkEdit_bind2_vehicle_make_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_vehicle_make_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_vehicle_make_changed.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind2_vehicle_make_changed.TabIndex = 12;
            // 
            // layoutControlItem23
            // 
            this.layoutControlItem23.Control = this.checkEdit_bind2_vehicle_make_changed;
            this.layoutControlItem23.CustomizationFormText = "layoutControlItem23";
            this.layoutControlItem23.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem23.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem23.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem23.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem23.Name = "layoutControlItem23";
            this.layoutControlItem23.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem23.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem23.TextToControlDistance = 0;
            this.layoutControlItem23.TextVisible = false;
            // 
            // textEdit_bind1_vehicle_make
            // 
            this.textEdit_bind1_vehicle_make.Location = new System.Drawing.Point(144, 125);
            this.textEdit_bind1_vehicle_make.Name = "textEdit_bind1_vehicle_make";
            this.textEdit_bind1_vehicle_make.Size = new System.Drawing.Size(227, 20);
            this.textEdit_bind1_vehicle_make.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind1_vehicle_make.TabIndex = 13;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit_bind1_vehicle_make;
            this.layoutControlItem6.CustomizationFormText = "Make";
            this.layoutControlItem6.Location = new System.Drawing.Point(24, 120);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem6.Text = "Make";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_vehicle_model_changed
            // 
            this.checkEdit_bind2_vehicle_model_changed.Location = new System.Drawing.Point(5, 149);
            this.checkEdit_bind2_vehicle_model_changed.Name = "checkEdit_bind2_vehicle_model_changed";
            this.checkEdit_bind2_vehicle_model_changed.Properties.Caption = "";
            this.checkEdit_bind2_vehicle_model_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_vehicle_model_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_vehicle_model_changed.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind2_vehicle_model_changed.TabIndex = 14;
            // 
            // layoutControlItem24
            // 
            this.layoutControlItem24.Control = this.checkEdit_bind2_vehicle_model_changed;
            this.layoutControlItem24.CustomizationFormText = "layoutControlItem24";
            this.layoutControlItem24.Location = new System.Drawing.Point(0, 144);
            this.layoutControlItem24.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem24.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem24.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem24.Name = "layoutControlItem24";
            this.layoutControlItem24.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem24.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem24.TextToControlDistance = 0;
            this.layoutControlItem24.TextVisible = false;
            // 
            // textEdit_bind1_vehicle_model
            // 
            this.textEdit_bind1_vehicle_model.Location = new System.Drawing.Point(144, 149);
            this.textEdit_bind1_vehicle_model.Name = "textEdit_bind1_vehicle_model";
            this.textEdit_bind1_vehicle_model.Size = new System.Drawing.Size(227, 20);
            this.textEdit_bind1_vehicle_model.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind1_vehicle_model.TabIndex = 15;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit_bind1_vehicle_model;
            this.layoutControlItem7.CustomizationFormText = "Model";
            this.layoutControlItem7.Location = new System.Drawing.Point(24, 144);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem7.Text = "Model";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_vehicle_year_changed
            // 
            this.checkEdit_bind2_vehicle_year_changed.Location = new System.Drawing.Point(5, 173);
            this.checkEdit_bind2_vehicle_year_changed.Name = "checkEdit_bind2_vehicle_year_changed";
            this.checkEdit_bind2_vehicle_year_changed.Properties.Caption = "";
            this.checkEdit_bind2_vehicle_year_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_vehicle_year_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_vehicle_year_changed.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind2_vehicle_year_changed.TabIndex = 16;
            // 
            // layoutControlItem25
            // 
            this.layoutControlItem25.Control = this.checkEdit_bind2_vehicle_year_changed;
            this.layoutControlItem25.CustomizationFormText = "layoutControlItem25";
            this.layoutControlItem25.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem25.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem25.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem25.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem25.Name = "layoutControlItem25";
            this.layoutControlItem25.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem25.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem25.TextToControlDistance = 0;
            this.layoutControlItem25.TextVisible = false;
            // 
            // comboBoxEdit_bind1_vehicle_year
            // 
            this.comboBoxEdit_bind1_vehicle_year.Location = new System.Drawing.Point(144, 173);
            this.comboBoxEdit_bind1_vehicle_year.Name = "comboBoxEdit_bind1_vehicle_year";
            this.comboBoxEdit_bind1_vehicle_year.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_bind1_vehicle_year.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_bind1_vehicle_year.Size = new System.Drawing.Size(227, 20);
            this.comboBoxEdit_bind1_vehicle_year.StyleController = this.layoutControl_GeneralInfo;
            this.comboBoxEdit_bind1_vehicle_year.TabIndex = 17;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.comboBoxEdit_bind1_vehicle_year;
            this.layoutControlItem8.CustomizationFormText = "Year";
            this.layoutControlItem8.Location = new System.Drawing.Point(24, 168);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem8.Text = "Year";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_vehicle_color_changed
            // 
            this.checkEdit_bind2_vehicle_color_changed.Location = new System.Drawing.Point(5, 197);
            this.checkEdit_bind2_vehicle_color_changed.Name = "checkEdit_bind2_vehicle_color_changed";
            this.checkEdit_bind2_vehicle_color_changed.Properties.Caption = "";
            this.checkEdit_bind2_vehicle_color_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_vehicle_color_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_vehicle_color_changed.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind2_vehicle_color_changed.TabIndex = 18;
            // 
            // layoutControlItem26
            // 
            this.layoutControlItem26.Control = this.checkEdit_bind2_vehicle_color_changed;
            this.layoutControlItem26.CustomizationFormText = "layoutControlItem26";
            this.layoutControlItem26.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem26.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem26.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem26.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem26.Name = "layoutControlItem26";
            this.layoutControlItem26.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem26.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem26.TextToControlDistance = 0;
            this.layoutControlItem26.TextVisible = false;
            // 
            // textEdit_bind1_vehicle_color
            // 
            this.textEdit_bind1_vehicle_color.Location = new System.Drawing.Point(144, 197);
            this.textEdit_bind1_vehicle_color.Name = "textEdit_bind1_vehicle_color";
            this.textEdit_bind1_vehicle_color.Size = new System.Drawing.Size(227, 20);
            this.textEdit_bind1_vehicle_color.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind1_vehicle_color.TabIndex = 19;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEdit_bind1_vehicle_color;
            this.layoutControlItem9.CustomizationFormText = "Color";
            this.layoutControlItem9.Location = new System.Drawing.Point(24, 192);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem9.Text = "Color";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_plate_tag_changed
            // 
            this.checkEdit_bind2_plate_tag_changed.Location = new System.Drawing.Point(5, 221);
            this.checkEdit_bind2_plate_tag_changed.Name = "checkEdit_bind2_plate_tag_changed";
            this.checkEdit_bind2_plate_tag_changed.Properties.Caption = "";
            this.checkEdit_bind2_plate_tag_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_plate_tag_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_plate_tag_changed.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind2_plate_tag_changed.TabIndex = 20;
            // 
            // layoutControlItem27
            // 
            this.layoutControlItem27.Control = this.checkEdit_bind2_plate_tag_changed;
            this.layoutControlItem27.CustomizationFormText = "layoutControlItem27";
            this.layoutControlItem27.Location = new System.Drawing.Point(0, 216);
            this.layoutControlItem27.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem27.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem27.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem27.Name = "layoutControlItem27";
            this.layoutControlItem27.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem27.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem27.TextToControlDistance = 0;
            this.layoutControlItem27.TextVisible = false;
            // 
            // textEdit_bind1_plate_tag
            // 
            this.textEdit_bind1_plate_tag.Location = new System.Drawing.Point(144, 221);
            this.textEdit_bind1_plate_tag.Name = "textEdit_bind1_plate_tag";
            this.textEdit_bind1_plate_tag.Size = new System.Drawing.Size(227, 20);
            this.textEdit_bind1_plate_tag.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind1_plate_tag.TabIndex = 21;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEdit_bind1_plate_tag;
            this.layoutControlItem11.CustomizationFormText = "Plate/tag#";
            this.layoutControlItem11.Location = new System.Drawing.Point(24, 216);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem11.Text = "Plate/tag#";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_plate_tag_renewal_changed
            // 
            this.checkEdit_bind2_plate_tag_renewal_changed.Location = new System.Drawing.Point(5, 245);
            this.checkEdit_bind2_plate_tag_renewal_changed.Name = "checkEdit_bind2_plate_tag_renewal_changed";
            this.checkEdit_bind2_plate_tag_renewal_changed.Properties.Caption = "";
            this.checkEdit_bind2_plate_tag_renewal_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_plate_tag_renewal_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_plate_tag_renewal_changed.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind2_plate_tag_renewal_changed.TabIndex = 22;
            // 
            // layoutControlItem29
            // 
            this.layoutControlItem29.Control = this.checkEdit_bind2_plate_tag_renewal_changed;
            this.layoutControlItem29.CustomizationFormText = "layoutControlItem29";
            this.layoutControlItem29.Location = new System.Drawing.Point(0, 240);
            this.layoutControlItem29.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem29.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem29.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem29.Name = "layoutControlItem29";
            this.layoutControlItem29.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem29.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem29.TextToControlDistance = 0;
            this.layoutControlItem29.TextVisible = false;
            // 
            // dateEdit_bind1_plate_tag_renewal
            // 
            this.dateEdit_bind1_plate_tag_renewal.Location = new System.Drawing.Point(144, 245);
            this.dateEdit_bind1_plate_tag_renewal.Name = "dateEdit_bind1_plate_tag_renewal";
            this.dateEdit_bind1_plate_tag_renewal.EditValue = null;
            this.dateEdit_bind1_plate_tag_renewal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind1_plate_tag_renewal.Size = new System.Drawing.Size(227, 20);
            this.dateEdit_bind1_plate_tag_renewal.StyleController = this.layoutControl_GeneralInfo;
            this.dateEdit_bind1_plate_tag_renewal.TabIndex = 23;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.dateEdit_bind1_plate_tag_renewal;
            this.layoutControlItem12.CustomizationFormText = "Plate/tag# renewal";
            this.layoutControlItem12.Location = new System.Drawing.Point(24, 240);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem12.Text = "Plate/tag# renewal";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_vehicle_type_changed
            // 
            this.checkEdit_bind2_vehicle_type_changed.Location = new System.Drawing.Point(5, 269);
            this.checkEdit_bind2_vehicle_type_changed.Name = "checkEdit_bind2_vehicle_type_changed";
            this.checkEdit_bind2_vehicle_type_changed.Properties.Caption = "";
            this.checkEdit_bind2_vehicle_type_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_vehicle_type_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_vehicle_type_changed.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind2_vehicle_type_changed.TabIndex = 24;
            // 
            // layoutControlItem30
            // 
            this.layoutControlItem30.Control = this.checkEdit_bind2_vehicle_type_changed;
            this.layoutControlItem30.CustomizationFormText = "layoutControlItem30";
            this.layoutControlItem30.Location = new System.Drawing.Point(0, 264);
            this.layoutControlItem30.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem30.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem30.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem30.Name = "layoutControlItem30";
            this.layoutControlItem30.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem30.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem30.TextToControlDistance = 0;
            this.layoutControlItem30.TextVisible = false;
            // 
            // lookUpEdit_bind1_vehicle_type_id
            // 
            this.lookUpEdit_bind1_vehicle_type_id.Location = new System.Drawing.Point(144, 269);
            this.lookUpEdit_bind1_vehicle_type_id.Name = "lookUpEdit_bind1_vehicle_type_id";
            this.lookUpEdit_bind1_vehicle_type_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind1_vehicle_type_id.Properties.NullText = "";
            this.lookUpEdit_bind1_vehicle_type_id.Size = new System.Drawing.Size(187, 20);
            this.lookUpEdit_bind1_vehicle_type_id.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind1_vehicle_type_id.TabIndex = 25;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.lookUpEdit_bind1_vehicle_type_id;
            this.layoutControlItem13.CustomizationFormText = "Vehicle type";
            this.layoutControlItem13.Location = new System.Drawing.Point(24, 264);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(302, 24);
            this.layoutControlItem13.Text = "Vehicle type";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(110, 13);
            // 
            // btnVehicleType
            // 
            this.btnVehicleType.Location = new System.Drawing.Point(331, 269);
            this.btnVehicleType.Name = "btnVehicleType";
            this.btnVehicleType.Text = "...";
            this.btnVehicleType.Size = new System.Drawing.Size(40, 22);
            this.btnVehicleType.StyleController = this.layoutControl_GeneralInfo;
            this.btnVehicleType.TabIndex = 26;
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.btnVehicleType;
            this.layoutControlItem20.CustomizationFormText = "layoutControlItem20";
            this.layoutControlItem20.Location = new System.Drawing.Point(326, 264);
            this.layoutControlItem20.MaxSize = new System.Drawing.Size(40, 0);
            this.layoutControlItem20.MinSize = new System.Drawing.Size(40, 24);
            this.layoutControlItem20.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem20.TextToControlDistance = 0;
            this.layoutControlItem20.TextVisible = false;
            // 
            // checkEdit_bind2_odometer_type_changed
            // 
            this.checkEdit_bind2_odometer_type_changed.Location = new System.Drawing.Point(5, 293);
            this.checkEdit_bind2_odometer_type_changed.Name = "checkEdit_bind2_odometer_type_changed";
            this.checkEdit_bind2_odometer_type_changed.Properties.Caption = "";
            this.checkEdit_bind2_odometer_type_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_odometer_type_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_odometer_type_changed.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind2_odometer_type_changed.TabIndex = 27;
            // 
            // layoutControlItem31
            // 
            this.layoutControlItem31.Control = this.checkEdit_bind2_odometer_type_changed;
            this.layoutControlItem31.CustomizationFormText = "layoutControlItem31";
            this.layoutControlItem31.Location = new System.Drawing.Point(0, 288);
            this.layoutControlItem31.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem31.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem31.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem31.Name = "layoutControlItem31";
            this.layoutControlItem31.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem31.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem31.TextToControlDistance = 0;
            this.layoutControlItem31.TextVisible = false;
            // 
            // lookUpEdit_bind1_odometer_type_id
            // 
            this.lookUpEdit_bind1_odometer_type_id.Location = new System.Drawing.Point(144, 293);
            this.lookUpEdit_bind1_odometer_type_id.Name = "lookUpEdit_bind1_odometer_type_id";
            this.lookUpEdit_bind1_odometer_type_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind1_odometer_type_id.Properties.NullText = "";
            this.lookUpEdit_bind1_odometer_type_id.Size = new System.Drawing.Size(227, 20);
            this.lookUpEdit_bind1_odometer_type_id.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind1_odometer_type_id.TabIndex = 28;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.lookUpEdit_bind1_odometer_type_id;
            this.layoutControlItem14.CustomizationFormText = "Odometer type";
            this.layoutControlItem14.Location = new System.Drawing.Point(24, 288);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem14.Text = "Odometer type";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_fuel_type_changed
            // 
            this.checkEdit_bind2_fuel_type_changed.Location = new System.Drawing.Point(5, 317);
            this.checkEdit_bind2_fuel_type_changed.Name = "checkEdit_bind2_fuel_type_changed";
            this.checkEdit_bind2_fuel_type_changed.Properties.Caption = "";
            this.checkEdit_bind2_fuel_type_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_fuel_type_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_fuel_type_changed.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind2_fuel_type_changed.TabIndex = 29;
            // 
            // layoutControlItem32
            // 
            this.layoutControlItem32.Control = this.checkEdit_bind2_fuel_type_changed;
            this.layoutControlItem32.CustomizationFormText = "layoutControlItem32";
            this.layoutControlItem32.Location = new System.Drawing.Point(0, 312);
            this.layoutControlItem32.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem32.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem32.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem32.Name = "layoutControlItem32";
            this.layoutControlItem32.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem32.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem32.TextToControlDistance = 0;
            this.layoutControlItem32.TextVisible = false;
            // 
            // lookUpEdit_bind1_fuel_type_id
            // 
            this.lookUpEdit_bind1_fuel_type_id.Location = new System.Drawing.Point(144, 317);
            this.lookUpEdit_bind1_fuel_type_id.Name = "lookUpEdit_bind1_fuel_type_id";
            this.lookUpEdit_bind1_fuel_type_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind1_fuel_type_id.Properties.NullText = "";
            this.lookUpEdit_bind1_fuel_type_id.Size = new System.Drawing.Size(227, 20);
            this.lookUpEdit_bind1_fuel_type_id.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind1_fuel_type_id.TabIndex = 30;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.lookUpEdit_bind1_fuel_type_id;
            this.layoutControlItem15.CustomizationFormText = "Fuel type";
            this.layoutControlItem15.Location = new System.Drawing.Point(24, 312);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem15.Text = "Fuel type";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_cilinders_changed
            // 
            this.checkEdit_bind2_cilinders_changed.Location = new System.Drawing.Point(5, 341);
            this.checkEdit_bind2_cilinders_changed.Name = "checkEdit_bind2_cilinders_changed";
            this.checkEdit_bind2_cilinders_changed.Properties.Caption = "";
            this.checkEdit_bind2_cilinders_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_cilinders_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_cilinders_changed.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind2_cilinders_changed.TabIndex = 31;
            // 
            // layoutControlItem75
            // 
            this.layoutControlItem75.Control = this.checkEdit_bind2_cilinders_changed;
            this.layoutControlItem75.CustomizationFormText = "layoutControlItem75";
            this.layoutControlItem75.Location = new System.Drawing.Point(0, 336);
            this.layoutControlItem75.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem75.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem75.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem75.Name = "layoutControlItem75";
            this.layoutControlItem75.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem75.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem75.TextToControlDistance = 0;
            this.layoutControlItem75.TextVisible = false;
            // 
            // comboBoxEdit_bind1_cilinders
            // 
            this.comboBoxEdit_bind1_cilinders.Location = new System.Drawing.Point(144, 341);
            this.comboBoxEdit_bind1_cilinders.Name = "comboBoxEdit_bind1_cilinders";
            this.comboBoxEdit_bind1_cilinders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_bind1_cilinders.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_bind1_cilinders.Size = new System.Drawing.Size(227, 20);
            this.comboBoxEdit_bind1_cilinders.StyleController = this.layoutControl_GeneralInfo;
            this.comboBoxEdit_bind1_cilinders.TabIndex = 32;
            // 
            // layoutControlItem74
            // 
            this.layoutControlItem74.Control = this.comboBoxEdit_bind1_cilinders;
            this.layoutControlItem74.CustomizationFormText = "Cylinders";
            this.layoutControlItem74.Location = new System.Drawing.Point(24, 336);
            this.layoutControlItem74.Name = "layoutControlItem74";
            this.layoutControlItem74.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem74.Text = "Cylinders";
            this.layoutControlItem74.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_engine_capacity_changed
            // 
            this.checkEdit_bind2_engine_capacity_changed.Location = new System.Drawing.Point(5, 365);
            this.checkEdit_bind2_engine_capacity_changed.Name = "checkEdit_bind2_engine_capacity_changed";
            this.checkEdit_bind2_engine_capacity_changed.Properties.Caption = "";
            this.checkEdit_bind2_engine_capacity_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_engine_capacity_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_engine_capacity_changed.StyleController = this.layoutControl_GeneralInfo;
            this.checkEdit_bind2_engine_capacity_changed.TabIndex = 33;
            // 
            // layoutControlItem76
            // 
            this.layoutControlItem76.Control = this.checkEdit_bind2_engine_capacity_changed;
            this.layoutControlItem76.CustomizationFormText = "layoutControlItem76";
            this.layoutControlItem76.Location = new System.Drawing.Point(0, 360);
            this.layoutControlItem76.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem76.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem76.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem76.Name = "layoutControlItem76";
            this.layoutControlItem76.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem76.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem76.TextToControlDistance = 0;
            this.layoutControlItem76.TextVisible = false;
            // 
            // textEdit_bind1_engine_capacity
            // 
            this.textEdit_bind1_engine_capacity.Location = new System.Drawing.Point(144, 365);
            this.textEdit_bind1_engine_capacity.Name = "textEdit_bind1_engine_capacity";
            this.textEdit_bind1_engine_capacity.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit_bind1_engine_capacity.Properties.Mask.EditMask = "\\d+";
            this.textEdit_bind1_engine_capacity.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind1_engine_capacity.Properties.MaxLength = 5;
            this.textEdit_bind1_engine_capacity.Size = new System.Drawing.Size(117, 20);
            this.textEdit_bind1_engine_capacity.StyleController = this.layoutControl_GeneralInfo;
            this.textEdit_bind1_engine_capacity.TabIndex = 34;
            // 
            // layoutControlItem77
            // 
            this.layoutControlItem77.Control = this.textEdit_bind1_engine_capacity;
            this.layoutControlItem77.CustomizationFormText = "Engine capacity";
            this.layoutControlItem77.Location = new System.Drawing.Point(24, 360);
            this.layoutControlItem77.Name = "layoutControlItem77";
            this.layoutControlItem77.Size = new System.Drawing.Size(232, 24);
            this.layoutControlItem77.Text = "Engine capacity";
            this.layoutControlItem77.TextSize = new System.Drawing.Size(110, 13);
            // 
            // lookUpEdit_bind1_engine_measure_type_id
            // 
            this.lookUpEdit_bind1_engine_measure_type_id.Location = new System.Drawing.Point(261, 365);
            this.lookUpEdit_bind1_engine_measure_type_id.Name = "lookUpEdit_bind1_engine_measure_type_id";
            this.lookUpEdit_bind1_engine_measure_type_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind1_engine_measure_type_id.Properties.NullText = "";
            this.lookUpEdit_bind1_engine_measure_type_id.Size = new System.Drawing.Size(110, 20);
            this.lookUpEdit_bind1_engine_measure_type_id.StyleController = this.layoutControl_GeneralInfo;
            this.lookUpEdit_bind1_engine_measure_type_id.TabIndex = 35;
            // 
            // layoutControlItem82
            // 
            this.layoutControlItem82.Control = this.lookUpEdit_bind1_engine_measure_type_id;
            this.layoutControlItem82.CustomizationFormText = "layoutControlItem82";
            this.layoutControlItem82.Location = new System.Drawing.Point(256, 360);
            this.layoutControlItem82.Name = "layoutControlItem82";
            this.layoutControlItem82.Size = new System.Drawing.Size(110, 24);
            this.layoutControlItem82.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem82.TextToControlDistance = 0;
            this.layoutControlItem82.TextVisible = false;
            // 
            // layoutControlGroup_GeneralInfo
            // 
            this.layoutControlGroup_GeneralInfo.CustomizationFormText = "layoutControlGroup_GeneralInfo";
            this.layoutControlGroup_GeneralInfo.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_GeneralInfo.GroupBordersVisible = false;
            this.layoutControlGroup_GeneralInfo.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem_Group, this.layoutControlItem19, this.layoutControlItem21, this.layoutControlItem4, this.layoutControlItem22, this.layoutControlItem87, this.layoutControlItem28, this.layoutControlItem10, this.layoutControlItem23, this.layoutControlItem6, this.layoutControlItem24, this.layoutControlItem7, this.layoutControlItem25, this.layoutControlItem8, this.layoutControlItem26, this.layoutControlItem9, this.layoutControlItem27, this.layoutControlItem11, this.layoutControlItem29, this.layoutControlItem12, this.layoutControlItem30, this.layoutControlItem13, this.layoutControlItem20, this.layoutControlItem31, this.layoutControlItem14, this.layoutControlItem32, this.layoutControlItem15, this.layoutControlItem75, this.layoutControlItem74, this.layoutControlItem76, this.layoutControlItem77, this.layoutControlItem82});
            this.layoutControlGroup_GeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_GeneralInfo.Name = "layoutControlGroup_GeneralInfo";
            this.layoutControlGroup_GeneralInfo.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_GeneralInfo.Size = new System.Drawing.Size(372, 394);
            this.layoutControlGroup_GeneralInfo.TextVisible = false;
            // 
            // groupControl_License
            // 
            this.groupControl_License.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl_License.AppearanceCaption.Options.UseFont = true;
            this.groupControl_License.Controls.Add(this.layoutControl_License);
            this.groupControl_License.Name = "groupControl_License";
            this.groupControl_License.Size = new System.Drawing.Size(376, 128);
            this.groupControl_License.Text = "License";
            // 
            // layoutControl_License
            // 
            this.layoutControl_License.Controls.Add(this.checkEdit_bind2_license_reference_changed);
            this.layoutControl_License.Controls.Add(this.textEdit_bind1_license_reference);
            this.layoutControl_License.Controls.Add(this.checkEdit_bind2_license_start_date_changed);
            this.layoutControl_License.Controls.Add(this.dateEdit_bind1_license_start_date);
            this.layoutControl_License.Controls.Add(this.checkEdit_bind2_license_end_date_changed);
            this.layoutControl_License.Controls.Add(this.dateEdit_bind1_license_end_date);
            this.layoutControl_License.Controls.Add(this.checkEdit_bind2_license_remainder_days_changed);
            this.layoutControl_License.Controls.Add(this.textEdit_bind1_license_remainder_days);
            this.layoutControl_License.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_License.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_License.Name = "layoutControl_License";
            this.layoutControl_License.Root = this.layoutControlGroup_License;
            this.layoutControl_License.Size = new System.Drawing.Size(372, 106);
            this.layoutControl_License.TabIndex = 0;
            // 
            // checkEdit_bind2_license_reference_changed
            // 
            this.checkEdit_bind2_license_reference_changed.Location = new System.Drawing.Point(5, 5);
            this.checkEdit_bind2_license_reference_changed.Name = "checkEdit_bind2_license_reference_changed";
            this.checkEdit_bind2_license_reference_changed.Properties.Caption = "";
            this.checkEdit_bind2_license_reference_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_license_reference_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_license_reference_changed.StyleController = this.layoutControl_License;
            this.checkEdit_bind2_license_reference_changed.TabIndex = 36;
            // 
            // layoutControlItem42
            // 
            this.layoutControlItem42.Control = this.checkEdit_bind2_license_reference_changed;
            this.layoutControlItem42.CustomizationFormText = "layoutControlItem42";
            this.layoutControlItem42.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem42.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem42.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem42.Name = "layoutControlItem42";
            this.layoutControlItem42.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem42.TextToControlDistance = 0;
            this.layoutControlItem42.TextVisible = false;
            // 
            // textEdit_bind1_license_reference
            // 
            this.textEdit_bind1_license_reference.Location = new System.Drawing.Point(144, 5);
            this.textEdit_bind1_license_reference.Name = "textEdit_bind1_license_reference";
            this.textEdit_bind1_license_reference.Size = new System.Drawing.Size(227, 20);
            this.textEdit_bind1_license_reference.StyleController = this.layoutControl_License;
            this.textEdit_bind1_license_reference.TabIndex = 37;
            // 
            // layoutControlItem43
            // 
            this.layoutControlItem43.Control = this.textEdit_bind1_license_reference;
            this.layoutControlItem43.CustomizationFormText = "Reference";
            this.layoutControlItem43.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem43.Name = "layoutControlItem43";
            this.layoutControlItem43.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem43.Text = "Reference";
            this.layoutControlItem43.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_license_start_date_changed
            // 
            this.checkEdit_bind2_license_start_date_changed.Location = new System.Drawing.Point(5, 29);
            this.checkEdit_bind2_license_start_date_changed.Name = "checkEdit_bind2_license_start_date_changed";
            this.checkEdit_bind2_license_start_date_changed.Properties.Caption = "";
            this.checkEdit_bind2_license_start_date_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_license_start_date_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_license_start_date_changed.StyleController = this.layoutControl_License;
            this.checkEdit_bind2_license_start_date_changed.TabIndex = 38;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.checkEdit_bind2_license_start_date_changed;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // dateEdit_bind1_license_start_date
            // 
            this.dateEdit_bind1_license_start_date.Location = new System.Drawing.Point(144, 29);
            this.dateEdit_bind1_license_start_date.Name = "dateEdit_bind1_license_start_date";
            this.dateEdit_bind1_license_start_date.EditValue = null;
            this.dateEdit_bind1_license_start_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind1_license_start_date.Size = new System.Drawing.Size(227, 20);
            this.dateEdit_bind1_license_start_date.StyleController = this.layoutControl_License;
            this.dateEdit_bind1_license_start_date.TabIndex = 39;
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.dateEdit_bind1_license_start_date;
            this.layoutControlItem17.CustomizationFormText = "Start date";
            this.layoutControlItem17.Location = new System.Drawing.Point(24, 24);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem17.Text = "Start date";
            this.layoutControlItem17.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_license_end_date_changed
            // 
            this.checkEdit_bind2_license_end_date_changed.Location = new System.Drawing.Point(5, 53);
            this.checkEdit_bind2_license_end_date_changed.Name = "checkEdit_bind2_license_end_date_changed";
            this.checkEdit_bind2_license_end_date_changed.Properties.Caption = "";
            this.checkEdit_bind2_license_end_date_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_license_end_date_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_license_end_date_changed.StyleController = this.layoutControl_License;
            this.checkEdit_bind2_license_end_date_changed.TabIndex = 40;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.checkEdit_bind2_license_end_date_changed;
            this.layoutControlItem18.CustomizationFormText = "layoutControlItem18";
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem18.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem18.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem18.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem18.TextToControlDistance = 0;
            this.layoutControlItem18.TextVisible = false;
            // 
            // dateEdit_bind1_license_end_date
            // 
            this.dateEdit_bind1_license_end_date.Location = new System.Drawing.Point(144, 53);
            this.dateEdit_bind1_license_end_date.Name = "dateEdit_bind1_license_end_date";
            this.dateEdit_bind1_license_end_date.EditValue = null;
            this.dateEdit_bind1_license_end_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind1_license_end_date.Size = new System.Drawing.Size(227, 20);
            this.dateEdit_bind1_license_end_date.StyleController = this.layoutControl_License;
            this.dateEdit_bind1_license_end_date.TabIndex = 41;
            // 
            // layoutControlItem33
            // 
            this.layoutControlItem33.Control = this.dateEdit_bind1_license_end_date;
            this.layoutControlItem33.CustomizationFormText = "Expires on";
            this.layoutControlItem33.Location = new System.Drawing.Point(24, 48);
            this.layoutControlItem33.Name = "layoutControlItem33";
            this.layoutControlItem33.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem33.Text = "Expires on";
            this.layoutControlItem33.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_license_remainder_days_changed
            // 
            this.checkEdit_bind2_license_remainder_days_changed.Location = new System.Drawing.Point(5, 77);
            this.checkEdit_bind2_license_remainder_days_changed.Name = "checkEdit_bind2_license_remainder_days_changed";
            this.checkEdit_bind2_license_remainder_days_changed.Properties.Caption = "";
            this.checkEdit_bind2_license_remainder_days_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_license_remainder_days_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_license_remainder_days_changed.StyleController = this.layoutControl_License;
            this.checkEdit_bind2_license_remainder_days_changed.TabIndex = 42;
            // 
            // layoutControlItem34
            // 
            this.layoutControlItem34.Control = this.checkEdit_bind2_license_remainder_days_changed;
            this.layoutControlItem34.CustomizationFormText = "layoutControlItem34";
            this.layoutControlItem34.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem34.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem34.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem34.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem34.Name = "layoutControlItem34";
            this.layoutControlItem34.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem34.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem34.TextToControlDistance = 0;
            this.layoutControlItem34.TextVisible = false;
            // 
            // textEdit_bind1_license_remainder_days
            // 
            this.textEdit_bind1_license_remainder_days.Location = new System.Drawing.Point(144, 77);
            this.textEdit_bind1_license_remainder_days.Name = "textEdit_bind1_license_remainder_days";
            this.textEdit_bind1_license_remainder_days.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit_bind1_license_remainder_days.Properties.Mask.EditMask = "\\d+";
            this.textEdit_bind1_license_remainder_days.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind1_license_remainder_days.Properties.MaxLength = 5;
            this.textEdit_bind1_license_remainder_days.Size = new System.Drawing.Size(45, 20);
            this.textEdit_bind1_license_remainder_days.StyleController = this.layoutControl_License;
            this.textEdit_bind1_license_remainder_days.TabIndex = 43;
            // 
            // layoutControlItem35
            // 
            this.layoutControlItem35.Control = this.textEdit_bind1_license_remainder_days;
            this.layoutControlItem35.CustomizationFormText = "Show reminder";
            this.layoutControlItem35.Location = new System.Drawing.Point(24, 72);
            this.layoutControlItem35.Name = "layoutControlItem35";
            this.layoutControlItem35.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem35.Text = "Show reminder";
            this.layoutControlItem35.TextSize = new System.Drawing.Size(110, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "days before due";
            this.emptySpaceItem1.Location = new System.Drawing.Point(184, 72);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(182, 24);
            this.emptySpaceItem1.Text = "days before due";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(178, 13);
            this.emptySpaceItem1.TextVisible = true;
            // 
            // layoutControlGroup_License
            // 
            this.layoutControlGroup_License.CustomizationFormText = "layoutControlGroup_License";
            this.layoutControlGroup_License.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_License.GroupBordersVisible = false;
            this.layoutControlGroup_License.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem42, this.layoutControlItem43, this.layoutControlItem16, this.layoutControlItem17, this.layoutControlItem18, this.layoutControlItem33, this.layoutControlItem34, this.layoutControlItem35, this.emptySpaceItem1});
            this.layoutControlGroup_License.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_License.Name = "layoutControlGroup_License";
            this.layoutControlGroup_License.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_License.Size = new System.Drawing.Size(372, 106);
            this.layoutControlGroup_License.TextVisible = false;
            // 
            // groupControl_Inspection
            // 
            this.groupControl_Inspection.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl_Inspection.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Inspection.Controls.Add(this.layoutControl_Inspection);
            this.groupControl_Inspection.Name = "groupControl_Inspection";
            this.groupControl_Inspection.Size = new System.Drawing.Size(376, 128);
            this.groupControl_Inspection.Text = "Inspection";
            // 
            // layoutControl_Inspection
            // 
            this.layoutControl_Inspection.Controls.Add(this.checkEdit_bind2_inspection_reference_changed);
            this.layoutControl_Inspection.Controls.Add(this.textEdit_bind1_inspection_reference);
            this.layoutControl_Inspection.Controls.Add(this.checkEdit_bind2_inspection_start_date_changed);
            this.layoutControl_Inspection.Controls.Add(this.dateEdit_bind1_inspection_start_date);
            this.layoutControl_Inspection.Controls.Add(this.checkEdit_bind2_inspection_end_date_changed);
            this.layoutControl_Inspection.Controls.Add(this.dateEdit_bind1_inspection_end_date);
            this.layoutControl_Inspection.Controls.Add(this.checkEdit_bind2_inspection_remainder_days_changed);
            this.layoutControl_Inspection.Controls.Add(this.textEdit_bind1_inspection_remainder_days);
            this.layoutControl_Inspection.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Inspection.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_Inspection.Name = "layoutControl_Inspection";
            this.layoutControl_Inspection.Root = this.layoutControlGroup_Inspection;
            this.layoutControl_Inspection.Size = new System.Drawing.Size(372, 106);
            this.layoutControl_Inspection.TabIndex = 0;
            // 
            // checkEdit_bind2_inspection_reference_changed
            // 
            this.checkEdit_bind2_inspection_reference_changed.Location = new System.Drawing.Point(5, 5);
            this.checkEdit_bind2_inspection_reference_changed.Name = "checkEdit_bind2_inspection_reference_changed";
            this.checkEdit_bind2_inspection_reference_changed.Properties.Caption = "";
            this.checkEdit_bind2_inspection_reference_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_inspection_reference_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_inspection_reference_changed.StyleController = this.layoutControl_Inspection;
            this.checkEdit_bind2_inspection_reference_changed.TabIndex = 44;
            // 
            // layoutControlItem44
            // 
            this.layoutControlItem44.Control = this.checkEdit_bind2_inspection_reference_changed;
            this.layoutControlItem44.CustomizationFormText = "layoutControlItem44";
            this.layoutControlItem44.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem44.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem44.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem44.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem44.Name = "layoutControlItem44";
            this.layoutControlItem44.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem44.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem44.TextToControlDistance = 0;
            this.layoutControlItem44.TextVisible = false;
            // 
            // textEdit_bind1_inspection_reference
            // 
            this.textEdit_bind1_inspection_reference.Location = new System.Drawing.Point(144, 5);
            this.textEdit_bind1_inspection_reference.Name = "textEdit_bind1_inspection_reference";
            this.textEdit_bind1_inspection_reference.Size = new System.Drawing.Size(227, 20);
            this.textEdit_bind1_inspection_reference.StyleController = this.layoutControl_Inspection;
            this.textEdit_bind1_inspection_reference.TabIndex = 45;
            // 
            // layoutControlItem45
            // 
            this.layoutControlItem45.Control = this.textEdit_bind1_inspection_reference;
            this.layoutControlItem45.CustomizationFormText = "Reference";
            this.layoutControlItem45.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem45.Name = "layoutControlItem45";
            this.layoutControlItem45.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem45.Text = "Reference";
            this.layoutControlItem45.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_inspection_start_date_changed
            // 
            this.checkEdit_bind2_inspection_start_date_changed.Location = new System.Drawing.Point(5, 29);
            this.checkEdit_bind2_inspection_start_date_changed.Name = "checkEdit_bind2_inspection_start_date_changed";
            this.checkEdit_bind2_inspection_start_date_changed.Properties.Caption = "";
            this.checkEdit_bind2_inspection_start_date_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_inspection_start_date_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_inspection_start_date_changed.StyleController = this.layoutControl_Inspection;
            this.checkEdit_bind2_inspection_start_date_changed.TabIndex = 46;
            // 
            // layoutControlItem36
            // 
            this.layoutControlItem36.Control = this.checkEdit_bind2_inspection_start_date_changed;
            this.layoutControlItem36.CustomizationFormText = "layoutControlItem36";
            this.layoutControlItem36.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem36.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem36.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem36.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem36.Name = "layoutControlItem36";
            this.layoutControlItem36.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem36.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem36.TextToControlDistance = 0;
            this.layoutControlItem36.TextVisible = false;
            // 
            // dateEdit_bind1_inspection_start_date
            // 
            this.dateEdit_bind1_inspection_start_date.Location = new System.Drawing.Point(144, 29);
            this.dateEdit_bind1_inspection_start_date.Name = "dateEdit_bind1_inspection_start_date";
            this.dateEdit_bind1_inspection_start_date.EditValue = null;
            this.dateEdit_bind1_inspection_start_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind1_inspection_start_date.Size = new System.Drawing.Size(227, 20);
            this.dateEdit_bind1_inspection_start_date.StyleController = this.layoutControl_Inspection;
            this.dateEdit_bind1_inspection_start_date.TabIndex = 47;
            // 
            // layoutControlItem37
            // 
            this.layoutControlItem37.Control = this.dateEdit_bind1_inspection_start_date;
            this.layoutControlItem37.CustomizationFormText = "Start date";
            this.layoutControlItem37.Location = new System.Drawing.Point(24, 24);
            this.layoutControlItem37.Name = "layoutControlItem37";
            this.layoutControlItem37.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem37.Text = "Start date";
            this.layoutControlItem37.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_inspection_end_date_changed
            // 
            this.checkEdit_bind2_inspection_end_date_changed.Location = new System.Drawing.Point(5, 53);
            this.checkEdit_bind2_inspection_end_date_changed.Name = "checkEdit_bind2_inspection_end_date_changed";
            this.checkEdit_bind2_inspection_end_date_changed.Properties.Caption = "";
            this.checkEdit_bind2_inspection_end_date_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_inspection_end_date_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_inspection_end_date_changed.StyleController = this.layoutControl_Inspection;
            this.checkEdit_bind2_inspection_end_date_changed.TabIndex = 48;
            // 
            // layoutControlItem38
            // 
            this.layoutControlItem38.Control = this.checkEdit_bind2_inspection_end_date_changed;
            this.layoutControlItem38.CustomizationFormText = "layoutControlItem38";
            this.layoutControlItem38.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem38.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem38.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem38.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem38.Name = "layoutControlItem38";
            this.layoutControlItem38.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem38.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem38.TextToControlDistance = 0;
            this.layoutControlItem38.TextVisible = false;
            // 
            // dateEdit_bind1_inspection_end_date
            // 
            this.dateEdit_bind1_inspection_end_date.Location = new System.Drawing.Point(144, 53);
            this.dateEdit_bind1_inspection_end_date.Name = "dateEdit_bind1_inspection_end_date";
            this.dateEdit_bind1_inspection_end_date.EditValue = null;
            this.dateEdit_bind1_inspection_end_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind1_inspection_end_date.Size = new System.Drawing.Size(227, 20);
            this.dateEdit_bind1_inspection_end_date.StyleController = this.layoutControl_Inspection;
            this.dateEdit_bind1_inspection_end_date.TabIndex = 49;
            // 
            // layoutControlItem39
            // 
            this.layoutControlItem39.Control = this.dateEdit_bind1_inspection_end_date;
            this.layoutControlItem39.CustomizationFormText = "Expires on";
            this.layoutControlItem39.Location = new System.Drawing.Point(24, 48);
            this.layoutControlItem39.Name = "layoutControlItem39";
            this.layoutControlItem39.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem39.Text = "Expires on";
            this.layoutControlItem39.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_inspection_remainder_days_changed
            // 
            this.checkEdit_bind2_inspection_remainder_days_changed.Location = new System.Drawing.Point(5, 77);
            this.checkEdit_bind2_inspection_remainder_days_changed.Name = "checkEdit_bind2_inspection_remainder_days_changed";
            this.checkEdit_bind2_inspection_remainder_days_changed.Properties.Caption = "";
            this.checkEdit_bind2_inspection_remainder_days_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_inspection_remainder_days_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_inspection_remainder_days_changed.StyleController = this.layoutControl_Inspection;
            this.checkEdit_bind2_inspection_remainder_days_changed.TabIndex = 50;
            // 
            // layoutControlItem40
            // 
            this.layoutControlItem40.Control = this.checkEdit_bind2_inspection_remainder_days_changed;
            this.layoutControlItem40.CustomizationFormText = "layoutControlItem40";
            this.layoutControlItem40.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem40.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem40.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem40.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem40.Name = "layoutControlItem40";
            this.layoutControlItem40.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem40.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem40.TextToControlDistance = 0;
            this.layoutControlItem40.TextVisible = false;
            // 
            // textEdit_bind1_inspection_remainder_days
            // 
            this.textEdit_bind1_inspection_remainder_days.Location = new System.Drawing.Point(144, 77);
            this.textEdit_bind1_inspection_remainder_days.Name = "textEdit_bind1_inspection_remainder_days";
            this.textEdit_bind1_inspection_remainder_days.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit_bind1_inspection_remainder_days.Properties.Mask.EditMask = "\\d+";
            this.textEdit_bind1_inspection_remainder_days.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind1_inspection_remainder_days.Properties.MaxLength = 5;
            this.textEdit_bind1_inspection_remainder_days.Size = new System.Drawing.Size(45, 20);
            this.textEdit_bind1_inspection_remainder_days.StyleController = this.layoutControl_Inspection;
            this.textEdit_bind1_inspection_remainder_days.TabIndex = 51;
            // 
            // layoutControlItem41
            // 
            this.layoutControlItem41.Control = this.textEdit_bind1_inspection_remainder_days;
            this.layoutControlItem41.CustomizationFormText = "Show reminder";
            this.layoutControlItem41.Location = new System.Drawing.Point(24, 72);
            this.layoutControlItem41.Name = "layoutControlItem41";
            this.layoutControlItem41.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem41.Text = "Show reminder";
            this.layoutControlItem41.TextSize = new System.Drawing.Size(110, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "days before due";
            this.emptySpaceItem3.Location = new System.Drawing.Point(184, 72);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(182, 24);
            this.emptySpaceItem3.Text = "days before due";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(178, 13);
            this.emptySpaceItem3.TextVisible = true;
            // 
            // layoutControlGroup_Inspection
            // 
            this.layoutControlGroup_Inspection.CustomizationFormText = "layoutControlGroup_Inspection";
            this.layoutControlGroup_Inspection.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Inspection.GroupBordersVisible = false;
            this.layoutControlGroup_Inspection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem44, this.layoutControlItem45, this.layoutControlItem36, this.layoutControlItem37, this.layoutControlItem38, this.layoutControlItem39, this.layoutControlItem40, this.layoutControlItem41, this.emptySpaceItem3});
            this.layoutControlGroup_Inspection.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Inspection.Name = "layoutControlGroup_Inspection";
            this.layoutControlGroup_Inspection.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Inspection.Size = new System.Drawing.Size(372, 106);
            this.layoutControlGroup_Inspection.TextVisible = false;
            // 
            // groupControl_GforceX1
            // 
            this.groupControl_GforceX1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl_GforceX1.AppearanceCaption.Options.UseFont = true;
            this.groupControl_GforceX1.Controls.Add(this.layoutControl_GforceX1);
            this.groupControl_GforceX1.Name = "groupControl_GforceX1";
            this.groupControl_GforceX1.Size = new System.Drawing.Size(376, 56);
            this.groupControl_GforceX1.Text = "G-Force value (X1 devices only)";
            // 
            // layoutControl_GforceX1
            // 
            this.layoutControl_GforceX1.Controls.Add(this.checkEdit_bind2_gforce_value_changed);
            this.layoutControl_GforceX1.Controls.Add(this.lookUpEdit_bind1_gforce_value);
            this.layoutControl_GforceX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_GforceX1.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_GforceX1.Name = "layoutControl_GforceX1";
            this.layoutControl_GforceX1.Root = this.layoutControlGroup_GforceX1;
            this.layoutControl_GforceX1.Size = new System.Drawing.Size(372, 34);
            this.layoutControl_GforceX1.TabIndex = 0;
            // 
            // checkEdit_bind2_gforce_value_changed
            // 
            this.checkEdit_bind2_gforce_value_changed.Location = new System.Drawing.Point(5, 5);
            this.checkEdit_bind2_gforce_value_changed.Name = "checkEdit_bind2_gforce_value_changed";
            this.checkEdit_bind2_gforce_value_changed.Properties.Caption = "";
            this.checkEdit_bind2_gforce_value_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_gforce_value_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_gforce_value_changed.StyleController = this.layoutControl_GforceX1;
            this.checkEdit_bind2_gforce_value_changed.TabIndex = 52;
            // 
            // layoutControlItem86
            // 
            this.layoutControlItem86.Control = this.checkEdit_bind2_gforce_value_changed;
            this.layoutControlItem86.CustomizationFormText = "layoutControlItem86";
            this.layoutControlItem86.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem86.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem86.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem86.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem86.Name = "layoutControlItem86";
            this.layoutControlItem86.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem86.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem86.TextToControlDistance = 0;
            this.layoutControlItem86.TextVisible = false;
            // 
            // lookUpEdit_bind1_gforce_value
            // 
            this.lookUpEdit_bind1_gforce_value.Location = new System.Drawing.Point(144, 5);
            this.lookUpEdit_bind1_gforce_value.Name = "lookUpEdit_bind1_gforce_value";
            this.lookUpEdit_bind1_gforce_value.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind1_gforce_value.Properties.NullText = "";
            this.lookUpEdit_bind1_gforce_value.Size = new System.Drawing.Size(227, 20);
            this.lookUpEdit_bind1_gforce_value.StyleController = this.layoutControl_GforceX1;
            this.lookUpEdit_bind1_gforce_value.TabIndex = 53;
            // 
            // layoutControlItem85
            // 
            this.layoutControlItem85.Control = this.lookUpEdit_bind1_gforce_value;
            this.layoutControlItem85.CustomizationFormText = "G-Force value";
            this.layoutControlItem85.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem85.Name = "layoutControlItem85";
            this.layoutControlItem85.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem85.Text = "G-Force value";
            this.layoutControlItem85.TextSize = new System.Drawing.Size(110, 13);
            // 
            // layoutControlGroup_GforceX1
            // 
            this.layoutControlGroup_GforceX1.CustomizationFormText = "layoutControlGroup_GforceX1";
            this.layoutControlGroup_GforceX1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_GforceX1.GroupBordersVisible = false;
            this.layoutControlGroup_GforceX1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem86, this.layoutControlItem85});
            this.layoutControlGroup_GforceX1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_GforceX1.Name = "layoutControlGroup_GforceX1";
            this.layoutControlGroup_GforceX1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_GforceX1.Size = new System.Drawing.Size(372, 34);
            this.layoutControlGroup_GforceX1.TextVisible = false;
            // 
            // groupControl_GforceX2
            // 
            this.groupControl_GforceX2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl_GforceX2.AppearanceCaption.Options.UseFont = true;
            this.groupControl_GforceX2.Controls.Add(this.layoutControl_GforceX2);
            this.groupControl_GforceX2.Name = "groupControl_GforceX2";
            this.groupControl_GforceX2.Size = new System.Drawing.Size(376, 96);
            this.groupControl_GforceX2.Text = "G-Force threshold (X2 and AI devices)";
            // 
            // layoutControl_GforceX2
            // 
            this.layoutControl_GforceX2.Controls.Add(this.checkEdit_bind2_gforce_threshold_changed);
            this.layoutControl_GforceX2.Controls.Add(this.trackBarControl_Threshold);
            this.layoutControl_GforceX2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_GforceX2.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_GforceX2.Name = "layoutControl_GforceX2";
            this.layoutControl_GforceX2.Root = this.layoutControlGroup_GforceX2;
            this.layoutControl_GforceX2.Size = new System.Drawing.Size(372, 74);
            this.layoutControl_GforceX2.TabIndex = 0;
            // 
            // checkEdit_bind2_gforce_threshold_changed
            // 
            this.checkEdit_bind2_gforce_threshold_changed.Location = new System.Drawing.Point(5, 5);
            this.checkEdit_bind2_gforce_threshold_changed.Name = "checkEdit_bind2_gforce_threshold_changed";
            this.checkEdit_bind2_gforce_threshold_changed.Properties.Caption = "";
            this.checkEdit_bind2_gforce_threshold_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_gforce_threshold_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_gforce_threshold_changed.StyleController = this.layoutControl_GforceX2;
            this.checkEdit_bind2_gforce_threshold_changed.TabIndex = 54;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkEdit_bind2_gforce_threshold_changed;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(24, 64);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(24, 64);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // trackBarControl_Threshold
            // 
            this.trackBarControl_Threshold.Location = new System.Drawing.Point(144, 5);
            this.trackBarControl_Threshold.Name = "trackBarControl_Threshold";
            this.trackBarControl_Threshold.EditValue = 50;
            this.trackBarControl_Threshold.Properties.AutoSize = false;
            this.trackBarControl_Threshold.Properties.LargeChange = 10;
            this.trackBarControl_Threshold.Properties.Maximum = 100;
            this.trackBarControl_Threshold.Properties.ShowLabels = true;
            this.trackBarControl_Threshold.Properties.SmallChange = 10;
            this.trackBarControl_Threshold.Properties.TickFrequency = 10;
            this.trackBarControl_Threshold.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.trackBarControl_Threshold.Value = 50;
            this.trackBarControl_Threshold.Size = new System.Drawing.Size(227, 64);
            this.trackBarControl_Threshold.StyleController = this.layoutControl_GforceX2;
            this.trackBarControl_Threshold.TabIndex = 55;
            // 
            // layoutControlItem_GforceThreshold
            // 
            this.layoutControlItem_GforceThreshold.Control = this.trackBarControl_Threshold;
            this.layoutControlItem_GforceThreshold.CustomizationFormText = "Threshold";
            this.layoutControlItem_GforceThreshold.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem_GforceThreshold.Name = "layoutControlItem_GforceThreshold";
            this.layoutControlItem_GforceThreshold.Size = new System.Drawing.Size(342, 64);
            this.layoutControlItem_GforceThreshold.Text = "Threshold";
            this.layoutControlItem_GforceThreshold.TextSize = new System.Drawing.Size(110, 13);
            // 
            // layoutControlGroup_GforceX2
            // 
            this.layoutControlGroup_GforceX2.CustomizationFormText = "layoutControlGroup_GforceX2";
            this.layoutControlGroup_GforceX2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_GforceX2.GroupBordersVisible = false;
            this.layoutControlGroup_GforceX2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem5, this.layoutControlItem_GforceThreshold});
            this.layoutControlGroup_GforceX2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_GforceX2.Name = "layoutControlGroup_GforceX2";
            this.layoutControlGroup_GforceX2.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_GforceX2.Size = new System.Drawing.Size(372, 74);
            this.layoutControlGroup_GforceX2.TextVisible = false;
            // 
            // groupControl_FirstInsurance
            // 
            this.groupControl_FirstInsurance.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl_FirstInsurance.AppearanceCaption.Options.UseFont = true;
            this.groupControl_FirstInsurance.Controls.Add(this.layoutControl_FirstInsurance);
            this.groupControl_FirstInsurance.Name = "groupControl_FirstInsurance";
            this.groupControl_FirstInsurance.Size = new System.Drawing.Size(376, 176);
            this.groupControl_FirstInsurance.Text = "Insurance";
            // 
            // layoutControl_FirstInsurance
            // 
            this.layoutControl_FirstInsurance.Controls.Add(this.checkEdit_bind2_insurer_first_changed);
            this.layoutControl_FirstInsurance.Controls.Add(this.lookUpEdit_bind1_insurer_first_id);
            this.layoutControl_FirstInsurance.Controls.Add(this.btnInsurerFirst);
            this.layoutControl_FirstInsurance.Controls.Add(this.checkEdit_bind2_insurer_first_agent_changed);
            this.layoutControl_FirstInsurance.Controls.Add(this.lookUpEdit_bind1_insurer_first_agent_id);
            this.layoutControl_FirstInsurance.Controls.Add(this.btnInsurerAgentFirst);
            this.layoutControl_FirstInsurance.Controls.Add(this.checkEdit_bind2_first_insurance_reference_changed);
            this.layoutControl_FirstInsurance.Controls.Add(this.textEdit_bind1_first_insurance_reference);
            this.layoutControl_FirstInsurance.Controls.Add(this.checkEdit_bind2_first_insurance_start_date_changed);
            this.layoutControl_FirstInsurance.Controls.Add(this.dateEdit_bind1_first_insurance_start_date);
            this.layoutControl_FirstInsurance.Controls.Add(this.checkEdit_bind2_first_insurance_end_date_changed);
            this.layoutControl_FirstInsurance.Controls.Add(this.dateEdit_bind1_first_insurance_end_date);
            this.layoutControl_FirstInsurance.Controls.Add(this.checkEdit_bind2_first_insurance_remainder_days_changed);
            this.layoutControl_FirstInsurance.Controls.Add(this.textEdit_bind1_first_insurance_remainder_days);
            this.layoutControl_FirstInsurance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_FirstInsurance.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_FirstInsurance.Name = "layoutControl_FirstInsurance";
            this.layoutControl_FirstInsurance.Root = this.layoutControlGroup_FirstInsurance;
            this.layoutControl_FirstInsurance.Size = new System.Drawing.Size(372, 154);
            this.layoutControl_FirstInsurance.TabIndex = 0;
            // 
            // checkEdit_bind2_insurer_first_changed
            // 
            this.checkEdit_bind2_insurer_first_changed.Location = new System.Drawing.Point(5, 5);
            this.checkEdit_bind2_insurer_first_changed.Name = "checkEdit_bind2_insurer_first_changed";
            this.checkEdit_bind2_insurer_first_changed.Properties.Caption = "";
            this.checkEdit_bind2_insurer_first_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_insurer_first_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_insurer_first_changed.StyleController = this.layoutControl_FirstInsurance;
            this.checkEdit_bind2_insurer_first_changed.TabIndex = 56;
            // 
            // layoutControlItem46
            // 
            this.layoutControlItem46.Control = this.checkEdit_bind2_insurer_first_changed;
            this.layoutControlItem46.CustomizationFormText = "layoutControlItem46";
            this.layoutControlItem46.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem46.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem46.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem46.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem46.Name = "layoutControlItem46";
            this.layoutControlItem46.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem46.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem46.TextToControlDistance = 0;
            this.layoutControlItem46.TextVisible = false;
            // 
            // lookUpEdit_bind1_insurer_first_id
            // 
            this.lookUpEdit_bind1_insurer_first_id.Location = new System.Drawing.Point(144, 5);
            this.lookUpEdit_bind1_insurer_first_id.Name = "lookUpEdit_bind1_insurer_first_id";
            this.lookUpEdit_bind1_insurer_first_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind1_insurer_first_id.Properties.NullText = "";
            this.lookUpEdit_bind1_insurer_first_id.Size = new System.Drawing.Size(187, 20);
            this.lookUpEdit_bind1_insurer_first_id.StyleController = this.layoutControl_FirstInsurance;
            this.lookUpEdit_bind1_insurer_first_id.TabIndex = 57;
            // 
            // layoutControlItem47
            // 
            this.layoutControlItem47.Control = this.lookUpEdit_bind1_insurer_first_id;
            this.layoutControlItem47.CustomizationFormText = "Insurer";
            this.layoutControlItem47.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem47.Name = "layoutControlItem47";
            this.layoutControlItem47.Size = new System.Drawing.Size(302, 24);
            this.layoutControlItem47.Text = "Insurer";
            this.layoutControlItem47.TextSize = new System.Drawing.Size(110, 13);
            // 
            // btnInsurerFirst
            // 
            this.btnInsurerFirst.Location = new System.Drawing.Point(331, 5);
            this.btnInsurerFirst.Name = "btnInsurerFirst";
            this.btnInsurerFirst.Text = "...";
            this.btnInsurerFirst.Size = new System.Drawing.Size(40, 22);
            this.btnInsurerFirst.StyleController = this.layoutControl_FirstInsurance;
            this.btnInsurerFirst.TabIndex = 58;
            // 
            // layoutControlItem48
            // 
            this.layoutControlItem48.Control = this.btnInsurerFirst;
            this.layoutControlItem48.CustomizationFormText = "layoutControlItem48";
            this.layoutControlItem48.Location = new System.Drawing.Point(326, 0);
            this.layoutControlItem48.MaxSize = new System.Drawing.Size(40, 0);
            this.layoutControlItem48.MinSize = new System.Drawing.Size(40, 24);
            this.layoutControlItem48.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem48.Name = "layoutControlItem48";
            this.layoutControlItem48.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItem48.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem48.TextToControlDistance = 0;
            this.layoutControlItem48.TextVisible = false;
            // 
            // checkEdit_bind2_insurer_first_agent_changed
            // 
            this.checkEdit_bind2_insurer_first_agent_changed.Location = new System.Drawing.Point(5, 29);
            this.checkEdit_bind2_insurer_first_agent_changed.Name = "checkEdit_bind2_insurer_first_agent_changed";
            this.checkEdit_bind2_insurer_first_agent_changed.Properties.Caption = "";
            this.checkEdit_bind2_insurer_first_agent_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_insurer_first_agent_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_insurer_first_agent_changed.StyleController = this.layoutControl_FirstInsurance;
            this.checkEdit_bind2_insurer_first_agent_changed.TabIndex = 59;
            // 
            // layoutControlItem50
            // 
            this.layoutControlItem50.Control = this.checkEdit_bind2_insurer_first_agent_changed;
            this.layoutControlItem50.CustomizationFormText = "layoutControlItem50";
            this.layoutControlItem50.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem50.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem50.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem50.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem50.Name = "layoutControlItem50";
            this.layoutControlItem50.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem50.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem50.TextToControlDistance = 0;
            this.layoutControlItem50.TextVisible = false;
            // 
            // lookUpEdit_bind1_insurer_first_agent_id
            // 
            this.lookUpEdit_bind1_insurer_first_agent_id.Location = new System.Drawing.Point(144, 29);
            this.lookUpEdit_bind1_insurer_first_agent_id.Name = "lookUpEdit_bind1_insurer_first_agent_id";
            this.lookUpEdit_bind1_insurer_first_agent_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind1_insurer_first_agent_id.Properties.NullText = "";
            this.lookUpEdit_bind1_insurer_first_agent_id.Size = new System.Drawing.Size(187, 20);
            this.lookUpEdit_bind1_insurer_first_agent_id.StyleController = this.layoutControl_FirstInsurance;
            this.lookUpEdit_bind1_insurer_first_agent_id.TabIndex = 60;
            // 
            // layoutControlItem52
            // 
            this.layoutControlItem52.Control = this.lookUpEdit_bind1_insurer_first_agent_id;
            this.layoutControlItem52.CustomizationFormText = "Insurer agent";
            this.layoutControlItem52.Location = new System.Drawing.Point(24, 24);
            this.layoutControlItem52.Name = "layoutControlItem52";
            this.layoutControlItem52.Size = new System.Drawing.Size(302, 24);
            this.layoutControlItem52.Text = "Insurer agent";
            this.layoutControlItem52.TextSize = new System.Drawing.Size(110, 13);
            // 
            // btnInsurerAgentFirst
            // 
            this.btnInsurerAgentFirst.Location = new System.Drawing.Point(331, 29);
            this.btnInsurerAgentFirst.Name = "btnInsurerAgentFirst";
            this.btnInsurerAgentFirst.Text = "...";
            this.btnInsurerAgentFirst.Size = new System.Drawing.Size(40, 22);
            this.btnInsurerAgentFirst.StyleController = this.layoutControl_FirstInsurance;
            this.btnInsurerAgentFirst.TabIndex = 61;
            // 
            // layoutControlItem53
            // 
            this.layoutControlItem53.Control = this.btnInsurerAgentFirst;
            this.layoutControlItem53.CustomizationFormText = "layoutControlItem53";
            this.layoutControlItem53.Location = new System.Drawing.Point(326, 24);
            this.layoutControlItem53.MaxSize = new System.Drawing.Size(40, 0);
            this.layoutControlItem53.MinSize = new System.Drawing.Size(40, 24);
            this.layoutControlItem53.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem53.Name = "layoutControlItem53";
            this.layoutControlItem53.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItem53.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem53.TextToControlDistance = 0;
            this.layoutControlItem53.TextVisible = false;
            // 
            // checkEdit_bind2_first_insurance_reference_changed
            // 
            this.checkEdit_bind2_first_insurance_reference_changed.Location = new System.Drawing.Point(5, 53);
            this.checkEdit_bind2_first_insurance_reference_changed.Name = "checkEdit_bind2_first_insurance_reference_changed";
            this.checkEdit_bind2_first_insurance_reference_changed.Properties.Caption = "";
            this.checkEdit_bind2_first_insurance_reference_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_first_insurance_reference_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_first_insurance_reference_changed.StyleController = this.layoutControl_FirstInsurance;
            this.checkEdit_bind2_first_insurance_reference_changed.TabIndex = 62;
            // 
            // layoutControlItem54
            // 
            this.layoutControlItem54.Control = this.checkEdit_bind2_first_insurance_reference_changed;
            this.layoutControlItem54.CustomizationFormText = "layoutControlItem54";
            this.layoutControlItem54.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem54.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem54.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem54.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem54.Name = "layoutControlItem54";
            this.layoutControlItem54.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem54.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem54.TextToControlDistance = 0;
            this.layoutControlItem54.TextVisible = false;
            // 
            // textEdit_bind1_first_insurance_reference
            // 
            this.textEdit_bind1_first_insurance_reference.Location = new System.Drawing.Point(144, 53);
            this.textEdit_bind1_first_insurance_reference.Name = "textEdit_bind1_first_insurance_reference";
            this.textEdit_bind1_first_insurance_reference.Size = new System.Drawing.Size(227, 20);
            this.textEdit_bind1_first_insurance_reference.StyleController = this.layoutControl_FirstInsurance;
            this.textEdit_bind1_first_insurance_reference.TabIndex = 63;
            // 
            // layoutControlItem51
            // 
            this.layoutControlItem51.Control = this.textEdit_bind1_first_insurance_reference;
            this.layoutControlItem51.CustomizationFormText = "Reference";
            this.layoutControlItem51.Location = new System.Drawing.Point(24, 48);
            this.layoutControlItem51.Name = "layoutControlItem51";
            this.layoutControlItem51.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem51.Text = "Reference";
            this.layoutControlItem51.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_first_insurance_start_date_changed
            // 
            this.checkEdit_bind2_first_insurance_start_date_changed.Location = new System.Drawing.Point(5, 77);
            this.checkEdit_bind2_first_insurance_start_date_changed.Name = "checkEdit_bind2_first_insurance_start_date_changed";
            this.checkEdit_bind2_first_insurance_start_date_changed.Properties.Caption = "";
            this.checkEdit_bind2_first_insurance_start_date_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_first_insurance_start_date_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_first_insurance_start_date_changed.StyleController = this.layoutControl_FirstInsurance;
            this.checkEdit_bind2_first_insurance_start_date_changed.TabIndex = 64;
            // 
            // layoutControlItem49
            // 
            this.layoutControlItem49.Control = this.checkEdit_bind2_first_insurance_start_date_changed;
            this.layoutControlItem49.CustomizationFormText = "layoutControlItem49";
            this.layoutControlItem49.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem49.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem49.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem49.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem49.Name = "layoutControlItem49";
            this.layoutControlItem49.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem49.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem49.TextToControlDistance = 0;
            this.layoutControlItem49.TextVisible = false;
            // 
            // dateEdit_bind1_first_insurance_start_date
            // 
            this.dateEdit_bind1_first_insurance_start_date.Location = new System.Drawing.Point(144, 77);
            this.dateEdit_bind1_first_insurance_start_date.Name = "dateEdit_bind1_first_insurance_start_date";
            this.dateEdit_bind1_first_insurance_start_date.EditValue = null;
            this.dateEdit_bind1_first_insurance_start_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind1_first_insurance_start_date.Size = new System.Drawing.Size(227, 20);
            this.dateEdit_bind1_first_insurance_start_date.StyleController = this.layoutControl_FirstInsurance;
            this.dateEdit_bind1_first_insurance_start_date.TabIndex = 65;
            // 
            // layoutControlItem55
            // 
            this.layoutControlItem55.Control = this.dateEdit_bind1_first_insurance_start_date;
            this.layoutControlItem55.CustomizationFormText = "Start date";
            this.layoutControlItem55.Location = new System.Drawing.Point(24, 72);
            this.layoutControlItem55.Name = "layoutControlItem55";
            this.layoutControlItem55.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem55.Text = "Start date";
            this.layoutControlItem55.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_first_insurance_end_date_changed
            // 
            this.checkEdit_bind2_first_insurance_end_date_changed.Location = new System.Drawing.Point(5, 101);
            this.checkEdit_bind2_first_insurance_end_date_changed.Name = "checkEdit_bind2_first_insurance_end_date_changed";
            this.checkEdit_bind2_first_insurance_end_date_changed.Properties.Caption = "";
            this.checkEdit_bind2_first_insurance_end_date_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_first_insurance_end_date_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_first_insurance_end_date_changed.StyleController = this.layoutControl_FirstInsurance;
            this.checkEdit_bind2_first_insurance_end_date_changed.TabIndex = 66;
            // 
            // layoutControlItem56
            // 
            this.layoutControlItem56.Control = this.checkEdit_bind2_first_insurance_end_date_changed;
            this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
            this.layoutControlItem56.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem56.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem56.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem56.Name = "layoutControlItem56";
            this.layoutControlItem56.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem56.TextToControlDistance = 0;
            this.layoutControlItem56.TextVisible = false;
            // 
            // dateEdit_bind1_first_insurance_end_date
            // 
            this.dateEdit_bind1_first_insurance_end_date.Location = new System.Drawing.Point(144, 101);
            this.dateEdit_bind1_first_insurance_end_date.Name = "dateEdit_bind1_first_insurance_end_date";
            this.dateEdit_bind1_first_insurance_end_date.EditValue = null;
            this.dateEdit_bind1_first_insurance_end_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind1_first_insurance_end_date.Size = new System.Drawing.Size(227, 20);
            this.dateEdit_bind1_first_insurance_end_date.StyleController = this.layoutControl_FirstInsurance;
            this.dateEdit_bind1_first_insurance_end_date.TabIndex = 67;
            // 
            // layoutControlItem57
            // 
            this.layoutControlItem57.Control = this.dateEdit_bind1_first_insurance_end_date;
            this.layoutControlItem57.CustomizationFormText = "Expires on";
            this.layoutControlItem57.Location = new System.Drawing.Point(24, 96);
            this.layoutControlItem57.Name = "layoutControlItem57";
            this.layoutControlItem57.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem57.Text = "Expires on";
            this.layoutControlItem57.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_first_insurance_remainder_days_changed
            // 
            this.checkEdit_bind2_first_insurance_remainder_days_changed.Location = new System.Drawing.Point(5, 125);
            this.checkEdit_bind2_first_insurance_remainder_days_changed.Name = "checkEdit_bind2_first_insurance_remainder_days_changed";
            this.checkEdit_bind2_first_insurance_remainder_days_changed.Properties.Caption = "";
            this.checkEdit_bind2_first_insurance_remainder_days_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_first_insurance_remainder_days_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_first_insurance_remainder_days_changed.StyleController = this.layoutControl_FirstInsurance;
            this.checkEdit_bind2_first_insurance_remainder_days_changed.TabIndex = 68;
            // 
            // layoutControlItem58
            // 
            this.layoutControlItem58.Control = this.checkEdit_bind2_first_insurance_remainder_days_changed;
            this.layoutControlItem58.CustomizationFormText = "layoutControlItem58";
            this.layoutControlItem58.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem58.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem58.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem58.Name = "layoutControlItem58";
            this.layoutControlItem58.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem58.TextToControlDistance = 0;
            this.layoutControlItem58.TextVisible = false;
            // 
            // textEdit_bind1_first_insurance_remainder_days
            // 
            this.textEdit_bind1_first_insurance_remainder_days.Location = new System.Drawing.Point(144, 125);
            this.textEdit_bind1_first_insurance_remainder_days.Name = "textEdit_bind1_first_insurance_remainder_days";
            this.textEdit_bind1_first_insurance_remainder_days.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit_bind1_first_insurance_remainder_days.Properties.Mask.EditMask = "\\d+";
            this.textEdit_bind1_first_insurance_remainder_days.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind1_first_insurance_remainder_days.Properties.MaxLength = 5;
            this.textEdit_bind1_first_insurance_remainder_days.Size = new System.Drawing.Size(45, 20);
            this.textEdit_bind1_first_insurance_remainder_days.StyleController = this.layoutControl_FirstInsurance;
            this.textEdit_bind1_first_insurance_remainder_days.TabIndex = 69;
            // 
            // layoutControlItem59
            // 
            this.layoutControlItem59.Control = this.textEdit_bind1_first_insurance_remainder_days;
            this.layoutControlItem59.CustomizationFormText = "Show reminder";
            this.layoutControlItem59.Location = new System.Drawing.Point(24, 120);
            this.layoutControlItem59.Name = "layoutControlItem59";
            this.layoutControlItem59.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem59.Text = "Show reminder";
            this.layoutControlItem59.TextSize = new System.Drawing.Size(110, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "days before due";
            this.emptySpaceItem2.Location = new System.Drawing.Point(184, 120);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(182, 24);
            this.emptySpaceItem2.Text = "days before due";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(178, 13);
            this.emptySpaceItem2.TextVisible = true;
            // 
            // layoutControlGroup_FirstInsurance
            // 
            this.layoutControlGroup_FirstInsurance.CustomizationFormText = "layoutControlGroup_FirstInsurance";
            this.layoutControlGroup_FirstInsurance.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_FirstInsurance.GroupBordersVisible = false;
            this.layoutControlGroup_FirstInsurance.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem46, this.layoutControlItem47, this.layoutControlItem48, this.layoutControlItem50, this.layoutControlItem52, this.layoutControlItem53, this.layoutControlItem54, this.layoutControlItem51, this.layoutControlItem49, this.layoutControlItem55, this.layoutControlItem56, this.layoutControlItem57, this.layoutControlItem58, this.layoutControlItem59, this.emptySpaceItem2});
            this.layoutControlGroup_FirstInsurance.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_FirstInsurance.Name = "layoutControlGroup_FirstInsurance";
            this.layoutControlGroup_FirstInsurance.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_FirstInsurance.Size = new System.Drawing.Size(372, 154);
            this.layoutControlGroup_FirstInsurance.TextVisible = false;
            // 
            // groupControl_SecondInsurance
            // 
            this.groupControl_SecondInsurance.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl_SecondInsurance.AppearanceCaption.Options.UseFont = true;
            this.groupControl_SecondInsurance.Controls.Add(this.layoutControl_SecondInsurance);
            this.groupControl_SecondInsurance.Name = "groupControl_SecondInsurance";
            this.groupControl_SecondInsurance.Size = new System.Drawing.Size(376, 176);
            this.groupControl_SecondInsurance.Text = "Second insurance";
            // 
            // layoutControl_SecondInsurance
            // 
            this.layoutControl_SecondInsurance.Controls.Add(this.checkEdit_bind2_insurer_second_changed);
            this.layoutControl_SecondInsurance.Controls.Add(this.lookUpEdit_bind1_insurer_second_id);
            this.layoutControl_SecondInsurance.Controls.Add(this.btnInsurerSecond);
            this.layoutControl_SecondInsurance.Controls.Add(this.checkEdit_bind2_insurer_second_agent_changed);
            this.layoutControl_SecondInsurance.Controls.Add(this.lookUpEdit_bind1_insurer_second_agent_id);
            this.layoutControl_SecondInsurance.Controls.Add(this.btnInsurerAgentSecond);
            this.layoutControl_SecondInsurance.Controls.Add(this.checkEdit_bind2_second_insurance_reference_changed);
            this.layoutControl_SecondInsurance.Controls.Add(this.textEdit_bind1_second_insurance_reference);
            this.layoutControl_SecondInsurance.Controls.Add(this.checkEdit_bind2_second_insurance_start_date_changed);
            this.layoutControl_SecondInsurance.Controls.Add(this.dateEdit_bind1_second_insurance_start_date);
            this.layoutControl_SecondInsurance.Controls.Add(this.checkEdit_bind2_second_insurance_end_date_changed);
            this.layoutControl_SecondInsurance.Controls.Add(this.dateEdit_bind1_second_insurance_end_date);
            this.layoutControl_SecondInsurance.Controls.Add(this.checkEdit_bind2_second_insurance_remainder_days_changed);
            this.layoutControl_SecondInsurance.Controls.Add(this.textEdit_bind1_second_insurance_remainder_days);
            this.layoutControl_SecondInsurance.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_SecondInsurance.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_SecondInsurance.Name = "layoutControl_SecondInsurance";
            this.layoutControl_SecondInsurance.Root = this.layoutControlGroup_SecondInsurance;
            this.layoutControl_SecondInsurance.Size = new System.Drawing.Size(372, 154);
            this.layoutControl_SecondInsurance.TabIndex = 0;
            // 
            // checkEdit_bind2_insurer_second_changed
            // 
            this.checkEdit_bind2_insurer_second_changed.Location = new System.Drawing.Point(5, 5);
            this.checkEdit_bind2_insurer_second_changed.Name = "checkEdit_bind2_insurer_second_changed";
            this.checkEdit_bind2_insurer_second_changed.Properties.Caption = "";
            this.checkEdit_bind2_insurer_second_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_insurer_second_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_insurer_second_changed.StyleController = this.layoutControl_SecondInsurance;
            this.checkEdit_bind2_insurer_second_changed.TabIndex = 70;
            // 
            // layoutControlItem65
            // 
            this.layoutControlItem65.Control = this.checkEdit_bind2_insurer_second_changed;
            this.layoutControlItem65.CustomizationFormText = "layoutControlItem65";
            this.layoutControlItem65.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem65.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem65.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem65.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem65.Name = "layoutControlItem65";
            this.layoutControlItem65.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem65.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem65.TextToControlDistance = 0;
            this.layoutControlItem65.TextVisible = false;
            // 
            // lookUpEdit_bind1_insurer_second_id
            // 
            this.lookUpEdit_bind1_insurer_second_id.Location = new System.Drawing.Point(144, 5);
            this.lookUpEdit_bind1_insurer_second_id.Name = "lookUpEdit_bind1_insurer_second_id";
            this.lookUpEdit_bind1_insurer_second_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind1_insurer_second_id.Properties.NullText = "";
            this.lookUpEdit_bind1_insurer_second_id.Size = new System.Drawing.Size(187, 20);
            this.lookUpEdit_bind1_insurer_second_id.StyleController = this.layoutControl_SecondInsurance;
            this.lookUpEdit_bind1_insurer_second_id.TabIndex = 71;
            // 
            // layoutControlItem60
            // 
            this.layoutControlItem60.Control = this.lookUpEdit_bind1_insurer_second_id;
            this.layoutControlItem60.CustomizationFormText = "Insurer";
            this.layoutControlItem60.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem60.Name = "layoutControlItem60";
            this.layoutControlItem60.Size = new System.Drawing.Size(302, 24);
            this.layoutControlItem60.Text = "Insurer";
            this.layoutControlItem60.TextSize = new System.Drawing.Size(110, 13);
            // 
            // btnInsurerSecond
            // 
            this.btnInsurerSecond.Location = new System.Drawing.Point(331, 5);
            this.btnInsurerSecond.Name = "btnInsurerSecond";
            this.btnInsurerSecond.Text = "...";
            this.btnInsurerSecond.Size = new System.Drawing.Size(40, 22);
            this.btnInsurerSecond.StyleController = this.layoutControl_SecondInsurance;
            this.btnInsurerSecond.TabIndex = 72;
            // 
            // layoutControlItem61
            // 
            this.layoutControlItem61.Control = this.btnInsurerSecond;
            this.layoutControlItem61.CustomizationFormText = "layoutControlItem61";
            this.layoutControlItem61.Location = new System.Drawing.Point(326, 0);
            this.layoutControlItem61.MaxSize = new System.Drawing.Size(40, 0);
            this.layoutControlItem61.MinSize = new System.Drawing.Size(40, 24);
            this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem61.Name = "layoutControlItem61";
            this.layoutControlItem61.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem61.TextToControlDistance = 0;
            this.layoutControlItem61.TextVisible = false;
            // 
            // checkEdit_bind2_insurer_second_agent_changed
            // 
            this.checkEdit_bind2_insurer_second_agent_changed.Location = new System.Drawing.Point(5, 29);
            this.checkEdit_bind2_insurer_second_agent_changed.Name = "checkEdit_bind2_insurer_second_agent_changed";
            this.checkEdit_bind2_insurer_second_agent_changed.Properties.Caption = "";
            this.checkEdit_bind2_insurer_second_agent_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_insurer_second_agent_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_insurer_second_agent_changed.StyleController = this.layoutControl_SecondInsurance;
            this.checkEdit_bind2_insurer_second_agent_changed.TabIndex = 73;
            // 
            // layoutControlItem69
            // 
            this.layoutControlItem69.Control = this.checkEdit_bind2_insurer_second_agent_changed;
            this.layoutControlItem69.CustomizationFormText = "layoutControlItem69";
            this.layoutControlItem69.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem69.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem69.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem69.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem69.Name = "layoutControlItem69";
            this.layoutControlItem69.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem69.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem69.TextToControlDistance = 0;
            this.layoutControlItem69.TextVisible = false;
            // 
            // lookUpEdit_bind1_insurer_second_agent_id
            // 
            this.lookUpEdit_bind1_insurer_second_agent_id.Location = new System.Drawing.Point(144, 29);
            this.lookUpEdit_bind1_insurer_second_agent_id.Name = "lookUpEdit_bind1_insurer_second_agent_id";
            this.lookUpEdit_bind1_insurer_second_agent_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind1_insurer_second_agent_id.Properties.NullText = "";
            this.lookUpEdit_bind1_insurer_second_agent_id.Size = new System.Drawing.Size(187, 20);
            this.lookUpEdit_bind1_insurer_second_agent_id.StyleController = this.layoutControl_SecondInsurance;
            this.lookUpEdit_bind1_insurer_second_agent_id.TabIndex = 74;
            // 
            // layoutControlItem62
            // 
            this.layoutControlItem62.Control = this.lookUpEdit_bind1_insurer_second_agent_id;
            this.layoutControlItem62.CustomizationFormText = "Insurer agent";
            this.layoutControlItem62.Location = new System.Drawing.Point(24, 24);
            this.layoutControlItem62.Name = "layoutControlItem62";
            this.layoutControlItem62.Size = new System.Drawing.Size(302, 24);
            this.layoutControlItem62.Text = "Insurer agent";
            this.layoutControlItem62.TextSize = new System.Drawing.Size(110, 13);
            // 
            // btnInsurerAgentSecond
            // 
            this.btnInsurerAgentSecond.Location = new System.Drawing.Point(331, 29);
            this.btnInsurerAgentSecond.Name = "btnInsurerAgentSecond";
            this.btnInsurerAgentSecond.Text = "...";
            this.btnInsurerAgentSecond.Size = new System.Drawing.Size(40, 22);
            this.btnInsurerAgentSecond.StyleController = this.layoutControl_SecondInsurance;
            this.btnInsurerAgentSecond.TabIndex = 75;
            // 
            // layoutControlItem63
            // 
            this.layoutControlItem63.Control = this.btnInsurerAgentSecond;
            this.layoutControlItem63.CustomizationFormText = "layoutControlItem63";
            this.layoutControlItem63.Location = new System.Drawing.Point(326, 24);
            this.layoutControlItem63.MaxSize = new System.Drawing.Size(40, 0);
            this.layoutControlItem63.MinSize = new System.Drawing.Size(40, 24);
            this.layoutControlItem63.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem63.Name = "layoutControlItem63";
            this.layoutControlItem63.Size = new System.Drawing.Size(40, 24);
            this.layoutControlItem63.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem63.TextToControlDistance = 0;
            this.layoutControlItem63.TextVisible = false;
            // 
            // checkEdit_bind2_second_insurance_reference_changed
            // 
            this.checkEdit_bind2_second_insurance_reference_changed.Location = new System.Drawing.Point(5, 53);
            this.checkEdit_bind2_second_insurance_reference_changed.Name = "checkEdit_bind2_second_insurance_reference_changed";
            this.checkEdit_bind2_second_insurance_reference_changed.Properties.Caption = "";
            this.checkEdit_bind2_second_insurance_reference_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_second_insurance_reference_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_second_insurance_reference_changed.StyleController = this.layoutControl_SecondInsurance;
            this.checkEdit_bind2_second_insurance_reference_changed.TabIndex = 76;
            // 
            // layoutControlItem70
            // 
            this.layoutControlItem70.Control = this.checkEdit_bind2_second_insurance_reference_changed;
            this.layoutControlItem70.CustomizationFormText = "layoutControlItem70";
            this.layoutControlItem70.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem70.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem70.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem70.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem70.Name = "layoutControlItem70";
            this.layoutControlItem70.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem70.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem70.TextToControlDistance = 0;
            this.layoutControlItem70.TextVisible = false;
            // 
            // textEdit_bind1_second_insurance_reference
            // 
            this.textEdit_bind1_second_insurance_reference.Location = new System.Drawing.Point(144, 53);
            this.textEdit_bind1_second_insurance_reference.Name = "textEdit_bind1_second_insurance_reference";
            this.textEdit_bind1_second_insurance_reference.Size = new System.Drawing.Size(227, 20);
            this.textEdit_bind1_second_insurance_reference.StyleController = this.layoutControl_SecondInsurance;
            this.textEdit_bind1_second_insurance_reference.TabIndex = 77;
            // 
            // layoutControlItem64
            // 
            this.layoutControlItem64.Control = this.textEdit_bind1_second_insurance_reference;
            this.layoutControlItem64.CustomizationFormText = "Reference";
            this.layoutControlItem64.Location = new System.Drawing.Point(24, 48);
            this.layoutControlItem64.Name = "layoutControlItem64";
            this.layoutControlItem64.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem64.Text = "Reference";
            this.layoutControlItem64.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_second_insurance_start_date_changed
            // 
            this.checkEdit_bind2_second_insurance_start_date_changed.Location = new System.Drawing.Point(5, 77);
            this.checkEdit_bind2_second_insurance_start_date_changed.Name = "checkEdit_bind2_second_insurance_start_date_changed";
            this.checkEdit_bind2_second_insurance_start_date_changed.Properties.Caption = "";
            this.checkEdit_bind2_second_insurance_start_date_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_second_insurance_start_date_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_second_insurance_start_date_changed.StyleController = this.layoutControl_SecondInsurance;
            this.checkEdit_bind2_second_insurance_start_date_changed.TabIndex = 78;
            // 
            // layoutControlItem71
            // 
            this.layoutControlItem71.Control = this.checkEdit_bind2_second_insurance_start_date_changed;
            this.layoutControlItem71.CustomizationFormText = "layoutControlItem71";
            this.layoutControlItem71.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem71.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem71.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem71.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem71.Name = "layoutControlItem71";
            this.layoutControlItem71.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem71.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem71.TextToControlDistance = 0;
            this.layoutControlItem71.TextVisible = false;
            // 
            // dateEdit_bind1_second_insurance_start_date
            // 
            this.dateEdit_bind1_second_insurance_start_date.Location = new System.Drawing.Point(144, 77);
            this.dateEdit_bind1_second_insurance_start_date.Name = "dateEdit_bind1_second_insurance_start_date";
            this.dateEdit_bind1_second_insurance_start_date.EditValue = null;
            this.dateEdit_bind1_second_insurance_start_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind1_second_insurance_start_date.Size = new System.Drawing.Size(227, 20);
            this.dateEdit_bind1_second_insurance_start_date.StyleController = this.layoutControl_SecondInsurance;
            this.dateEdit_bind1_second_insurance_start_date.TabIndex = 79;
            // 
            // layoutControlItem66
            // 
            this.layoutControlItem66.Control = this.dateEdit_bind1_second_insurance_start_date;
            this.layoutControlItem66.CustomizationFormText = "Start date";
            this.layoutControlItem66.Location = new System.Drawing.Point(24, 72);
            this.layoutControlItem66.Name = "layoutControlItem66";
            this.layoutControlItem66.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem66.Text = "Start date";
            this.layoutControlItem66.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_second_insurance_end_date_changed
            // 
            this.checkEdit_bind2_second_insurance_end_date_changed.Location = new System.Drawing.Point(5, 101);
            this.checkEdit_bind2_second_insurance_end_date_changed.Name = "checkEdit_bind2_second_insurance_end_date_changed";
            this.checkEdit_bind2_second_insurance_end_date_changed.Properties.Caption = "";
            this.checkEdit_bind2_second_insurance_end_date_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_second_insurance_end_date_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_second_insurance_end_date_changed.StyleController = this.layoutControl_SecondInsurance;
            this.checkEdit_bind2_second_insurance_end_date_changed.TabIndex = 80;
            // 
            // layoutControlItem72
            // 
            this.layoutControlItem72.Control = this.checkEdit_bind2_second_insurance_end_date_changed;
            this.layoutControlItem72.CustomizationFormText = "layoutControlItem72";
            this.layoutControlItem72.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem72.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem72.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem72.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem72.Name = "layoutControlItem72";
            this.layoutControlItem72.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem72.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem72.TextToControlDistance = 0;
            this.layoutControlItem72.TextVisible = false;
            // 
            // dateEdit_bind1_second_insurance_end_date
            // 
            this.dateEdit_bind1_second_insurance_end_date.Location = new System.Drawing.Point(144, 101);
            this.dateEdit_bind1_second_insurance_end_date.Name = "dateEdit_bind1_second_insurance_end_date";
            this.dateEdit_bind1_second_insurance_end_date.EditValue = null;
            this.dateEdit_bind1_second_insurance_end_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind1_second_insurance_end_date.Size = new System.Drawing.Size(227, 20);
            this.dateEdit_bind1_second_insurance_end_date.StyleController = this.layoutControl_SecondInsurance;
            this.dateEdit_bind1_second_insurance_end_date.TabIndex = 81;
            // 
            // layoutControlItem67
            // 
            this.layoutControlItem67.Control = this.dateEdit_bind1_second_insurance_end_date;
            this.layoutControlItem67.CustomizationFormText = "Expires on";
            this.layoutControlItem67.Location = new System.Drawing.Point(24, 96);
            this.layoutControlItem67.Name = "layoutControlItem67";
            this.layoutControlItem67.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem67.Text = "Expires on";
            this.layoutControlItem67.TextSize = new System.Drawing.Size(110, 13);
            // 
            // checkEdit_bind2_second_insurance_remainder_days_changed
            // 
            this.checkEdit_bind2_second_insurance_remainder_days_changed.Location = new System.Drawing.Point(5, 125);
            this.checkEdit_bind2_second_insurance_remainder_days_changed.Name = "checkEdit_bind2_second_insurance_remainder_days_changed";
            this.checkEdit_bind2_second_insurance_remainder_days_changed.Properties.Caption = "";
            this.checkEdit_bind2_second_insurance_remainder_days_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_second_insurance_remainder_days_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_second_insurance_remainder_days_changed.StyleController = this.layoutControl_SecondInsurance;
            this.checkEdit_bind2_second_insurance_remainder_days_changed.TabIndex = 82;
            // 
            // layoutControlItem73
            // 
            this.layoutControlItem73.Control = this.checkEdit_bind2_second_insurance_remainder_days_changed;
            this.layoutControlItem73.CustomizationFormText = "layoutControlItem73";
            this.layoutControlItem73.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem73.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem73.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem73.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem73.Name = "layoutControlItem73";
            this.layoutControlItem73.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem73.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem73.TextToControlDistance = 0;
            this.layoutControlItem73.TextVisible = false;
            // 
            // textEdit_bind1_second_insurance_remainder_days
            // 
            this.textEdit_bind1_second_insurance_remainder_days.Location = new System.Drawing.Point(144, 125);
            this.textEdit_bind1_second_insurance_remainder_days.Name = "textEdit_bind1_second_insurance_remainder_days";
            this.textEdit_bind1_second_insurance_remainder_days.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit_bind1_second_insurance_remainder_days.Properties.Mask.EditMask = "\\d+";
            this.textEdit_bind1_second_insurance_remainder_days.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind1_second_insurance_remainder_days.Properties.MaxLength = 5;
            this.textEdit_bind1_second_insurance_remainder_days.Size = new System.Drawing.Size(45, 20);
            this.textEdit_bind1_second_insurance_remainder_days.StyleController = this.layoutControl_SecondInsurance;
            this.textEdit_bind1_second_insurance_remainder_days.TabIndex = 83;
            // 
            // layoutControlItem68
            // 
            this.layoutControlItem68.Control = this.textEdit_bind1_second_insurance_remainder_days;
            this.layoutControlItem68.CustomizationFormText = "Show reminder";
            this.layoutControlItem68.Location = new System.Drawing.Point(24, 120);
            this.layoutControlItem68.Name = "layoutControlItem68";
            this.layoutControlItem68.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem68.Text = "Show reminder";
            this.layoutControlItem68.TextSize = new System.Drawing.Size(110, 13);
            // 
            // emptySpaceItem5
            // 
            this.emptySpaceItem5.AllowHotTrack = false;
            this.emptySpaceItem5.CustomizationFormText = "days before due";
            this.emptySpaceItem5.Location = new System.Drawing.Point(184, 120);
            this.emptySpaceItem5.Name = "emptySpaceItem5";
            this.emptySpaceItem5.Size = new System.Drawing.Size(182, 24);
            this.emptySpaceItem5.Text = "days before due";
            this.emptySpaceItem5.TextSize = new System.Drawing.Size(178, 13);
            this.emptySpaceItem5.TextVisible = true;
            // 
            // layoutControlGroup_SecondInsurance
            // 
            this.layoutControlGroup_SecondInsurance.CustomizationFormText = "layoutControlGroup_SecondInsurance";
            this.layoutControlGroup_SecondInsurance.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_SecondInsurance.GroupBordersVisible = false;
            this.layoutControlGroup_SecondInsurance.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem65, this.layoutControlItem60, this.layoutControlItem61, this.layoutControlItem69, this.layoutControlItem62, this.layoutControlItem63, this.layoutControlItem70, this.layoutControlItem64, this.layoutControlItem71, this.layoutControlItem66, this.layoutControlItem72, this.layoutControlItem67, this.layoutControlItem73, this.layoutControlItem68, this.emptySpaceItem5});
            this.layoutControlGroup_SecondInsurance.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_SecondInsurance.Name = "layoutControlGroup_SecondInsurance";
            this.layoutControlGroup_SecondInsurance.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_SecondInsurance.Size = new System.Drawing.Size(372, 154);
            this.layoutControlGroup_SecondInsurance.TextVisible = false;
            // 
            // groupControl_Overdue
            // 
            this.groupControl_Overdue.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl_Overdue.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Overdue.Controls.Add(this.layoutControl_Overdue);
            this.groupControl_Overdue.Name = "groupControl_Overdue";
            this.groupControl_Overdue.Size = new System.Drawing.Size(376, 80);
            this.groupControl_Overdue.Text = "Overdue for download";
            // 
            // layoutControl_Overdue
            // 
            this.layoutControl_Overdue.Controls.Add(this.checkEdit_bind2_show_alert_overdue_days_changed);
            this.layoutControl_Overdue.Controls.Add(this.checkEdit_bind1_show_alert_overdue_days);
            this.layoutControl_Overdue.Controls.Add(this.checkEdit_bind2_overdue_days_changed);
            this.layoutControl_Overdue.Controls.Add(this.textEdit_bind1_overdue_days);
            this.layoutControl_Overdue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Overdue.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_Overdue.Name = "layoutControl_Overdue";
            this.layoutControl_Overdue.Root = this.layoutControlGroup_Overdue;
            this.layoutControl_Overdue.Size = new System.Drawing.Size(372, 58);
            this.layoutControl_Overdue.TabIndex = 0;
            // 
            // checkEdit_bind2_show_alert_overdue_days_changed
            // 
            this.checkEdit_bind2_show_alert_overdue_days_changed.Location = new System.Drawing.Point(5, 5);
            this.checkEdit_bind2_show_alert_overdue_days_changed.Name = "checkEdit_bind2_show_alert_overdue_days_changed";
            this.checkEdit_bind2_show_alert_overdue_days_changed.Properties.Caption = "";
            this.checkEdit_bind2_show_alert_overdue_days_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_show_alert_overdue_days_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_show_alert_overdue_days_changed.StyleController = this.layoutControl_Overdue;
            this.checkEdit_bind2_show_alert_overdue_days_changed.TabIndex = 84;
            // 
            // layoutControlItem81
            // 
            this.layoutControlItem81.Control = this.checkEdit_bind2_show_alert_overdue_days_changed;
            this.layoutControlItem81.CustomizationFormText = "layoutControlItem81";
            this.layoutControlItem81.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem81.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem81.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem81.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem81.Name = "layoutControlItem81";
            this.layoutControlItem81.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem81.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem81.TextToControlDistance = 0;
            this.layoutControlItem81.TextVisible = false;
            // 
            // checkEdit_bind1_show_alert_overdue_days
            // 
            this.checkEdit_bind1_show_alert_overdue_days.Location = new System.Drawing.Point(29, 5);
            this.checkEdit_bind1_show_alert_overdue_days.Name = "checkEdit_bind1_show_alert_overdue_days";
            this.checkEdit_bind1_show_alert_overdue_days.Properties.Caption = "Show an alert when the vehicle is overdue";
            this.checkEdit_bind1_show_alert_overdue_days.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind1_show_alert_overdue_days.Size = new System.Drawing.Size(342, 19);
            this.checkEdit_bind1_show_alert_overdue_days.StyleController = this.layoutControl_Overdue;
            this.checkEdit_bind1_show_alert_overdue_days.TabIndex = 85;
            // 
            // layoutControlItem80
            // 
            this.layoutControlItem80.Control = this.checkEdit_bind1_show_alert_overdue_days;
            this.layoutControlItem80.CustomizationFormText = "layoutControlItem80";
            this.layoutControlItem80.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem80.Name = "layoutControlItem80";
            this.layoutControlItem80.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem80.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem80.TextToControlDistance = 0;
            this.layoutControlItem80.TextVisible = false;
            // 
            // checkEdit_bind2_overdue_days_changed
            // 
            this.checkEdit_bind2_overdue_days_changed.Location = new System.Drawing.Point(5, 29);
            this.checkEdit_bind2_overdue_days_changed.Name = "checkEdit_bind2_overdue_days_changed";
            this.checkEdit_bind2_overdue_days_changed.Properties.Caption = "";
            this.checkEdit_bind2_overdue_days_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_overdue_days_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_overdue_days_changed.StyleController = this.layoutControl_Overdue;
            this.checkEdit_bind2_overdue_days_changed.TabIndex = 86;
            // 
            // layoutControlItem78
            // 
            this.layoutControlItem78.Control = this.checkEdit_bind2_overdue_days_changed;
            this.layoutControlItem78.CustomizationFormText = "layoutControlItem78";
            this.layoutControlItem78.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem78.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem78.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem78.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem78.Name = "layoutControlItem78";
            this.layoutControlItem78.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem78.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem78.TextToControlDistance = 0;
            this.layoutControlItem78.TextVisible = false;
            // 
            // textEdit_bind1_overdue_days
            // 
            this.textEdit_bind1_overdue_days.Location = new System.Drawing.Point(144, 29);
            this.textEdit_bind1_overdue_days.Name = "textEdit_bind1_overdue_days";
            this.textEdit_bind1_overdue_days.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.textEdit_bind1_overdue_days.Properties.Mask.EditMask = "\\d+";
            this.textEdit_bind1_overdue_days.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind1_overdue_days.Properties.MaxLength = 5;
            this.textEdit_bind1_overdue_days.Size = new System.Drawing.Size(45, 20);
            this.textEdit_bind1_overdue_days.StyleController = this.layoutControl_Overdue;
            this.textEdit_bind1_overdue_days.TabIndex = 87;
            // 
            // layoutControlItem79
            // 
            this.layoutControlItem79.Control = this.textEdit_bind1_overdue_days;
            this.layoutControlItem79.CustomizationFormText = "Overdue after";
            this.layoutControlItem79.Location = new System.Drawing.Point(24, 24);
            this.layoutControlItem79.Name = "layoutControlItem79";
            this.layoutControlItem79.Size = new System.Drawing.Size(160, 24);
            this.layoutControlItem79.Text = "Overdue after";
            this.layoutControlItem79.TextSize = new System.Drawing.Size(110, 13);
            // 
            // emptySpaceItem6
            // 
            this.emptySpaceItem6.AllowHotTrack = false;
            this.emptySpaceItem6.CustomizationFormText = "days without download";
            this.emptySpaceItem6.Location = new System.Drawing.Point(184, 24);
            this.emptySpaceItem6.Name = "emptySpaceItem6";
            this.emptySpaceItem6.Size = new System.Drawing.Size(182, 24);
            this.emptySpaceItem6.Text = "days without download";
            this.emptySpaceItem6.TextSize = new System.Drawing.Size(178, 13);
            this.emptySpaceItem6.TextVisible = true;
            // 
            // layoutControlGroup_Overdue
            // 
            this.layoutControlGroup_Overdue.CustomizationFormText = "layoutControlGroup_Overdue";
            this.layoutControlGroup_Overdue.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Overdue.GroupBordersVisible = false;
            this.layoutControlGroup_Overdue.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem81, this.layoutControlItem80, this.layoutControlItem78, this.layoutControlItem79, this.emptySpaceItem6});
            this.layoutControlGroup_Overdue.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Overdue.Name = "layoutControlGroup_Overdue";
            this.layoutControlGroup_Overdue.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Overdue.Size = new System.Drawing.Size(372, 58);
            this.layoutControlGroup_Overdue.TextVisible = false;
            // 
            // groupControl_OutOfService
            // 
            this.groupControl_OutOfService.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.groupControl_OutOfService.AppearanceCaption.Options.UseFont = true;
            this.groupControl_OutOfService.Controls.Add(this.layoutControl_OutOfService);
            this.groupControl_OutOfService.Name = "groupControl_OutOfService";
            this.groupControl_OutOfService.Size = new System.Drawing.Size(376, 56);
            this.groupControl_OutOfService.Text = "Out of service";
            // 
            // layoutControl_OutOfService
            // 
            this.layoutControl_OutOfService.Controls.Add(this.checkEdit_bind2_vehicle_unused_changed);
            this.layoutControl_OutOfService.Controls.Add(this.checkEdit_bind1_unused);
            this.layoutControl_OutOfService.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_OutOfService.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_OutOfService.Name = "layoutControl_OutOfService";
            this.layoutControl_OutOfService.Root = this.layoutControlGroup_OutOfService;
            this.layoutControl_OutOfService.Size = new System.Drawing.Size(372, 34);
            this.layoutControl_OutOfService.TabIndex = 0;
            // 
            // checkEdit_bind2_vehicle_unused_changed
            // 
            this.checkEdit_bind2_vehicle_unused_changed.Location = new System.Drawing.Point(5, 5);
            this.checkEdit_bind2_vehicle_unused_changed.Name = "checkEdit_bind2_vehicle_unused_changed";
            this.checkEdit_bind2_vehicle_unused_changed.Properties.Caption = "";
            this.checkEdit_bind2_vehicle_unused_changed.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind2_vehicle_unused_changed.Size = new System.Drawing.Size(20, 19);
            this.checkEdit_bind2_vehicle_unused_changed.StyleController = this.layoutControl_OutOfService;
            this.checkEdit_bind2_vehicle_unused_changed.TabIndex = 88;
            // 
            // layoutControlItem83
            // 
            this.layoutControlItem83.Control = this.checkEdit_bind2_vehicle_unused_changed;
            this.layoutControlItem83.CustomizationFormText = "layoutControlItem83";
            this.layoutControlItem83.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem83.MaxSize = new System.Drawing.Size(24, 0);
            this.layoutControlItem83.MinSize = new System.Drawing.Size(24, 24);
            this.layoutControlItem83.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem83.Name = "layoutControlItem83";
            this.layoutControlItem83.Size = new System.Drawing.Size(24, 24);
            this.layoutControlItem83.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem83.TextToControlDistance = 0;
            this.layoutControlItem83.TextVisible = false;
            // 
            // checkEdit_bind1_unused
            // 
            this.checkEdit_bind1_unused.Location = new System.Drawing.Point(29, 5);
            this.checkEdit_bind1_unused.Name = "checkEdit_bind1_unused";
            this.checkEdit_bind1_unused.Properties.Caption = "Vehicle out of service";
            this.checkEdit_bind1_unused.Properties.NullStyle = DevExpress.XtraEditors.Controls.StyleIndeterminate.Unchecked;
            this.checkEdit_bind1_unused.Size = new System.Drawing.Size(342, 19);
            this.checkEdit_bind1_unused.StyleController = this.layoutControl_OutOfService;
            this.checkEdit_bind1_unused.TabIndex = 89;
            // 
            // layoutControlItem84
            // 
            this.layoutControlItem84.Control = this.checkEdit_bind1_unused;
            this.layoutControlItem84.CustomizationFormText = "layoutControlItem84";
            this.layoutControlItem84.Location = new System.Drawing.Point(24, 0);
            this.layoutControlItem84.Name = "layoutControlItem84";
            this.layoutControlItem84.Size = new System.Drawing.Size(342, 24);
            this.layoutControlItem84.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem84.TextToControlDistance = 0;
            this.layoutControlItem84.TextVisible = false;
            // 
            // layoutControlGroup_OutOfService
            // 
            this.layoutControlGroup_OutOfService.CustomizationFormText = "layoutControlGroup_OutOfService";
            this.layoutControlGroup_OutOfService.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_OutOfService.GroupBordersVisible = false;
            this.layoutControlGroup_OutOfService.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem83, this.layoutControlItem84});
            this.layoutControlGroup_OutOfService.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_OutOfService.Name = "layoutControlGroup_OutOfService";
            this.layoutControlGroup_OutOfService.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_OutOfService.Size = new System.Drawing.Size(372, 34);
            this.layoutControlGroup_OutOfService.TextVisible = false;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.groupControl_GeneralInfo);
            this.layoutControlMain.Controls.Add(this.groupControl_License);
            this.layoutControlMain.Controls.Add(this.groupControl_Inspection);
            this.layoutControlMain.Controls.Add(this.groupControl_GforceX1);
            this.layoutControlMain.Controls.Add(this.groupControl_GforceX2);
            this.layoutControlMain.Controls.Add(this.groupControl_FirstInsurance);
            this.layoutControlMain.Controls.Add(this.groupControl_SecondInsurance);
            this.layoutControlMain.Controls.Add(this.groupControl_Overdue);
            this.layoutControlMain.Controls.Add(this.groupControl_OutOfService);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1150, 600);
            this.layoutControlMain.TabIndex = 0;
            this.groupControl_GeneralInfo.Location = new System.Drawing.Point(7, 7);
            // 
            // layoutControlItem_GroupGeneralInfo
            // 
            this.layoutControlItem_GroupGeneralInfo.Control = this.groupControl_GeneralInfo;
            this.layoutControlItem_GroupGeneralInfo.CustomizationFormText = "layoutControlItem_GroupGeneralInfo";
            this.layoutControlItem_GroupGeneralInfo.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_GroupGeneralInfo.MaxSize = new System.Drawing.Size(0, 416);
            this.layoutControlItem_GroupGeneralInfo.MinSize = new System.Drawing.Size(380, 416);
            this.layoutControlItem_GroupGeneralInfo.Name = "layoutControlItem_GroupGeneralInfo";
            this.layoutControlItem_GroupGeneralInfo.Size = new System.Drawing.Size(380, 416);
            this.layoutControlItem_GroupGeneralInfo.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupGeneralInfo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupGeneralInfo.TextToControlDistance = 0;
            this.layoutControlItem_GroupGeneralInfo.TextVisible = false;
            this.groupControl_License.Location = new System.Drawing.Point(387, 7);
            // 
            // layoutControlItem_GroupLicense
            // 
            this.layoutControlItem_GroupLicense.Control = this.groupControl_License;
            this.layoutControlItem_GroupLicense.CustomizationFormText = "layoutControlItem_GroupLicense";
            this.layoutControlItem_GroupLicense.Location = new System.Drawing.Point(380, 0);
            this.layoutControlItem_GroupLicense.MaxSize = new System.Drawing.Size(0, 128);
            this.layoutControlItem_GroupLicense.MinSize = new System.Drawing.Size(380, 128);
            this.layoutControlItem_GroupLicense.Name = "layoutControlItem_GroupLicense";
            this.layoutControlItem_GroupLicense.Size = new System.Drawing.Size(380, 128);
            this.layoutControlItem_GroupLicense.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupLicense.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupLicense.TextToControlDistance = 0;
            this.layoutControlItem_GroupLicense.TextVisible = false;
            this.groupControl_Inspection.Location = new System.Drawing.Point(387, 135);
            // 
            // layoutControlItem_GroupInspection
            // 
            this.layoutControlItem_GroupInspection.Control = this.groupControl_Inspection;
            this.layoutControlItem_GroupInspection.CustomizationFormText = "layoutControlItem_GroupInspection";
            this.layoutControlItem_GroupInspection.Location = new System.Drawing.Point(380, 128);
            this.layoutControlItem_GroupInspection.MaxSize = new System.Drawing.Size(0, 128);
            this.layoutControlItem_GroupInspection.MinSize = new System.Drawing.Size(380, 128);
            this.layoutControlItem_GroupInspection.Name = "layoutControlItem_GroupInspection";
            this.layoutControlItem_GroupInspection.Size = new System.Drawing.Size(380, 128);
            this.layoutControlItem_GroupInspection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupInspection.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupInspection.TextToControlDistance = 0;
            this.layoutControlItem_GroupInspection.TextVisible = false;
            this.groupControl_GforceX1.Location = new System.Drawing.Point(767, 359);
            // 
            // layoutControlItem_GroupGforceX1
            // 
            this.layoutControlItem_GroupGforceX1.Control = this.groupControl_GforceX1;
            this.layoutControlItem_GroupGforceX1.CustomizationFormText = "layoutControlItem_GroupGforceX1";
            this.layoutControlItem_GroupGforceX1.Location = new System.Drawing.Point(760, 352);
            this.layoutControlItem_GroupGforceX1.MaxSize = new System.Drawing.Size(0, 56);
            this.layoutControlItem_GroupGforceX1.MinSize = new System.Drawing.Size(380, 56);
            this.layoutControlItem_GroupGforceX1.Name = "layoutControlItem_GroupGforceX1";
            this.layoutControlItem_GroupGforceX1.Size = new System.Drawing.Size(380, 56);
            this.layoutControlItem_GroupGforceX1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupGforceX1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupGforceX1.TextToControlDistance = 0;
            this.layoutControlItem_GroupGforceX1.TextVisible = false;
            this.groupControl_GforceX2.Location = new System.Drawing.Point(767, 415);
            // 
            // layoutControlItem_GroupGforceX2
            // 
            this.layoutControlItem_GroupGforceX2.Control = this.groupControl_GforceX2;
            this.layoutControlItem_GroupGforceX2.CustomizationFormText = "layoutControlItem_GroupGforceX2";
            this.layoutControlItem_GroupGforceX2.Location = new System.Drawing.Point(760, 408);
            this.layoutControlItem_GroupGforceX2.MaxSize = new System.Drawing.Size(0, 96);
            this.layoutControlItem_GroupGforceX2.MinSize = new System.Drawing.Size(380, 96);
            this.layoutControlItem_GroupGforceX2.Name = "layoutControlItem_GroupGforceX2";
            this.layoutControlItem_GroupGforceX2.Size = new System.Drawing.Size(380, 96);
            this.layoutControlItem_GroupGforceX2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupGforceX2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupGforceX2.TextToControlDistance = 0;
            this.layoutControlItem_GroupGforceX2.TextVisible = false;
            this.groupControl_FirstInsurance.Location = new System.Drawing.Point(767, 7);
            // 
            // layoutControlItem_GroupFirstInsurance
            // 
            this.layoutControlItem_GroupFirstInsurance.Control = this.groupControl_FirstInsurance;
            this.layoutControlItem_GroupFirstInsurance.CustomizationFormText = "layoutControlItem_GroupFirstInsurance";
            this.layoutControlItem_GroupFirstInsurance.Location = new System.Drawing.Point(760, 0);
            this.layoutControlItem_GroupFirstInsurance.MaxSize = new System.Drawing.Size(0, 176);
            this.layoutControlItem_GroupFirstInsurance.MinSize = new System.Drawing.Size(380, 176);
            this.layoutControlItem_GroupFirstInsurance.Name = "layoutControlItem_GroupFirstInsurance";
            this.layoutControlItem_GroupFirstInsurance.Size = new System.Drawing.Size(380, 176);
            this.layoutControlItem_GroupFirstInsurance.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupFirstInsurance.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupFirstInsurance.TextToControlDistance = 0;
            this.layoutControlItem_GroupFirstInsurance.TextVisible = false;
            this.groupControl_SecondInsurance.Location = new System.Drawing.Point(767, 183);
            // 
            // layoutControlItem_GroupSecondInsurance
            // 
            this.layoutControlItem_GroupSecondInsurance.Control = this.groupControl_SecondInsurance;
            this.layoutControlItem_GroupSecondInsurance.CustomizationFormText = "layoutControlItem_GroupSecondInsurance";
            this.layoutControlItem_GroupSecondInsurance.Location = new System.Drawing.Point(760, 176);
            this.layoutControlItem_GroupSecondInsurance.MaxSize = new System.Drawing.Size(0, 176);
            this.layoutControlItem_GroupSecondInsurance.MinSize = new System.Drawing.Size(380, 176);
            this.layoutControlItem_GroupSecondInsurance.Name = "layoutControlItem_GroupSecondInsurance";
            this.layoutControlItem_GroupSecondInsurance.Size = new System.Drawing.Size(380, 176);
            this.layoutControlItem_GroupSecondInsurance.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupSecondInsurance.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupSecondInsurance.TextToControlDistance = 0;
            this.layoutControlItem_GroupSecondInsurance.TextVisible = false;
            this.groupControl_Overdue.Location = new System.Drawing.Point(387, 263);
            // 
            // layoutControlItem_GroupOverdue
            // 
            this.layoutControlItem_GroupOverdue.Control = this.groupControl_Overdue;
            this.layoutControlItem_GroupOverdue.CustomizationFormText = "layoutControlItem_GroupOverdue";
            this.layoutControlItem_GroupOverdue.Location = new System.Drawing.Point(380, 256);
            this.layoutControlItem_GroupOverdue.MaxSize = new System.Drawing.Size(0, 80);
            this.layoutControlItem_GroupOverdue.MinSize = new System.Drawing.Size(380, 80);
            this.layoutControlItem_GroupOverdue.Name = "layoutControlItem_GroupOverdue";
            this.layoutControlItem_GroupOverdue.Size = new System.Drawing.Size(380, 80);
            this.layoutControlItem_GroupOverdue.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GroupOverdue.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupOverdue.TextToControlDistance = 0;
            this.layoutControlItem_GroupOverdue.TextVisible = false;
            this.groupControl_OutOfService.Location = new System.Drawing.Point(387, 343);
            // 
            // layoutControlItem_OutOfService
            // 
            this.layoutControlItem_OutOfService.Control = this.groupControl_OutOfService;
            this.layoutControlItem_OutOfService.CustomizationFormText = "layoutControlItem_OutOfService";
            this.layoutControlItem_OutOfService.Location = new System.Drawing.Point(380, 336);
            this.layoutControlItem_OutOfService.MaxSize = new System.Drawing.Size(0, 56);
            this.layoutControlItem_OutOfService.MinSize = new System.Drawing.Size(380, 56);
            this.layoutControlItem_OutOfService.Name = "layoutControlItem_OutOfService";
            this.layoutControlItem_OutOfService.Size = new System.Drawing.Size(380, 56);
            this.layoutControlItem_OutOfService.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_OutOfService.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_OutOfService.TextToControlDistance = 0;
            this.layoutControlItem_OutOfService.TextVisible = false;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem_GroupGeneralInfo, this.layoutControlItem_GroupLicense, this.layoutControlItem_GroupInspection, this.layoutControlItem_GroupGforceX1, this.layoutControlItem_GroupGforceX2, this.layoutControlItem_GroupFirstInsurance, this.layoutControlItem_GroupSecondInsurance, this.layoutControlItem_GroupOverdue, this.layoutControlItem_OutOfService});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1150, 600);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "FleetVehicles";
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "Vehicle_Edit";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // bindingSourceMass
            // 
            this.bindingSourceMass.DataMember = "Vehicles_Mass_Edit";
            this.bindingSourceMass.DataSource = this.dataSet;
            // 
            // UCVehiclesMassEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCVehiclesMassEdit";
            this.Size = new System.Drawing.Size(1150, 600);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Inspection)).EndInit();
            this.groupControl_Inspection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Inspection)).EndInit();
            this.layoutControl_Inspection.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Inspection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_License)).EndInit();
            this.groupControl_License.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_License)).EndInit();
            this.layoutControl_License.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_License)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem33)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GeneralInfo)).EndInit();
            this.groupControl_GeneralInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GeneralInfo)).EndInit();
            this.layoutControl_GeneralInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GeneralInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Group)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem27)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupGeneralInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupLicense)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupInspection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem45)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_FirstInsurance)).EndInit();
            this.groupControl_FirstInsurance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_FirstInsurance)).EndInit();
            this.layoutControl_FirstInsurance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_FirstInsurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem46)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem47)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupFirstInsurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_SecondInsurance)).EndInit();
            this.groupControl_SecondInsurance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_SecondInsurance)).EndInit();
            this.layoutControl_SecondInsurance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_SecondInsurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupSecondInsurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem70)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem71)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem72)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem73)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Overdue)).EndInit();
            this.groupControl_Overdue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Overdue)).EndInit();
            this.layoutControl_Overdue.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Overdue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem79)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem80)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupOverdue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem78)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem81)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceMass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem28)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem75)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem76)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem77)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem82)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem74)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_OutOfService)).EndInit();
            this.groupControl_OutOfService.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_OutOfService)).EndInit();
            this.layoutControl_OutOfService.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_OutOfService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem83)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem84)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_OutOfService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GforceX1)).EndInit();
            this.groupControl_GforceX1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupGforceX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GforceX1)).EndInit();
            this.layoutControl_GforceX1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GforceX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem85)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem86)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_GforceX2)).EndInit();
            this.groupControl_GforceX2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_GforceX2)).EndInit();
            this.layoutControl_GforceX2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_GforceX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupGforceX2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GforceThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem87)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
