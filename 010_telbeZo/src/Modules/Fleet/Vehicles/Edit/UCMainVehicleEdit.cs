/*
 * Hosts the add and edit screen for a single vehicle, binding its editors to the vehicle row and
 * driver list held by a VehicleEditModel that the base class creates. The constructor connects the
 * model, the two binding sources and the editor and button handlers. It then fills the year and
 * cylinder pickers and marks required labels according to MainSettings. Each load goes through
 * LoadData(bool). That method raises the loadingData flag, sets the caption and initialises the
 * editors. It asks the model for data unless a clone is in progress, then refreshes permissions,
 * driver buttons, the image button, event-lock state and Gforce controls before lowering the flag.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using quaviVia;
using quaviVia.DevExpressEx;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.DataSets;
using telbeZo.Models.Fleet.Vehicles.Edit;
using System;
using System.Data;
using System.Windows.Forms;

namespace telbeZo.Modules.Fleet.Vehicles.Edit
{
    public partial class UCMainVehicleEdit : UCStandard
    {
        /// <summary>
        /// Signature for VehicleSaved; the vehicle ID is nullable, so any subscriber has to cope
        /// with a null value.
        /// </summary>
        internal delegate void OnVehicleSaved(int? vehicleID);
        /// <summary>
        /// Internal, so only code in the same assembly can subscribe; each handler receives the
        /// possibly null vehicle ID through the OnVehicleSaved signature.
        /// </summary>
        internal event OnVehicleSaved VehicleSaved;

        /// <summary>
        /// Fetched once in the constructor through GetModel; it supplies loadParams (vehicle ID and
        /// name), VehicleLine for the current row, and the data sources behind both binding
        /// sources.
        /// </summary>
        private VehicleEditModel model;
        /// <summary>
        /// False until the first LoadData(bool) run; it is passed to InitEditors before being set,
        /// so InitEditors sees false on the first load only and true on every later load.
        /// </summary>
        private bool commonDataLoaded;
        /// <summary>
        /// True from the first statement of LoadData(bool) to its last, so code reacting to editor
        /// changes can tell a programmatic load from user edits.
        /// </summary>
        private bool loadingData;

        /// <summary>
        /// The base constructor receives CreateModel&lt;VehicleEditModel&gt;; the model is read
        /// back with GetModel only after InitializeComponent, once the designer fields exist.
        /// </summary>
        public UCMainVehicleEdit()
            : base(CreateModel<VehicleEditModel>)
        {
            // Must come first: the controls, binding sources and layout items used below are
            // created here, and touching them earlier would hit null fields.
            InitializeComponent();
            //Initialize
            Caption = "Add new vehicle";
           // Hooks the control to the main binding source through the shared CommonBinding helper;
           // the source's DataSource is only assigned a few lines further down.
           CommonBinding.Bind(this,bindingSource);
            // Both binding sources, the vehicle row and the drivers list, get this control as
            // their Parent.
            bindingSource.Parent = this;
            bindingSource_Drivers.Parent = this;
            model = GetModel<VehicleEditModel>();
            // The model raises OnLoadImage and this control's LoadImage handles it, so image
            // display is driven from the model side.
            model.OnLoadImage += new VehicleEditModel.OnLoadImageHandler(LoadImage);
            // Main editors read from the model's vehicle source, and the drivers grid reads from
            // its driver list through the second binding source.
            bindingSource.DataSource = model.VehicleEditSource;
            bindingSource_Drivers.DataSource = model.VehicleDriversSource;

            //Attach events
            lookUpEdit_bind_location_id.EditValueChanged += new EventHandler(LocationValueChanged);
            // Location and weight lookups each have their own change handler.
            lookUpEdit_bind_weight_id.EditValueChanged += new EventHandler(WeightValueChanged);
            radioGroup_bind_vehicle_assignation_type.EditValueChanged += new EventHandler(VehicleAssignationChanged);
            // Both insurer lookups share one handler, so any difference between first and second
            // insurer has to come from the sender argument.
            lookUpEdit_bind_insurer_first_id.EditValueChanged += new EventHandler(InsurerValueChanged);
            lookUpEdit_bind_insurer_second_id.EditValueChanged += new EventHandler(InsurerValueChanged);
            ((RepositoryItemLookUpEdit)lookUpEdit_bind_insurer_first_agent_id.Properties).Enter += new EventHandler(FilterAgent);
            ((RepositoryItemLookUpEdit)lookUpEdit_bind_insurer_second_agent_id.Properties).Enter += new EventHandler(FilterAgent);
            // Both device buttons share AssignDevices and differ only by sender.
            btnAssignX1.Click += new EventHandler(AssignDevices);
            btnAssignD4.Click += new EventHandler(AssignDevices);
            // The four insurer and agent buttons all route to OpenInsurers.
            btnInsurerFirst.Click += new EventHandler(OpenInsurers);
            btnInsurerSecond.Click += new EventHandler(OpenInsurers);
            btnInsurerAgentFirst.Click += new EventHandler(OpenInsurers);
            btnInsurerAgentSecond.Click += new EventHandler(OpenInsurers);
            // Group and vehicle-type buttons share OpenNomenclator.
            btnGroup.Click += new EventHandler(OpenNomenclator);
            btnVehicleType.Click += new EventHandler(OpenNomenclator);
            // Upload and delete image buttons each have a dedicated handler.
            btnUploadImage.Click += new EventHandler(UploadImage);
            btnDeleteImage.Click += new EventHandler(DeleteImage);
            // Add and delete driver buttons act on the drivers list; their enabled state is
            // refreshed by CheckDriverButtonsState during each load.
            btnAddDriver.Click += new EventHandler(AddDriver);
            btnDeleteDriver.Click += new EventHandler(DeleteDriver);
            // The button's Tag holds the state handed to ShowHideEventCode; it is read at click
            // time through ToBool, so whatever last set Tag decides what the next click does.
            btnShowEventCode.Click += (sender, e) => ShowHideEventCode(btnShowEventCode.Tag.ToBool());
            // EditValueChanging fires before the track bar value is committed and ValueChanged
            // after, so the two Gforce handlers see the pending and the accepted value
            // respectively.
            trackBarControl_Threshold.EditValueChanging += GforceThresholdChanging;
            trackBarControl_Threshold.ValueChanged += GforceThresholdChanged;

            //Initialize year of vehicles
            comboBoxEdit_bind_vehicle_year.Properties.Items.Clear();
            // The leading DBNull entry lets the year be left empty. The loop then adds 1970
            // through next year inclusive, so with current year Y the list holds Y - 1968 years
            // plus the empty entry.
            comboBoxEdit_bind_vehicle_year.Properties.Items.Add(DBNull.Value);
            // The bound is taken from the local clock each time the loop test runs, giving a
            // one-year lead over the current year.
            for (var year = 1970; year <= DateTime.Now.Year + 1; year++)
                comboBoxEdit_bind_vehicle_year.Properties.Items.Add(year);

            //Initialize cilinders
            comboBoxEdit_bind_cilinders.Properties.Items.Clear();
            // Same pattern as the year list: an empty entry, then 1 through 8, nine items in
            // total.
            comboBoxEdit_bind_cilinders.Properties.Items.Add(DBNull.Value);
            for (var cilinders = 1; cilinders <= 8; cilinders++)
                comboBoxEdit_bind_cilinders.Properties.Items.Add(cilinders);
            
            //Outside group
            var canBeOutsideGroup = MainSettings.IsVisibleOutsideGroup(SoftwareModules.FleetManager);
            // The asterisk marks the group as required only when MainSettings does not allow
            // vehicles outside a group for the fleet module.
            layoutControlItem_Group.Text = canBeOutsideGroup ? "Group/department" : "Group/department *";

            //Activate mandatory fields?
            layoutControlItem_Year.Text = (MainSettings.ActivateFleetMandatoryFields ? "Year *" : "Year");
            // One setting toggles the asterisk on the year, fuel type, cylinders, engine capacity
            // and VIN labels together; only label text changes here.
            layoutControlItem_FuelType.Text = (MainSettings.ActivateFleetMandatoryFields ? "Fuel type *" : "Fuel type");
            layoutControlItem_Cilinders.Text = (MainSettings.ActivateFleetMandatoryFields ? "Cilinders *" : "Cilinders");
            layoutControlItem_EngineCapacity.Text = (MainSettings.ActivateFleetMandatoryFields ? "Engine capacity *" : "Engine capacity");
            layoutControlItem_Vin.Text = (MainSettings.ActivateFleetMandatoryFields ? "VIN# *" : "VIN#");
        }

        /// <summary>
        /// Entry point from the base class; a plain load never takes the clone path, so the model
        /// always reloads its data.
        /// </summary>
        protected override void LoadData()
        {
            LoadData(false);
        }

        /// <summary>
        /// With cloneVehicle true, model.LoadData is skipped and the model's current values stay in
        /// place, while the caption, editors, permissions and state checks are still refreshed.
        /// </summary>
        private void LoadData(bool cloneVehicle)
        {
            //Set first load boolean
            loadingData = true;

            //Set caption
            if (model.loadParams.vehicleID != null)
                Caption = "Edit vehicle " + model.loadParams.vehicleName;
            else
                Caption = "Add new vehicle";

            //Call model
            InitEditors(commonDataLoaded);
            // InitEditors has already been called with the old value, so the flag flips only after
            // the first initialisation.
            if (!commonDataLoaded)
                commonDataLoaded = true;
            // The model reload runs before the permission, driver-button and lock checks, so on a
            // normal load those checks see the freshly loaded data.
            if (!cloneVehicle)
                model.LoadData(null);

            //Check permissions
            CheckPermissions(null);

            //Check driver buttons state
            CheckDriverButtonsState();

            //Check image exist
            if (model.loadParams.vehicleID != null)
            {
                // An existing vehicle ID can still come without a row; in that case the image
                // button is hidden and the lock state is reset as for a new vehicle.
                if (model.VehicleLine != null)
                {
                    // The delete-image item shows only when image_id is non-zero. events_locked
                    // and events_locked_user are unwrapped with Value, so a stored vehicle row
                    // must hold values in both columns.
                    layoutControlItem_DeleteImage.Visibility = model.VehicleLine.GetValue<int>("image_id") != 0 ? LayoutVisibility.Always : LayoutVisibility.Never;
                    CheckEventsLockState(model.loadParams.vehicleID, model.VehicleLine.GetValue<bool>("events_locked").Value, model.VehicleLine.GetValue<int>("events_locked_user").Value);
                }
                else
                {
                    // Same reset as the new-vehicle branch below: no image button and no lock
                    // owner.
                    layoutControlItem_DeleteImage.Visibility = LayoutVisibility.Never;
                    CheckEventsLockState(null, false, 0);
                }
            }
            else
            {
                // For a new vehicle there is no image to delete, and the lock state is cleared
                // with a null ID, false and user 0.
                layoutControlItem_DeleteImage.Visibility = LayoutVisibility.Never;
                CheckEventsLockState(null, false, 0);
            }
            // Prefills the confirmation box with the loaded code so both boxes start equal after
            // every load, including a clone.
            textEdit_events_locked_code_confirm.Text = textEdit_bind_events_locked_code.Text;

            //Check light message
            HideMessage();

            //Init gforce thresholds
            InitGforceThresholds();

            //Gforce
            EnableDisableGforceDevice();

            //Set boolean
            loadingData = false;
        }

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Root layout; each section (general info, image, devices and drivers, inspection, two
        /// insurances, license, lock events, overdue, out of service, Gforce) is a GroupControl
        /// that hosts its own nested LayoutControl and group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        /// <summary>
        /// Section whose lock state is set through CheckEventsLockState during each load.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl_LockEvents;
        private DevExpress.XtraEditors.GroupControl groupControl_License;
        private DevExpress.XtraLayout.LayoutControl layoutControl_License;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_License;
        private DevExpress.XtraEditors.GroupControl groupControl_SecondInsurance;
        private DevExpress.XtraEditors.GroupControl groupControl_FirstInsurance;
        private DevExpress.XtraEditors.GroupControl groupControl_Inspection;
        private DevExpress.XtraEditors.GroupControl groupControl_DevicesDrivers;
        private DevExpress.XtraEditors.GroupControl groupControl_Image;
        private DevExpress.XtraEditors.GroupControl groupControl_GeneralInfo;
        private DevExpress.XtraLayout.LayoutControl layoutControl_GeneralInfo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_GeneralInfo;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupGeneralInfo;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupImage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupDevicesDrivers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupInspection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_ShowMessage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupFirstInsurance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupSecondInsurance;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupLicense;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_LockEvents;
        private DevExpress.XtraLayout.LayoutControl layoutControl_DevicesDrivers;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_DevicesDrivers;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Image;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Image;
        private DevExpress.XtraLayout.LayoutControl layoutControl_SecondInsurance;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_SecondInsurance;
        private DevExpress.XtraLayout.LayoutControl layoutControl_FirstInsurance;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_FirstInsurance;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Inspection;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Inspection;
        private DevExpress.XtraLayout.LayoutControl layoutControl_LockEvents;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_LockEvents;
        /// <summary>
        /// License section: start and end DateEdits, a remainder-days box, a reference and
        /// comments, the same set used by the inspection and both insurance sections.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_bind_license_remainder_days;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_license_end_date;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_license_start_date;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_license_comments;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_license_reference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem23;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem24;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem25;
        /// <summary>
        /// Second insurance: same field set as the first, with its own insurer and agent lookups
        /// and buttons wired to the shared handlers.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_bind_second_insurance_remainder_days;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_second_insurance_end_date;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_second_insurance_start_date;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_second_insurance_comments;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_second_insurance_reference;
        private DevExpress.XtraEditors.SimpleButton btnInsurerAgentSecond;
        /// <summary>
        /// Agent lookup whose Enter event runs FilterAgent.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_insurer_second_agent_id;
        private DevExpress.XtraEditors.SimpleButton btnInsurerSecond;
        /// <summary>
        /// Insurer lookup sharing InsurerValueChanged with the first insurer lookup.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_insurer_second_id;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem43;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem44;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem45;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem46;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem47;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem48;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem49;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem50;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem51;
        /// <summary>
        /// Both first-insurance buttons route to OpenInsurers.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnInsurerAgentFirst;
        private DevExpress.XtraEditors.SimpleButton btnInsurerFirst;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_first_insurance_remainder_days;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_first_insurance_end_date;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_first_insurance_start_date;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_first_insurance_comments;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_first_insurance_reference;
        /// <summary>
        /// Agent lookup whose Enter event runs FilterAgent.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_insurer_first_agent_id;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_insurer_first_id;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem34;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem35;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem36;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem37;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem38;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem39;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem40;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem41;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem42;
        /// <summary>
        /// Inspection section: dates, remainder days, reference and comments.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_bind_inspection_remainder_days;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_inspection_end_date;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_inspection_start_date;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_inspection_comments;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_inspection_reference;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem29;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem30;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem31;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem32;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem33;
        private DevExpress.XtraEditors.SimpleButton btnDeleteImage;
        private DevExpress.XtraEditors.SimpleButton btnUploadImage;
        /// <summary>
        /// Picture editor placed beside the upload and delete image buttons.
        /// </summary>
        private DevExpress.XtraEditors.PictureEdit pbVehicle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem27;
        /// <summary>
        /// Its Visibility is set by LoadData(bool) from image_id; the item is hidden for new
        /// vehicles and for rows without an image.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DeleteImage;
        /// <summary>
        /// Both buttons open OpenNomenclator.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnVehicleType;
        private DevExpress.XtraEditors.SimpleButton btnGroup;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_comments;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_fuel_type_id;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_odometer_type_id;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_vehicle_type_id;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_plate_tag_renewal;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_plate_tag;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_vin;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_color;
        /// <summary>
        /// The item list is rebuilt in the constructor: an empty entry, then 1970 through next
        /// year.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_bind_vehicle_year;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_model;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_make;
        /// <summary>
        /// Has a dedicated WeightValueChanged handler.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_weight_id;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_department_id;
        /// <summary>
        /// Has a dedicated LocationValueChanged handler.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_location_id;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        /// <summary>
        /// Label gains an asterisk in the constructor unless MainSettings allows vehicles outside a
        /// group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Group;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        /// <summary>
        /// This and the FuelType, Vin, EngineCapacity and Cilinders label items take an asterisk
        /// when fleet mandatory fields are active.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Year;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Color;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Vin;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_FuelType;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        /// <summary>
        /// Not bound through the _bind_ naming; LoadData copies the bound lock code into it after
        /// every load.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_events_locked_code_confirm;
        /// <summary>
        /// Its Tag is read through ToBool on each click and passed to ShowHideEventCode.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btnShowEventCode;
        /// <summary>
        /// Bound lock code whose text is copied into the confirmation box on load.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit textEdit_bind_events_locked_code;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_events_locked;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem52;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem53;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemShowEventCode;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemShowEventCode;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem54;
        private DevExpress.XtraEditors.SimpleButton btnDeleteDriver;
        private DevExpress.XtraEditors.SimpleButton btnAddDriver;
        /// <summary>
        /// Drivers grid fed through bindingSource_Drivers, which the constructor points at
        /// model.VehicleDriversSource.
        /// </summary>
        private quaviVia.DevExpressEx.GridControlEx gridControl_Drivers;
        private quaviVia.DevExpressEx.GridViewEx gridView_Drivers;
        /// <summary>
        /// Its value changes go to VehicleAssignationChanged.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup radioGroup_bind_vehicle_assignation_type;
        private DevExpress.XtraEditors.SimpleButton btnAssignD4;
        /// <summary>
        /// Device lookup next to btnAssignD4; both device buttons share AssignDevices.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_device_id_d4;
        private DevExpress.XtraEditors.SimpleButton btnAssignX1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_device_id;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem55;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem56;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem57;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem58;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem59;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem60;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem61;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem62;
        /// <summary>
        /// Driver rows source; this control is its Parent and the model's driver list is its
        /// DataSource.
        /// </summary>
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource_Drivers;
        private telbeZo.DataSets.FleetVehicles dataSet;
        private quaviVia.DevExpressEx.GridColumnEx col_driver_id;
        /// <summary>
        /// Repository editor backing col_driver_id in the drivers grid.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit_Drivers;
        private quaviVia.DevExpressEx.GridColumnEx col_start_hour;
        /// <summary>
        /// Time editors used by the start and end hour columns of the drivers grid.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit_StartHour;
        private quaviVia.DevExpressEx.GridColumnEx col_end_hour;
        private DevExpress.XtraEditors.Repository.RepositoryItemTimeEdit repositoryItemTimeEdit_EndHour;
        /// <summary>
        /// Main vehicle source, hooked to this control through CommonBinding and given
        /// model.VehicleEditSource as its DataSource.
        /// </summary>
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private DevExpress.XtraEditors.GroupControl groupControl_Overdue;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupOverdue;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Overdue;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Overdue;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_show_alert_overdue_days;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_overdue_days;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem28;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_power_up;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem63;
        /// <summary>
        /// The item list is rebuilt in the constructor: an empty entry, then 1 through 8.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_bind_cilinders;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_engine_measure_type_id;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_engine_capacity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_EngineCapacity;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem65;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Cilinders;
        private DevExpress.XtraEditors.GroupControl groupControl_OutOfService;
        private DevExpress.XtraLayout.LayoutControl layoutControl_OutOfService;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind_unused_reasons;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_unused;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_OutOfService;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.GroupControl groupControl_GforceX1;
        private DevExpress.XtraLayout.LayoutControl layoutControl_GforceX1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_GforceX1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupGforceX1;
        /// <summary>
        /// Gforce value lookup; EnableDisableGforceDevice runs at the end of each load, after the
        /// model data is in place.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_gforce_value;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GforceX1;
        private DevExpress.XtraEditors.GroupControl groupControl_GforceX2;
        private DevExpress.XtraLayout.LayoutControl layoutControl_GforceX2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_GforceX2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupGforceX2;
        /// <summary>
        /// Has two handlers: GforceThresholdChanging for pending values and GforceThresholdChanged
        /// for committed ones; InitGforceThresholds runs during each load.
        /// </summary>
        private DevExpress.XtraEditors.TrackBarControl trackBarControl_Threshold;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GforceThreshold;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_driving_side;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
