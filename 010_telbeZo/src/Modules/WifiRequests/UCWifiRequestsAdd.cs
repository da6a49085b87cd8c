/*
 * Provides the form for adding a request, either from an event already found by the model or from
 * a chosen vehicle, device, date and time. ModelAdded must run before LoadData, ValidateRequest or
 * the vehicle button, because each of them reads the model it stores. LoadData fills the lookup
 * editors once. It then shows or hides the event column according to model.foundEvent and sets the
 * event radio button. The two radio check edits report the chosen mode through OnSelectionChanged.
 * ValidateRequest uses the same mode to decide between checking the selected videos and checking
 * the date fields.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using System.Data.SqlClient;
using telbeZo.Models.WifiRequests;
using telbeZo.Common;
using quaviVia;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using quaviVia.Settings;

namespace telbeZo.Modules.WifiRequests
{
    public class UCWifiRequestsAdd : UCInternal
    {
        /// <summary>
        /// Raised with true when event mode is in effect and with false when the specific-date mode
        /// is in effect, so subscribers can follow the mode without reading the radios.
        /// </summary>
        public event SelectionChangedHandler OnSelectionChanged;
        public delegate void SelectionChangedHandler(bool eventSelected);
        private WifiRequestsModel model;
        /// <summary>
        /// Guards InitEditors so the lookup lists are filled only on the first LoadData call, not
        /// on every reload.
        /// </summary>
        private bool commonDataLoaded;
        
        public UCWifiRequestsAdd()
            : base()
        {
            InitializeComponent();
            
            CommonBinding.Bind(this, bindingSource);
            bindingSource.Parent = this;

            // The model is assigned only in ModelAdded, so clicking before a model is attached
            // throws.
            // The pick is written to the request line; Mono's bindings don't follow a row's change
            // by themselves, so the editors read the line again.
            btnVehicleSelection.Click += (sender, e) => { model.LaunchDevicesVehicles(); bindingSource.ResetBindings(false); };

            // Both radios share RadioGroupIndex 1, so checking one unchecks the other and both
            // raise this handler. For example, clicking the date radio produces two calls, and
            // each one results in SelectionChanged(false).
            checkEdit_bind_use_event_selection.CheckedChanged += SelectionChanged;
            checkEdit_bind_use_request_selection.CheckedChanged += SelectionChanged;

            // The event column stays hidden until LoadData knows from the model whether an event
            // was found.
            EnableDisableEventLayout(false);
        }

        /// <summary>
        /// Without a found event only the date fields exist, so they are validated. With an event,
        /// the event radio decides. For example, if foundEvent is true and the event radio is
        /// unchecked, the date checks run.
        /// </summary>
        public bool ValidateRequest()
        {
            if (!model.foundEvent)
            {
                return ValidateRequestDate();
            }
            else if (checkEdit_bind_use_event_selection.Checked)
            {
                return ValidateRequestEvent();
            }

            return ValidateRequestDate();
        }

        /// <summary>
        /// The cast throws if the base model is not a WifiRequestsModel. The model's
        /// RequestAddSource replaces the designer's dataSet as the binding source, and the child
        /// videos control receives the same model.
        /// </summary>
        protected override void ModelAdded()
        {
            model = (WifiRequestsModel)baseModel;
            bindingSource.DataSource = model.RequestAddSource;
            uAddVideos.BaseModel = model;
        }

        protected internal override void LoadData()
        {
            if (!commonDataLoaded)
            {
                InitEditors();
                commonDataLoaded = true;
            }

            bool searchResult = model.foundEvent;

            // The layout is updated on every load, so a model whose foundEvent changes between
            // loads switches the visible column each time.
            EnableDisableEventLayout(searchResult);

            if (searchResult)
            {
                uAddVideos.LoadData();

                checkEdit_bind_use_event_selection.Text = string.Format("Use selected event {0}", model.eventLog);

                // These Checked assignments go through the CheckedChanged handler, which raises
                // OnSelectionChanged when the state changes. A disabled, unchecked event radio
                // therefore leaves the form in date mode.
                if (!model.foundAdditionalEventsAvailable)
                {
                    checkEdit_bind_use_event_selection.Checked = false;
                    checkEdit_bind_use_event_selection.Enabled = false;
                }
                else
                {
                    checkEdit_bind_use_event_selection.Enabled = true;
                    checkEdit_bind_use_event_selection.Checked = true;
                }
            }
            else
                SelectionChanged(false);
        }

        /// <summary>
        /// The vehicle and device lookups are read-only in the designer, so their values change
        /// through the selection button and the binding, not through typing.
        /// </summary>
        private void InitEditors()
        {
            CommonEditors.Set_Vehicles(SoftwareModules.EventsPlayer, new DevExpress.XtraEditors.LookUpEdit[] { lookUpEdit_bind_request_vehicle_id }, false);
            CommonEditors.Set_Devices(SoftwareModules.EventsPlayer, DeviceType.X1, new DevExpress.XtraEditors.LookUpEdit[] { lookUpEdit_bind_request_device_id }, false);
            CommonEditors.Set_WiFiSubsequentRequests(new DevExpress.XtraEditors.LookUpEdit[] { lookUpEdit_bind_request_subsequent });
        }

        /// <summary>
        /// Reads foundAdditionalEventsSelected from the model it shares with uAddVideos, and shows
        /// a warning before returning false.
        /// </summary>
        private bool ValidateRequestEvent()
        {
            if (!model.foundAdditionalEventsSelected)
            {
                MessageBox.Show("Please select at least one video !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Stops at the first failing check, so later fields are not examined until the earlier
        /// ones pass.
        /// </summary>
        private bool ValidateRequestDate()
        {
            if (!Validation.ValidateLookupEditWithKey(lookUpEdit_bind_request_vehicle_id, "vehicle_id", "Please select a vehicle !"))
                return false;
            if (!Validation.ValidateLookupEditWithKey(lookUpEdit_bind_request_device_id, "device_id", "Please select a device !"))
                return false;
            if (!Validation.ValidateTextEdit(dateEdit_bind_request_date, "Please enter the request date !"))
                return false;
            if (!Validation.ValidateTextEdit(timeEdit_bind_request_time, "Please enter the request time !"))
                return false;

            return true;
        }

        /// <summary>
        /// Hides the event editors, the separator and the date radio together. The date editors on
        /// the right always stay visible, so the user gets a choice of mode only when an event
        /// exists.
        /// </summary>
        private void EnableDisableEventLayout(bool enable)
        {
            layoutControlItem_Event.Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem_EventVehicle.Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem_EventDevice.Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem_EventVideos.Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
            emptySpaceItem_Separator.Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
            layoutControlItem_Request.Visibility = enable ? LayoutVisibility.Always : LayoutVisibility.Never;
        }

        /// <summary>
        /// The font marks the checked radio in bold. The date radio's state is inverted, so both
        /// branches pass true to mean event mode.
        /// </summary>
        private void SelectionChanged(object sender, EventArgs e)
        {
            var control = sender as DevExpress.XtraEditors.CheckEdit;

            if (control.Checked)
                control.Font = new Font(control.Font, FontStyle.Bold);
            else
                control.Font = new Font(control.Font, FontStyle.Regular);

            if (control.Equals(checkEdit_bind_use_event_selection))
                SelectionChanged(control.Checked);
            else if (control.Equals(checkEdit_bind_use_request_selection))
                SelectionChanged(!control.Checked);
        }

        /// <summary>
        /// The null check lets the control work when nothing has subscribed.
        /// </summary>
        private void SelectionChanged(bool eventSelected)
        {
            if (OnSelectionChanged != null)
                OnSelectionChanged(eventSelected);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The designer binds to the WifiRequestAdd table of a local dataset, but ModelAdded later
        /// replaces that data source with the model's. Both radios have TabStop off, so keyboard
        /// focus skips them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControl_Main = new DevExpress.XtraLayout.LayoutControl();
            this.uAddVideos = new UCWifiRequestsAddVideos();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_InsideGroup = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEdit_bind_request_subsequent = new DevExpress.XtraEditors.LookUpEdit();
            this.btnVehicleSelection = new DevExpress.XtraEditors.SimpleButton();
            this.timeEdit_bind_request_time = new DevExpress.XtraEditors.TimeEdit();
            this.dateEdit_bind_request_date = new DevExpress.XtraEditors.DateEdit();
            this.lookUpEdit_bind_request_device_id = new DevExpress.XtraEditors.LookUpEdit();
            this.lookUpEdit_bind_request_vehicle_id = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit_bind_event_serial_number = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_event_vehicle_name = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_bind_use_request_selection = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_use_event_selection = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup_InsideGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_Event = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Request = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_Separator = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_EventVehicle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_EventDevice = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Vehicle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Device = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_RequestDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_RequestTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_VehicleSelection = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_EventVideos = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_SubsequentRequest = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup_Main = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_GroupControl = new DevExpress.XtraLayout.LayoutControlItem();
            this.dataSet = new telbeZo.DataSets.WifiRequests();
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Main)).BeginInit();
            this.layoutControl_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).BeginInit();
            this.groupControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_InsideGroup)).BeginInit();
            this.layoutControl_InsideGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_request_subsequent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_bind_request_time.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_request_date.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_request_date.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_request_device_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_request_vehicle_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_event_serial_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_event_vehicle_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_use_request_selection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_use_event_selection.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_InsideGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Event)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Request)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_Separator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventVehicle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventDevice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Vehicle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Device)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_RequestDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_RequestTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_VehicleSelection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventVideos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SubsequentRequest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Main)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl_Main
            // 
            this.layoutControl_Main.Controls.Add(this.groupControl);
            this.layoutControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Main.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Main.Name = "layoutControl_Main";
            this.layoutControl_Main.Root = this.layoutControlGroup_Main;
            this.layoutControl_Main.Size = new System.Drawing.Size(925, 193);
            this.layoutControl_Main.TabIndex = 0;
            this.layoutControl_Main.Text = "layoutControl1";
            // 
            // uAddVideos
            // 
            this.uAddVideos.Location = new System.Drawing.Point(2, 89);
            this.uAddVideos.Name = "uAddVideos";
            this.uAddVideos.Size = new System.Drawing.Size(396, 70);
            this.uAddVideos.TabIndex = 17;
            // 
            // groupControl
            // 
            this.groupControl.Controls.Add(this.layoutControl_InsideGroup);
            this.groupControl.Location = new System.Drawing.Point(7, 2);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(911, 189);
            this.groupControl.TabIndex = 4;
            this.groupControl.Text = "Add New Request";
            // 
            // layoutControl_InsideGroup
            // 
            this.layoutControl_InsideGroup.Controls.Add(this.lookUpEdit_bind_request_subsequent);
            this.layoutControl_InsideGroup.Controls.Add(this.uAddVideos);
            this.layoutControl_InsideGroup.Controls.Add(this.btnVehicleSelection);
            this.layoutControl_InsideGroup.Controls.Add(this.timeEdit_bind_request_time);
            this.layoutControl_InsideGroup.Controls.Add(this.dateEdit_bind_request_date);
            this.layoutControl_InsideGroup.Controls.Add(this.lookUpEdit_bind_request_device_id);
            this.layoutControl_InsideGroup.Controls.Add(this.lookUpEdit_bind_request_vehicle_id);
            this.layoutControl_InsideGroup.Controls.Add(this.textEdit_bind_event_serial_number);
            this.layoutControl_InsideGroup.Controls.Add(this.textEdit_bind_event_vehicle_name);
            this.layoutControl_InsideGroup.Controls.Add(this.checkEdit_bind_use_request_selection);
            this.layoutControl_InsideGroup.Controls.Add(this.checkEdit_bind_use_event_selection);
            this.layoutControl_InsideGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_InsideGroup.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_InsideGroup.Name = "layoutControl_InsideGroup";
            this.layoutControl_InsideGroup.Root = this.layoutControlGroup_InsideGroup;
            this.layoutControl_InsideGroup.Size = new System.Drawing.Size(907, 167);
            this.layoutControl_InsideGroup.TabIndex = 0;
            this.layoutControl_InsideGroup.Text = "layoutControl1";
            // 
            // lookUpEdit_bind_request_subsequent
            // 
            this.lookUpEdit_bind_request_subsequent.Location = new System.Drawing.Point(517, 123);
            this.lookUpEdit_bind_request_subsequent.Name = "lookUpEdit_bind_request_subsequent";
            this.lookUpEdit_bind_request_subsequent.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_request_subsequent.Properties.NullText = "";
            this.lookUpEdit_bind_request_subsequent.Size = new System.Drawing.Size(291, 20);
            this.lookUpEdit_bind_request_subsequent.StyleController = this.layoutControl_InsideGroup;
            this.lookUpEdit_bind_request_subsequent.TabIndex = 18;
            // 
            // btnVehicleSelection
            // 
            this.btnVehicleSelection.Location = new System.Drawing.Point(812, 25);
            this.btnVehicleSelection.Name = "btnVehicleSelection";
            this.btnVehicleSelection.Size = new System.Drawing.Size(36, 22);
            this.btnVehicleSelection.StyleController = this.layoutControl_InsideGroup;
            this.btnVehicleSelection.TabIndex = 16;
            this.btnVehicleSelection.Text = "...";
            // 
            // timeEdit_bind_request_time
            // 
            this.timeEdit_bind_request_time.EditValue = new System.DateTime(2015, 1, 29, 0, 0, 0, 0);
            this.timeEdit_bind_request_time.Location = new System.Drawing.Point(517, 99);
            this.timeEdit_bind_request_time.Name = "timeEdit_bind_request_time";
            this.timeEdit_bind_request_time.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEdit_bind_request_time.Size = new System.Drawing.Size(291, 20);
            this.timeEdit_bind_request_time.StyleController = this.layoutControl_InsideGroup;
            this.timeEdit_bind_request_time.TabIndex = 15;
            // 
            // dateEdit_bind_request_date
            // 
            this.dateEdit_bind_request_date.EditValue = null;
            this.dateEdit_bind_request_date.Location = new System.Drawing.Point(517, 75);
            this.dateEdit_bind_request_date.Name = "dateEdit_bind_request_date";
            this.dateEdit_bind_request_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind_request_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEdit_bind_request_date.Size = new System.Drawing.Size(291, 20);
            this.dateEdit_bind_request_date.StyleController = this.layoutControl_InsideGroup;
            this.dateEdit_bind_request_date.TabIndex = 14;
            // 
            // lookUpEdit_bind_request_device_id
            // 
            this.lookUpEdit_bind_request_device_id.Location = new System.Drawing.Point(517, 51);
            this.lookUpEdit_bind_request_device_id.Name = "lookUpEdit_bind_request_device_id";
            this.lookUpEdit_bind_request_device_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_request_device_id.Properties.NullText = "";
            this.lookUpEdit_bind_request_device_id.Properties.ReadOnly = true;
            this.lookUpEdit_bind_request_device_id.Size = new System.Drawing.Size(291, 20);
            this.lookUpEdit_bind_request_device_id.StyleController = this.layoutControl_InsideGroup;
            this.lookUpEdit_bind_request_device_id.TabIndex = 13;
            // 
            // lookUpEdit_bind_request_vehicle_id
            // 
            this.lookUpEdit_bind_request_vehicle_id.Location = new System.Drawing.Point(517, 25);
            this.lookUpEdit_bind_request_vehicle_id.Name = "lookUpEdit_bind_request_vehicle_id";
            this.lookUpEdit_bind_request_vehicle_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_request_vehicle_id.Properties.NullText = "";
            this.lookUpEdit_bind_request_vehicle_id.Properties.ReadOnly = true;
            this.lookUpEdit_bind_request_vehicle_id.Size = new System.Drawing.Size(291, 20);
            this.lookUpEdit_bind_request_vehicle_id.StyleController = this.layoutControl_InsideGroup;
            this.lookUpEdit_bind_request_vehicle_id.TabIndex = 12;
            // 
            // textEdit_bind_event_serial_number
            // 
            this.textEdit_bind_event_serial_number.Location = new System.Drawing.Point(77, 49);
            this.textEdit_bind_event_serial_number.Name = "textEdit_bind_event_serial_number";
            this.textEdit_bind_event_serial_number.Properties.ReadOnly = true;
            this.textEdit_bind_event_serial_number.Size = new System.Drawing.Size(321, 20);
            this.textEdit_bind_event_serial_number.StyleController = this.layoutControl_InsideGroup;
            this.textEdit_bind_event_serial_number.TabIndex = 8;
            // 
            // textEdit_bind_event_vehicle_name
            // 
            this.textEdit_bind_event_vehicle_name.Location = new System.Drawing.Point(77, 25);
            this.textEdit_bind_event_vehicle_name.Name = "textEdit_bind_event_vehicle_name";
            this.textEdit_bind_event_vehicle_name.Properties.ReadOnly = true;
            this.textEdit_bind_event_vehicle_name.Size = new System.Drawing.Size(321, 20);
            this.textEdit_bind_event_vehicle_name.StyleController = this.layoutControl_InsideGroup;
            this.textEdit_bind_event_vehicle_name.TabIndex = 7;
            // 
            // checkEdit_bind_use_request_selection
            // 
            this.checkEdit_bind_use_request_selection.Location = new System.Drawing.Point(412, 2);
            this.checkEdit_bind_use_request_selection.Name = "checkEdit_bind_use_request_selection";
            this.checkEdit_bind_use_request_selection.Properties.Caption = "Use a specific date";
            this.checkEdit_bind_use_request_selection.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit_bind_use_request_selection.Properties.RadioGroupIndex = 1;
            this.checkEdit_bind_use_request_selection.Size = new System.Drawing.Size(346, 19);
            this.checkEdit_bind_use_request_selection.StyleController = this.layoutControl_InsideGroup;
            this.checkEdit_bind_use_request_selection.TabIndex = 6;
            this.checkEdit_bind_use_request_selection.TabStop = false;
            // 
            // checkEdit_bind_use_event_selection
            // 
            this.checkEdit_bind_use_event_selection.Location = new System.Drawing.Point(2, 2);
            this.checkEdit_bind_use_event_selection.Name = "checkEdit_bind_use_event_selection";
            this.checkEdit_bind_use_event_selection.Properties.Caption = "Use selected event";
            this.checkEdit_bind_use_event_selection.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit_bind_use_event_selection.Properties.RadioGroupIndex = 1;
            this.checkEdit_bind_use_event_selection.Size = new System.Drawing.Size(396, 19);
            this.checkEdit_bind_use_event_selection.StyleController = this.layoutControl_InsideGroup;
            this.checkEdit_bind_use_event_selection.TabIndex = 5;
            this.checkEdit_bind_use_event_selection.TabStop = false;
            // 
            // layoutControlGroup_InsideGroup
            // 
            this.layoutControlGroup_InsideGroup.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_InsideGroup.GroupBordersVisible = false;
            this.layoutControlGroup_InsideGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Event,
            this.layoutControlItem_Request,
            this.emptySpaceItem_Separator,
            this.layoutControlItem_EventVehicle,
            this.layoutControlItem_EventDevice,
            this.layoutControlItem_Vehicle,
            this.layoutControlItem_Device,
            this.layoutControlItem_RequestDate,
            this.layoutControlItem_RequestTime,
            this.layoutControlItem_VehicleSelection,
            this.layoutControlItem_EventVideos,
            this.layoutControlItem_SubsequentRequest});
            this.layoutControlGroup_InsideGroup.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_InsideGroup.Name = "layoutControlGroup_InsideGroup";
            this.layoutControlGroup_InsideGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup_InsideGroup.Size = new System.Drawing.Size(907, 167);
            this.layoutControlGroup_InsideGroup.TextVisible = false;
            // 
            // layoutControlItem_Event
            // 
            this.layoutControlItem_Event.Control = this.checkEdit_bind_use_event_selection;
            this.layoutControlItem_Event.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Event.MaxSize = new System.Drawing.Size(400, 23);
            this.layoutControlItem_Event.MinSize = new System.Drawing.Size(400, 23);
            this.layoutControlItem_Event.Name = "layoutControlItem_Event";
            this.layoutControlItem_Event.Size = new System.Drawing.Size(400, 23);
            this.layoutControlItem_Event.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Event.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Event.TextVisible = false;
            // 
            // layoutControlItem_Request
            // 
            this.layoutControlItem_Request.Control = this.checkEdit_bind_use_request_selection;
            this.layoutControlItem_Request.Location = new System.Drawing.Point(410, 0);
            this.layoutControlItem_Request.MaxSize = new System.Drawing.Size(350, 23);
            this.layoutControlItem_Request.MinSize = new System.Drawing.Size(350, 23);
            this.layoutControlItem_Request.Name = "layoutControlItem_Request";
            this.layoutControlItem_Request.Size = new System.Drawing.Size(497, 23);
            this.layoutControlItem_Request.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Request.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Request.TextVisible = false;
            // 
            // emptySpaceItem_Separator
            // 
            this.emptySpaceItem_Separator.AllowHotTrack = false;
            this.emptySpaceItem_Separator.Location = new System.Drawing.Point(400, 0);
            this.emptySpaceItem_Separator.MaxSize = new System.Drawing.Size(10, 0);
            this.emptySpaceItem_Separator.MinSize = new System.Drawing.Size(10, 10);
            this.emptySpaceItem_Separator.Name = "emptySpaceItem_Separator";
            this.emptySpaceItem_Separator.Size = new System.Drawing.Size(10, 167);
            this.emptySpaceItem_Separator.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.emptySpaceItem_Separator.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_EventVehicle
            // 
            this.layoutControlItem_EventVehicle.Control = this.textEdit_bind_event_vehicle_name;
            this.layoutControlItem_EventVehicle.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem_EventVehicle.MaxSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem_EventVehicle.MinSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem_EventVehicle.Name = "layoutControlItem_EventVehicle";
            this.layoutControlItem_EventVehicle.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem_EventVehicle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_EventVehicle.Text = "Vehicle";
            this.layoutControlItem_EventVehicle.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_EventVehicle.TextSize = new System.Drawing.Size(70, 13);
            this.layoutControlItem_EventVehicle.TextToControlDistance = 5;
            // 
            // layoutControlItem_EventDevice
            // 
            this.layoutControlItem_EventDevice.Control = this.textEdit_bind_event_serial_number;
            this.layoutControlItem_EventDevice.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem_EventDevice.MaxSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem_EventDevice.MinSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem_EventDevice.Name = "layoutControlItem_EventDevice";
            this.layoutControlItem_EventDevice.Size = new System.Drawing.Size(400, 24);
            this.layoutControlItem_EventDevice.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_EventDevice.Text = "Device";
            this.layoutControlItem_EventDevice.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_EventDevice.TextSize = new System.Drawing.Size(70, 13);
            this.layoutControlItem_EventDevice.TextToControlDistance = 5;
            // 
            // layoutControlItem_Vehicle
            // 
            this.layoutControlItem_Vehicle.Control = this.lookUpEdit_bind_request_vehicle_id;
            this.layoutControlItem_Vehicle.Location = new System.Drawing.Point(410, 23);
            this.layoutControlItem_Vehicle.MaxSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem_Vehicle.MinSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem_Vehicle.Name = "layoutControlItem_Vehicle";
            this.layoutControlItem_Vehicle.Size = new System.Drawing.Size(400, 26);
            this.layoutControlItem_Vehicle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Vehicle.Text = "Vehicle";
            this.layoutControlItem_Vehicle.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_Vehicle.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem_Vehicle.TextToControlDistance = 5;
            // 
            // layoutControlItem_Device
            // 
            this.layoutControlItem_Device.Control = this.lookUpEdit_bind_request_device_id;
            this.layoutControlItem_Device.Location = new System.Drawing.Point(410, 49);
            this.layoutControlItem_Device.MaxSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem_Device.MinSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem_Device.Name = "layoutControlItem_Device";
            this.layoutControlItem_Device.Size = new System.Drawing.Size(497, 24);
            this.layoutControlItem_Device.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Device.Text = "Device";
            this.layoutControlItem_Device.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_Device.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem_Device.TextToControlDistance = 5;
            // 
            // layoutControlItem_RequestDate
            // 
            this.layoutControlItem_RequestDate.Control = this.dateEdit_bind_request_date;
            this.layoutControlItem_RequestDate.Location = new System.Drawing.Point(410, 73);
            this.layoutControlItem_RequestDate.MaxSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem_RequestDate.MinSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem_RequestDate.Name = "layoutControlItem_RequestDate";
            this.layoutControlItem_RequestDate.Size = new System.Drawing.Size(497, 24);
            this.layoutControlItem_RequestDate.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_RequestDate.Text = "Request date";
            this.layoutControlItem_RequestDate.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_RequestDate.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem_RequestDate.TextToControlDistance = 5;
            // 
            // layoutControlItem_RequestTime
            // 
            this.layoutControlItem_RequestTime.Control = this.timeEdit_bind_request_time;
            this.layoutControlItem_RequestTime.Location = new System.Drawing.Point(410, 97);
            this.layoutControlItem_RequestTime.MaxSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem_RequestTime.MinSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem_RequestTime.Name = "layoutControlItem_RequestTime";
            this.layoutControlItem_RequestTime.Size = new System.Drawing.Size(497, 24);
            this.layoutControlItem_RequestTime.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_RequestTime.Text = "Request time";
            this.layoutControlItem_RequestTime.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_RequestTime.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem_RequestTime.TextToControlDistance = 5;
            // 
            // layoutControlItem_VehicleSelection
            // 
            this.layoutControlItem_VehicleSelection.Control = this.btnVehicleSelection;
            this.layoutControlItem_VehicleSelection.Location = new System.Drawing.Point(810, 23);
            this.layoutControlItem_VehicleSelection.MaxSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem_VehicleSelection.MinSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem_VehicleSelection.Name = "layoutControlItem_VehicleSelection";
            this.layoutControlItem_VehicleSelection.Size = new System.Drawing.Size(97, 26);
            this.layoutControlItem_VehicleSelection.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_VehicleSelection.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_VehicleSelection.TextVisible = false;
            // 
            // layoutControlItem_EventVideos
            // 
            this.layoutControlItem_EventVideos.Control = this.uAddVideos;
            this.layoutControlItem_EventVideos.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem_EventVideos.MaxSize = new System.Drawing.Size(400, 90);
            this.layoutControlItem_EventVideos.MinSize = new System.Drawing.Size(400, 90);
            this.layoutControlItem_EventVideos.Name = "layoutControlItem_EventVideos";
            this.layoutControlItem_EventVideos.Size = new System.Drawing.Size(400, 96);
            this.layoutControlItem_EventVideos.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_EventVideos.Text = "Select one or more extended videos";
            this.layoutControlItem_EventVideos.TextLocation = DevExpress.Utils.Locations.Bottom;
            this.layoutControlItem_EventVideos.TextSize = new System.Drawing.Size(173, 13);
            // 
            // layoutControlItem_SubsequentRequest
            // 
            this.layoutControlItem_SubsequentRequest.Control = this.lookUpEdit_bind_request_subsequent;
            this.layoutControlItem_SubsequentRequest.Location = new System.Drawing.Point(410, 121);
            this.layoutControlItem_SubsequentRequest.MaxSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem_SubsequentRequest.MinSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem_SubsequentRequest.Name = "layoutControlItem_SubsequentRequest";
            this.layoutControlItem_SubsequentRequest.Size = new System.Drawing.Size(497, 46);
            this.layoutControlItem_SubsequentRequest.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_SubsequentRequest.Text = "Subsequent request";
            this.layoutControlItem_SubsequentRequest.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem_SubsequentRequest.TextSize = new System.Drawing.Size(100, 13);
            this.layoutControlItem_SubsequentRequest.TextToControlDistance = 5;
            // 
            // layoutControlGroup_Main
            // 
            this.layoutControlGroup_Main.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Main.GroupBordersVisible = false;
            this.layoutControlGroup_Main.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_GroupControl});
            this.layoutControlGroup_Main.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Main.Name = "layoutControlGroup_Main";
            this.layoutControlGroup_Main.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 0, 0);
            this.layoutControlGroup_Main.Size = new System.Drawing.Size(925, 193);
            this.layoutControlGroup_Main.TextVisible = false;
            // 
            // layoutControlItem_GroupControl
            // 
            this.layoutControlItem_GroupControl.Control = this.groupControl;
            this.layoutControlItem_GroupControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_GroupControl.Name = "layoutControlItem_GroupControl";
            this.layoutControlItem_GroupControl.Size = new System.Drawing.Size(915, 193);
            this.layoutControlItem_GroupControl.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_GroupControl.TextVisible = false;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "WifiRequests";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "WifiRequestAdd";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // UCWifiRequestsAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControl_Main);
            this.Name = "UCWifiRequestsAdd";
            this.Size = new System.Drawing.Size(925, 193);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Main)).EndInit();
            this.layoutControl_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl)).EndInit();
            this.groupControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_InsideGroup)).EndInit();
            this.layoutControl_InsideGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_request_subsequent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEdit_bind_request_time.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_request_date.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEdit_bind_request_date.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_request_device_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_request_vehicle_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_event_serial_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_event_vehicle_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_use_request_selection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_use_event_selection.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_InsideGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Event)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Request)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_Separator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventVehicle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventDevice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Vehicle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Device)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_RequestDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_RequestTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_VehicleSelection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_EventVideos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SubsequentRequest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Main)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GroupControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private System.ComponentModel.IContainer components;
        private telbeZo.DataSets.WifiRequests dataSet;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private LayoutControl layoutControl_Main;
        private LayoutControlGroup layoutControlGroup_Main;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private LayoutControl layoutControl_InsideGroup;
        private LayoutControlGroup layoutControlGroup_InsideGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GroupControl;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_event_serial_number;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_event_vehicle_name;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_use_request_selection;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_use_event_selection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Event;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Request;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_EventVehicle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_EventDevice;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_Separator;
        private DevExpress.XtraEditors.SimpleButton btnVehicleSelection;
        private DevExpress.XtraEditors.TimeEdit timeEdit_bind_request_time;
        private DevExpress.XtraEditors.DateEdit dateEdit_bind_request_date;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_request_device_id;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_request_vehicle_id;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Vehicle;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Device;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_RequestDate;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_RequestTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_VehicleSelection;
        /// <summary>
        /// Child control that lists the event's videos; LoadData reloads it only when an event was
        /// found.
        /// </summary>
        private UCWifiRequestsAddVideos uAddVideos;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_EventVideos;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_request_subsequent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SubsequentRequest;
    }
}
