/*
 * Hosts a form of vehicle field editors in which each value editor is paired with a check box, and
 * both are bound through two binding sources to the model's VehicleEditSource and MassEditSource.
 * The constructor binds the controls and wires their events. ModelAdded must run before anything
 * reads the model: it attaches the model, subscribes to its name requests and sets both data
 * sources. LoadData then fills the year, cylinder and lookup lists, and ValidateSave checks only
 * the fields whose check box is ticked before a save proceeds. OnDisposing undoes the model
 * subscriptions made in ModelAdded.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using quaviVia.DevExpressEx;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Fleet.Vehicles.MassEdit;

namespace telbeZo.Modules.Fleet.Vehicles.MassEdit
{
    public partial class UCVehiclesMassEdit : UCInternal
    {
        /// <summary>
        /// Assigned only in ModelAdded, so it stays null until a model is attached; ValidateSave
        /// dereferences it without a check and would throw a NullReferenceException if called
        /// earlier.
        /// </summary>
        private VehiclesMassEditModel model;
        /// <summary>
        /// Set to true in ModelAdded and again at the start of LoadData, and cleared only at the
        /// end of LoadData, so it stays true from the moment a model is attached until the editors
        /// and lookup lists have been filled.
        /// </summary>
        private bool loadingData = false;

        /// <summary>
        /// Designer-created controls. Value editors carry _bind1_ in their name and are paired with
        /// a check box carrying _bind2_ and ending in _changed. Some value editors are themselves
        /// check boxes (power up, unused, show alert overdue days), and trackBarControl_Threshold
        /// carries neither prefix.
        /// </summary>
        private IContainer components;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        private GroupControl groupControl_Inspection;
        private LayoutControl layoutControl_Inspection;
        private CheckEdit checkEdit_bind2_inspection_remainder_days_changed;
        private CheckEdit checkEdit_bind2_inspection_end_date_changed;
        private CheckEdit checkEdit_bind2_inspection_start_date_changed;
        private TextEdit textEdit_bind1_inspection_remainder_days;
        private DateEdit dateEdit_bind1_inspection_end_date;
        private DateEdit dateEdit_bind1_inspection_start_date;
        private LayoutControlGroup layoutControlGroup_Inspection;
        private LayoutControlItem layoutControlItem38;
        private LayoutControlItem layoutControlItem39;
        private EmptySpaceItem emptySpaceItem3;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem36;
        private LayoutControlItem layoutControlItem37;
        private LayoutControlItem layoutControlItem41;
        private GroupControl groupControl_License;
        private LayoutControl layoutControl_License;
        private CheckEdit checkEdit_bind2_license_remainder_days_changed;
        private CheckEdit checkEdit_bind2_license_end_date_changed;
        private CheckEdit checkEdit_bind2_license_start_date_changed;
        private TextEdit textEdit_bind1_license_remainder_days;
        private DateEdit dateEdit_bind1_license_end_date;
        private DateEdit dateEdit_bind1_license_start_date;
        private LayoutControlGroup layoutControlGroup_License;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem33;
        private EmptySpaceItem emptySpaceItem1;
        private LayoutControlItem layoutControlItem34;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem17;
        private LayoutControlItem layoutControlItem35;
        private GroupControl groupControl_GeneralInfo;
        private LayoutControl layoutControl_GeneralInfo;
        private CheckEdit checkEdit_bind2_fuel_type_changed;
        private CheckEdit checkEdit_bind2_odometer_type_changed;
        private CheckEdit checkEdit_bind2_vehicle_type_changed;
        private CheckEdit checkEdit_bind2_plate_tag_renewal_changed;
        private CheckEdit checkEdit_bind2_plate_tag_changed;
        private CheckEdit checkEdit_bind2_vehicle_color_changed;
        private CheckEdit checkEdit_bind2_vehicle_year_changed;
        private CheckEdit checkEdit_bind2_vehicle_model_changed;
        private CheckEdit checkEdit_bind2_vehicle_make_changed;
        private CheckEdit checkEdit_bind2_weight_changed;
        private CheckEdit checkEdit_bind2_department_changed;
        private CheckEdit checkEdit_bind2_location_changed;
        private SimpleButton btnVehicleType;
        private SimpleButton btnGroup;
        private LookUpEdit lookUpEdit_bind1_fuel_type_id;
        private LookUpEdit lookUpEdit_bind1_odometer_type_id;
        private LookUpEdit lookUpEdit_bind1_vehicle_type_id;
        private DateEdit dateEdit_bind1_plate_tag_renewal;
        private TextEdit textEdit_bind1_plate_tag;
        private TextEdit textEdit_bind1_vehicle_color;
        private ComboBoxEdit comboBoxEdit_bind1_vehicle_year;
        private TextEdit textEdit_bind1_vehicle_model;
        private TextEdit textEdit_bind1_vehicle_make;
        private LookUpEdit lookUpEdit_bind1_weight_id;
        private LookUpEdit lookUpEdit_bind1_department_id;
        private LookUpEdit lookUpEdit_bind1_location_id;
        private LayoutControlGroup layoutControlGroup_GeneralInfo;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem_Group;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem15;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem20;
        private LayoutControlItem layoutControlItem1;
        private LayoutControlItem layoutControlItem3;
        private LayoutControlItem layoutControlItem21;
        private LayoutControlItem layoutControlItem23;
        private LayoutControlItem layoutControlItem24;
        private LayoutControlItem layoutControlItem25;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem29;
        private LayoutControlItem layoutControlItem30;
        private LayoutControlItem layoutControlItem31;
        private LayoutControlItem layoutControlItem32;
        private LayoutControlItem layoutControlItem_GroupGeneralInfo;
        private LayoutControlItem layoutControlItem_GroupLicense;
        private LayoutControlItem layoutControlItem_GroupInspection;
        private CheckEdit checkEdit_bind2_inspection_reference_changed;
        private TextEdit textEdit_bind1_inspection_reference;
        private LayoutControlItem layoutControlItem44;
        private LayoutControlItem layoutControlItem45;
        private CheckEdit checkEdit_bind2_license_reference_changed;
        private TextEdit textEdit_bind1_license_reference;
        private LayoutControlItem layoutControlItem42;
        private LayoutControlItem layoutControlItem43;
        private GroupControl groupControl_FirstInsurance;
        private LayoutControl layoutControl_FirstInsurance;
        private CheckEdit checkEdit_bind2_first_insurance_remainder_days_changed;
        private CheckEdit checkEdit_bind2_first_insurance_end_date_changed;
        private CheckEdit checkEdit_bind2_first_insurance_start_date_changed;
        private CheckEdit checkEdit_bind2_first_insurance_reference_changed;
        private CheckEdit checkEdit_bind2_insurer_first_agent_changed;
        private CheckEdit checkEdit_bind2_insurer_first_changed;
        private SimpleButton btnInsurerAgentFirst;
        private SimpleButton btnInsurerFirst;
        private TextEdit textEdit_bind1_first_insurance_remainder_days;
        private DateEdit dateEdit_bind1_first_insurance_end_date;
        private DateEdit dateEdit_bind1_first_insurance_start_date;
        private TextEdit textEdit_bind1_first_insurance_reference;
        private LookUpEdit lookUpEdit_bind1_insurer_first_agent_id;
        private LookUpEdit lookUpEdit_bind1_insurer_first_id;
        private LayoutControlGroup layoutControlGroup_FirstInsurance;
        private LayoutControlItem layoutControlItem46;
        private LayoutControlItem layoutControlItem47;
        private LayoutControlItem layoutControlItem48;
        private LayoutControlItem layoutControlItem50;
        private LayoutControlItem layoutControlItem52;
        private LayoutControlItem layoutControlItem53;
        private LayoutControlItem layoutControlItem54;
        private LayoutControlItem layoutControlItem51;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem49;
        private LayoutControlItem layoutControlItem55;
        private LayoutControlItem layoutControlItem56;
        private LayoutControlItem layoutControlItem57;
        private LayoutControlItem layoutControlItem58;
        private LayoutControlItem layoutControlItem59;
        private LayoutControlItem layoutControlItem_GroupFirstInsurance;
        private GroupControl groupControl_SecondInsurance;
        private LayoutControl layoutControl_SecondInsurance;
        private TextEdit textEdit_bind1_second_insurance_remainder_days;
        private DateEdit dateEdit_bind1_second_insurance_end_date;
        private DateEdit dateEdit_bind1_second_insurance_start_date;
        private TextEdit textEdit_bind1_second_insurance_reference;
        private SimpleButton btnInsurerAgentSecond;
        private LookUpEdit lookUpEdit_bind1_insurer_second_agent_id;
        private SimpleButton btnInsurerSecond;
        private LookUpEdit lookUpEdit_bind1_insurer_second_id;
        private LayoutControlGroup layoutControlGroup_SecondInsurance;
        private LayoutControlItem layoutControlItem60;
        private LayoutControlItem layoutControlItem61;
        private LayoutControlItem layoutControlItem62;
        private LayoutControlItem layoutControlItem63;
        private LayoutControlItem layoutControlItem64;
        private LayoutControlItem layoutControlItem66;
        private LayoutControlItem layoutControlItem67;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem68;
        private LayoutControlItem layoutControlItem_GroupSecondInsurance;
        private CheckEdit checkEdit_bind2_second_insurance_remainder_days_changed;
        private CheckEdit checkEdit_bind2_second_insurance_end_date_changed;
        private CheckEdit checkEdit_bind2_second_insurance_start_date_changed;
        private CheckEdit checkEdit_bind2_second_insurance_reference_changed;
        private CheckEdit checkEdit_bind2_insurer_second_agent_changed;
        private CheckEdit checkEdit_bind2_insurer_second_changed;
        private LayoutControlItem layoutControlItem65;
        private LayoutControlItem layoutControlItem69;
        private LayoutControlItem layoutControlItem70;
        private LayoutControlItem layoutControlItem71;
        private LayoutControlItem layoutControlItem72;
        private LayoutControlItem layoutControlItem73;
        private GroupControl groupControl_Overdue;
        private LayoutControl layoutControl_Overdue;
        private TextEdit textEdit_bind1_overdue_days;
        private CheckEdit checkEdit_bind1_show_alert_overdue_days;
        private LayoutControlGroup layoutControlGroup_Overdue;
        private LayoutControlItem layoutControlItem79;
        private LayoutControlItem layoutControlItem80;
        private LayoutControlItem layoutControlItem_GroupOverdue;
        private CheckEdit checkEdit_bind2_overdue_days_changed;
        private CheckEdit checkEdit_bind2_show_alert_overdue_days_changed;
        private LayoutControlItem layoutControlItem78;
        private LayoutControlItem layoutControlItem81;
        private EmptySpaceItem emptySpaceItem6;
        /// <summary>
        /// Typed data set created with the designer controls; no code shown here reads it directly.
        /// </summary>
        private telbeZo.DataSets.FleetVehicles dataSet;
        /// <summary>
        /// Given the _bind1_ prefix in the constructor, and pointed at model.VehicleEditSource in
        /// ModelAdded.
        /// </summary>
        private BindingSourceExt bindingSource;
        /// <summary>
        /// Given the _bind2_ prefix in the constructor, and pointed at model.MassEditSource in
        /// ModelAdded.
        /// </summary>
        private BindingSourceExt bindingSourceMass;
        private CheckEdit checkEdit_bind1_power_up;
        private CheckEdit checkEdit_bind2_power_up_changed;
        private LayoutControlItem layoutControlItem10;
        private LayoutControlItem layoutControlItem28;
        private CheckEdit checkEdit_bind2_cilinders_changed;
        private LayoutControlItem layoutControlItem75;
        private CheckEdit checkEdit_bind2_engine_capacity_changed;
        private LookUpEdit lookUpEdit_bind1_engine_measure_type_id;
        private TextEdit textEdit_bind1_engine_capacity;
        private LayoutControlItem layoutControlItem76;
        private LayoutControlItem layoutControlItem77;
        private LayoutControlItem layoutControlItem82;
        private ComboBoxEdit comboBoxEdit_bind1_cilinders;
        private LayoutControlItem layoutControlItem74;
        private GroupControl groupControl_OutOfService;
        private LayoutControl layoutControl_OutOfService;
        private CheckEdit checkEdit_bind1_unused;
        private CheckEdit checkEdit_bind2_vehicle_unused_changed;
        private LayoutControlGroup layoutControlGroup_OutOfService;
        private LayoutControlItem layoutControlItem83;
        private LayoutControlItem layoutControlItem84;
        private LayoutControlItem layoutControlItem_OutOfService;
        private GroupControl groupControl_GforceX1;
        private LayoutControlItem layoutControlItem_GroupGforceX1;
        private LayoutControl layoutControl_GforceX1;
        private LayoutControlGroup layoutControlGroup_GforceX1;
        private LookUpEdit lookUpEdit_bind1_gforce_value;
        private CheckEdit checkEdit_bind2_gforce_value_changed;
        private LayoutControlItem layoutControlItem85;
        private LayoutControlItem layoutControlItem86;
        private GroupControl groupControl_GforceX2;
        private LayoutControl layoutControl_GforceX2;
        private LayoutControlGroup layoutControlGroup_GforceX2;
        private LayoutControlItem layoutControlItem_GroupGforceX2;
        private CheckEdit checkEdit_bind2_gforce_threshold_changed;
        private TrackBarControl trackBarControl_Threshold;
        private LayoutControlItem layoutControlItem_GforceThreshold;
        private LayoutControlItem layoutControlItem5;
        private CheckEdit checkEdit_bind2_driving_side_changed;
        private LookUpEdit lookUpEdit_bind1_driving_side;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem87;

        public UCVehiclesMassEdit()
        {
            // Must run first: every field used below is null until the designer code has created
            // it.
            InitializeComponent();

            // CommonBinding.Bind receives each binding source together with the name prefix its
            // controls carry. The value editors go with bindingSource and the _changed check boxes
            // with bindingSourceMass, so one prefix must not be used on a control meant for the
            // other source.
            CommonBinding.Bind(this, bindingSource, "_bind1_");
            CommonBinding.Bind(this, bindingSourceMass, "_bind2_");

            // Both binding sources get this control as Parent. Their DataSource is still unset
            // here and is only assigned once ModelAdded supplies the model.
            bindingSource.Parent = this;
            bindingSourceMass.Parent = this;

            // The weight lookup and both insurer lookups react to value changes. The two agent
            // lookups hook the Enter event of their Properties instead, so FilterAgent runs each
            // time focus enters either agent editor.
            lookUpEdit_bind1_weight_id.EditValueChanged += WeightValueChanged;
            lookUpEdit_bind1_insurer_first_id.EditValueChanged += InsurerValueChanged;
            lookUpEdit_bind1_insurer_second_id.EditValueChanged += InsurerValueChanged;
            lookUpEdit_bind1_insurer_first_agent_id.Properties.Enter += FilterAgent;
            lookUpEdit_bind1_insurer_second_agent_id.Properties.Enter += FilterAgent;
            // All four insurer and agent buttons share OpenInsurers, and both the group and
            // vehicle type buttons share OpenNomenclator, so each handler receives the clicked
            // button as its sender.
            btnInsurerFirst.Click += OpenInsurers;
            btnInsurerSecond.Click += OpenInsurers;
            btnInsurerAgentFirst.Click += OpenInsurers;
            btnInsurerAgentSecond.Click += OpenInsurers;
            btnGroup.Click += OpenNomenclator;
            btnVehicleType.Click += OpenNomenclator;
            // The threshold track bar is hooked twice: EditValueChanging fires while a new value
            // is still being proposed, and ValueChanged fires after it is accepted.
            trackBarControl_Threshold.EditValueChanging += GforceThresholdChanging;
            trackBarControl_Threshold.ValueChanged += GforceThresholdChanged;
        }

        /// <summary>
        /// Returns true only if every check passes. Checks run in a fixed order and stop at the
        /// first failure, so the user sees at most one message per call. In most failing branches
        /// shown here the offending editor receives focus. Apart from the model's own check, a
        /// field is tested only when its _changed box is ticked, so unticked fields may hold any
        /// value, including none.
        /// </summary>
        public bool ValidateSave()
        {
            string validateMessage;
            // The model's own validation runs before any field check; if it fails, its message is
            // shown and no editor is examined.
            if (!model.ValidateSave(out validateMessage))
            {
                MessageBox.Show(validateMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            // Location gets two checks: the shared key validation first, then a test that the
            // displayed text is not empty. A key can therefore pass the first check and still be
            // rejected here when the lookup shows no text.
            if (checkEdit_bind2_location_changed.Checked)
            {
                if (!Validation.ValidateLookupEditWithKey(lookUpEdit_bind1_location_id, "location_id", "Please select a location for these vehicles !")) return false;
                if (lookUpEdit_bind1_location_id.Text == "")
                {
                    MessageBox.Show("Please select a location for these vehicles !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    lookUpEdit_bind1_location_id.Focus();
                    return false;
                }
            }
            // The department is required only while
            // MainSettings.IsVisibleOutsideGroup(SoftwareModules.FleetManager) is false. When that
            // setting is on, a ticked department box lets an empty department through.
            if (checkEdit_bind2_department_changed.Checked && !MainSettings.IsVisibleOutsideGroup(SoftwareModules.FleetManager) && !Validation.ValidateLookupEditWithKey(lookUpEdit_bind1_department_id, "department_id", "Please select a department / group for these vehicles !")) return false;
            if (checkEdit_bind2_weight_changed.Checked && !Validation.ValidateLookupEditWithKey(lookUpEdit_bind1_weight_id, "weight_id", "Please select the weight for these vehicles !")) return false;
            // A G-Force value that Conversion.ToDecimal turns into 0 counts as no selection. The
            // same rule applies to year and cylinders below through Conversion.ToInteger, so the
            // blank first entry InitEditors adds to those lists cannot be saved while their box is
            // ticked.
            if (checkEdit_bind2_gforce_value_changed.Checked && Conversion.ToDecimal(lookUpEdit_bind1_gforce_value.EditValue, 0) == 0)
            {
                MessageBox.Show("Please select the G-Force value for these vehicles !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                lookUpEdit_bind1_gforce_value.Focus();
                return false;
            }
            if (checkEdit_bind2_vehicle_year_changed.Checked && Conversion.ToInteger(comboBoxEdit_bind1_vehicle_year.EditValue, 0) == 0)
            {
                MessageBox.Show("Please select the year for these vehicles !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                comboBoxEdit_bind1_vehicle_year.Focus();
                return false;
            }
            // Unlike the weight and department lookups, the fuel type lookup is validated against
            // the key column type_id.
            if (checkEdit_bind2_fuel_type_changed.Checked && !Validation.ValidateLookupEditWithKey(lookUpEdit_bind1_fuel_type_id, "type_id", "Please select the fuel type for these vehicles !")) return false;
            if (checkEdit_bind2_cilinders_changed.Checked && Conversion.ToInteger(comboBoxEdit_bind1_cilinders.EditValue, 0) == 0)
            {
                MessageBox.Show("Please select the number of cilinders for these vehicle !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                comboBoxEdit_bind1_cilinders.Focus();
                return false;
            }
            // Engine capacity needs three things in order: non-empty text, an integer value above
            // 0, and a measure type picked in its lookup. For example, text "0" passes the first
            // check and fails the second; "1600" with no measure type fails only at the third.
            if (checkEdit_bind2_engine_capacity_changed.Checked)
            {
                if (!Validation.ValidateTextEdit(textEdit_bind1_engine_capacity, "Please enter the engine capacity for these vehicles !")) return false;
                if (Conversion.ToInteger(textEdit_bind1_engine_capacity.EditValue, 0) <= 0)
                {
                    MessageBox.Show("Please enter a valid engine capacity for these vehicles !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    textEdit_bind1_engine_capacity.Focus();
                    return false;
                }
                if (!Validation.ValidateLookupEditWithKey(lookUpEdit_bind1_engine_measure_type_id, "type_id", "Please enter the engine capacity for these vehicles !")) return false;
            }
            return true;
        }

        /// <summary>
        /// Runs when the base class supplies baseModel. The cast throws InvalidCastException for
        /// any other model type. loadingData is left true here and is cleared only when LoadData
        /// finishes.
        /// </summary>
        protected override void ModelAdded()
        {
            loadingData = true;
            model = (VehiclesMassEditModel)baseModel;
            // These handlers are removed again in OnDisposing; without that, the model would keep
            // a reference to this control through the events.
            model.OnRequestLocationName += GetLocationName;
            model.OnRequestDepartmentName += GetDepartmentName;
            // Assigning the data sources here connects the controls bound in the constructor to
            // the model's two sources.
            bindingSource.DataSource = model.VehicleEditSource;
            bindingSourceMass.DataSource = model.MassEditSource;
        }

        protected internal override void LoadData()
        {
            // The flag stays true across both initialisation steps, covering any editor events
            // raised while the lists are refilled, and is reset only after both complete.
            loadingData = true;
            InitEditors();
            InitGforceThresholds();
            loadingData = false;
        }

        /// <summary>
        /// Each item list is cleared before it is refilled, so calling LoadData again does not
        /// duplicate entries.
        /// </summary>
        private void InitEditors()
        {
            comboBoxEdit_bind1_vehicle_year.Properties.Items.Clear();
            // A DBNull entry first gives the list a selectable blank. The years follow, running
            // from 1970 up to next year: with a current year Y, that is (Y + 1) - 1970 + 1 year
            // entries plus the blank.
            comboBoxEdit_bind1_vehicle_year.Properties.Items.Add(DBNull.Value);
            for (int x = 1970; x <= (DateTime.Now.Year + 1); x++) comboBoxEdit_bind1_vehicle_year.Properties.Items.Add(x);
            comboBoxEdit_bind1_cilinders.Properties.Items.Clear();
            // The cylinder list likewise starts with a blank DBNull entry, followed by 1 to 8,
            // which makes nine items in total.
            comboBoxEdit_bind1_cilinders.Properties.Items.Add(DBNull.Value);
            for (int x = 1; x <= 8; x++) comboBoxEdit_bind1_cilinders.Properties.Items.Add(x);

            // Location and department lists are filled for SoftwareModules.FleetManager, the same
            // module ValidateSave passes to IsVisibleOutsideGroup.
            CommonEditors.Set_Locations(SoftwareModules.FleetManager, new LookUpEdit[] { lookUpEdit_bind1_location_id }, true);
            CommonEditors.Set_Departments(SoftwareModules.FleetManager, new LookUpEdit[] { lookUpEdit_bind1_department_id }, true);
            CommonEditors.Set_Weight_Gforce(new LookUpEdit[] { lookUpEdit_bind1_weight_id });
            CommonEditors.Set_Gforce(new LookUpEdit[] { lookUpEdit_bind1_gforce_value }, false);
            CommonEditors.Set_Driving_Side(new LookUpEdit[] { lookUpEdit_bind1_driving_side }, false);
            CommonEditors.Set_Vehicles_Types(new LookUpEdit[] { lookUpEdit_bind1_vehicle_type_id }, true);
            CommonEditors.Set_Odometers_Types(new LookUpEdit[] { lookUpEdit_bind1_odometer_type_id });
            CommonEditors.Set_Fuel_Types(new LookUpEdit[] { lookUpEdit_bind1_fuel_type_id });
            CommonEditors.Set_Engine_Measure_Types(new LookUpEdit[] { lookUpEdit_bind1_engine_measure_type_id });
            // Both insurer lookups are filled through one Set_Insurers call, while each agent
            // lookup gets a Set_Insurers_Agents call of its own.
            CommonEditors.Set_Insurers(new LookUpEdit[] { lookUpEdit_bind1_insurer_first_id, lookUpEdit_bind1_insurer_second_id }, false);
            CommonEditors.Set_Insurers_Agents(new LookUpEdit[] { lookUpEdit_bind1_insurer_first_agent_id }, false);
            CommonEditors.Set_Insurers_Agents(new LookUpEdit[] { lookUpEdit_bind1_insurer_second_agent_id }, false);
        }

        /// <summary>
        /// The null check covers a control disposed before ModelAdded ever ran. The model events
        /// are removed before base.OnDisposing runs the base class's own cleanup.
        /// </summary>
        protected override void OnDisposing()
        {
            if (model != null)
            {
                model.OnRequestLocationName -= GetLocationName;
                model.OnRequestDepartmentName -= GetDepartmentName;
            }
            base.OnDisposing();
        }
    }
}
