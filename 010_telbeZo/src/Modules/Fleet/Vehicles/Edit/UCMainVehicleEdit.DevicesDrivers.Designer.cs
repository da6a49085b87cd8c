using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Timers;
using System.Windows.Forms;
using System.Web;

using DevExpress.Mvvm;
using DevExpress.Mvvm.POCO;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraLayout;
using System.ServiceProcess;
using Microsoft.Win32.TaskScheduler;
using System.Management;
using DevExpress.XtraEditors.Repository;
using telbeZo.Modules.Fleet.Vehicles.Edit;
using DevExpress.XtraBars;

namespace telbeZo.Modules.Fleet.Vehicles.Edit
{
	public partial class UCMainVehicleEdit : UCStandard
	{
		/// <summary>
		/// Reminder-day boxes accept only digits, at most five, or nothing, so 0 to 99999 days or
		/// null. The assignment radio group stores 1, 2 or 3. Device lookups are read-only. The
		/// driver grid binds driver_id, assigned_date_start and assigned_date_end of
		/// Vehicles_Drivers, with the navigator's add, edit and remove buttons hidden.
		/// </summary>
		private void InitializeComponentPart3()
		{
			// 
			// memoEdit_bind_first_insurance_comments
			// 
			this.memoEdit_bind_first_insurance_comments.Size = new System.Drawing.Size(209, 46);
			this.memoEdit_bind_first_insurance_comments.StyleController = this.layoutControl_FirstInsurance;
			this.memoEdit_bind_first_insurance_comments.TabIndex = 8;
			// 
			// textEdit_bind_first_insurance_reference
			// 
			this.textEdit_bind_first_insurance_reference.Location = new System.Drawing.Point(81, 59);
			this.textEdit_bind_first_insurance_reference.Name = "textEdit_bind_first_insurance_reference";
			this.textEdit_bind_first_insurance_reference.Size = new System.Drawing.Size(209, 20);
			this.textEdit_bind_first_insurance_reference.StyleController = this.layoutControl_FirstInsurance;
			this.textEdit_bind_first_insurance_reference.TabIndex = 7;
			// 
			// lookUpEdit_bind_insurer_first_agent_id
			// 
			this.lookUpEdit_bind_insurer_first_agent_id.Location = new System.Drawing.Point(81, 33);
			this.lookUpEdit_bind_insurer_first_agent_id.Name = "lookUpEdit_bind_insurer_first_agent_id";
			this.lookUpEdit_bind_insurer_first_agent_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEdit_bind_insurer_first_agent_id.Properties.NullText = "";
			this.lookUpEdit_bind_insurer_first_agent_id.Size = new System.Drawing.Size(169, 20);
			this.lookUpEdit_bind_insurer_first_agent_id.StyleController = this.layoutControl_FirstInsurance;
			this.lookUpEdit_bind_insurer_first_agent_id.TabIndex = 6;
			// 
			// lookUpEdit_bind_insurer_first_id
			// 
			this.lookUpEdit_bind_insurer_first_id.Location = new System.Drawing.Point(81, 7);
			this.lookUpEdit_bind_insurer_first_id.Name = "lookUpEdit_bind_insurer_first_id";
			this.lookUpEdit_bind_insurer_first_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEdit_bind_insurer_first_id.Properties.NullText = "";
			this.lookUpEdit_bind_insurer_first_id.Size = new System.Drawing.Size(169, 20);
			this.lookUpEdit_bind_insurer_first_id.StyleController = this.layoutControl_FirstInsurance;
			this.lookUpEdit_bind_insurer_first_id.TabIndex = 5;
			// 
			// layoutControlGroup_FirstInsurance
			// 
			this.layoutControlGroup_FirstInsurance.CustomizationFormText = "layoutControlGroup_FirstInsurance";
			this.layoutControlGroup_FirstInsurance.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup_FirstInsurance.GroupBordersVisible = false;
			this.layoutControlGroup_FirstInsurance.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem34,
            this.layoutControlItem35,
            this.layoutControlItem36,
            this.layoutControlItem37,
            this.layoutControlItem38,
            this.layoutControlItem39,
            this.layoutControlItem40,
            this.emptySpaceItem3,
            this.layoutControlItem41,
            this.layoutControlItem42});
			this.layoutControlGroup_FirstInsurance.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup_FirstInsurance.Name = "layoutControlGroup_FirstInsurance";
			this.layoutControlGroup_FirstInsurance.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_FirstInsurance.Size = new System.Drawing.Size(297, 184);
			this.layoutControlGroup_FirstInsurance.TextVisible = false;
			// 
			// layoutControlItem34
			// 
			this.layoutControlItem34.Control = this.lookUpEdit_bind_insurer_first_id;
			this.layoutControlItem34.CustomizationFormText = "Insurer";
			this.layoutControlItem34.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem34.Name = "layoutControlItem34";
			this.layoutControlItem34.Size = new System.Drawing.Size(247, 26);
			this.layoutControlItem34.Text = "Insurer";
			this.layoutControlItem34.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem35
			// 
			this.layoutControlItem35.Control = this.lookUpEdit_bind_insurer_first_agent_id;
			this.layoutControlItem35.CustomizationFormText = "Insurer agent";
			this.layoutControlItem35.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItem35.Name = "layoutControlItem35";
			this.layoutControlItem35.Size = new System.Drawing.Size(247, 26);
			this.layoutControlItem35.Text = "Insurer agent";
			this.layoutControlItem35.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem36
			// 
			this.layoutControlItem36.Control = this.textEdit_bind_first_insurance_reference;
			this.layoutControlItem36.CustomizationFormText = "Reference";
			this.layoutControlItem36.Location = new System.Drawing.Point(0, 52);
			this.layoutControlItem36.Name = "layoutControlItem36";
			this.layoutControlItem36.Size = new System.Drawing.Size(287, 24);
			this.layoutControlItem36.Text = "Reference";
			this.layoutControlItem36.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem37
			// 
			this.layoutControlItem37.Control = this.memoEdit_bind_first_insurance_comments;
			this.layoutControlItem37.CustomizationFormText = "Notes";
			this.layoutControlItem37.Location = new System.Drawing.Point(0, 76);
			this.layoutControlItem37.Name = "layoutControlItem37";
			this.layoutControlItem37.Size = new System.Drawing.Size(287, 50);
			this.layoutControlItem37.Text = "Notes";
			this.layoutControlItem37.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem38
			// 
			this.layoutControlItem38.Control = this.dateEdit_bind_first_insurance_start_date;
			this.layoutControlItem38.CustomizationFormText = "Start date";
			this.layoutControlItem38.Location = new System.Drawing.Point(0, 126);
			this.layoutControlItem38.Name = "layoutControlItem38";
			this.layoutControlItem38.Size = new System.Drawing.Size(153, 24);
			this.layoutControlItem38.Text = "Start date";
			this.layoutControlItem38.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem39
			// 
			this.layoutControlItem39.Control = this.dateEdit_bind_first_insurance_end_date;
			this.layoutControlItem39.CustomizationFormText = "Expires on";
			this.layoutControlItem39.Location = new System.Drawing.Point(153, 126);
			this.layoutControlItem39.Name = "layoutControlItem39";
			this.layoutControlItem39.Size = new System.Drawing.Size(134, 24);
			this.layoutControlItem39.Text = "Expires on";
			this.layoutControlItem39.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem39.TextSize = new System.Drawing.Size(50, 13);
			this.layoutControlItem39.TextToControlDistance = 5;
			// 
			// layoutControlItem40
			// 
			this.layoutControlItem40.Control = this.textEdit_bind_first_insurance_remainder_days;
			this.layoutControlItem40.CustomizationFormText = "Show reminder";
			this.layoutControlItem40.Location = new System.Drawing.Point(0, 150);
			this.layoutControlItem40.Name = "layoutControlItem40";
			this.layoutControlItem40.Size = new System.Drawing.Size(153, 24);
			this.layoutControlItem40.Text = "Show reminder";
			this.layoutControlItem40.TextSize = new System.Drawing.Size(71, 13);
			// 
			// emptySpaceItem3
			// 
			this.emptySpaceItem3.AllowHotTrack = false;
			this.emptySpaceItem3.CustomizationFormText = "days before due";
			this.emptySpaceItem3.Location = new System.Drawing.Point(153, 150);
			this.emptySpaceItem3.Name = "emptySpaceItem3";
			this.emptySpaceItem3.Size = new System.Drawing.Size(134, 24);
			this.emptySpaceItem3.Text = "days before due";
			this.emptySpaceItem3.TextSize = new System.Drawing.Size(71, 0);
			this.emptySpaceItem3.TextVisible = true;
			// 
			// layoutControlItem41
			// 
			this.layoutControlItem41.Control = this.btnInsurerFirst;
			this.layoutControlItem41.CustomizationFormText = "layoutControlItem41";
			this.layoutControlItem41.Location = new System.Drawing.Point(247, 0);
			this.layoutControlItem41.MaxSize = new System.Drawing.Size(40, 26);
			this.layoutControlItem41.MinSize = new System.Drawing.Size(40, 26);
			this.layoutControlItem41.Name = "layoutControlItem41";
			this.layoutControlItem41.Size = new System.Drawing.Size(40, 26);
			this.layoutControlItem41.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem41.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem41.TextVisible = false;
			// 
			// layoutControlItem42
			// 
			this.layoutControlItem42.Control = this.btnInsurerAgentFirst;
			this.layoutControlItem42.CustomizationFormText = "layoutControlItem42";
			this.layoutControlItem42.Location = new System.Drawing.Point(247, 26);
			this.layoutControlItem42.MaxSize = new System.Drawing.Size(40, 26);
			this.layoutControlItem42.MinSize = new System.Drawing.Size(40, 26);
			this.layoutControlItem42.Name = "layoutControlItem42";
			this.layoutControlItem42.Size = new System.Drawing.Size(40, 26);
			this.layoutControlItem42.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem42.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem42.TextVisible = false;
			// 
			// groupControl_Inspection
			// 
			this.groupControl_Inspection.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupControl_Inspection.AppearanceCaption.Options.UseFont = true;
			this.groupControl_Inspection.Controls.Add(this.layoutControl_Inspection);
			this.groupControl_Inspection.Location = new System.Drawing.Point(617, 199);
			this.groupControl_Inspection.Name = "groupControl_Inspection";
			this.groupControl_Inspection.Size = new System.Drawing.Size(301, 141);
			this.groupControl_Inspection.TabIndex = 40;
			this.groupControl_Inspection.Text = "Inspection";
			// 
			// layoutControl_Inspection
			// 
			this.layoutControl_Inspection.Controls.Add(this.textEdit_bind_inspection_remainder_days);
			this.layoutControl_Inspection.Controls.Add(this.dateEdit_bind_inspection_end_date);
			this.layoutControl_Inspection.Controls.Add(this.dateEdit_bind_inspection_start_date);
			this.layoutControl_Inspection.Controls.Add(this.memoEdit_bind_inspection_comments);
			this.layoutControl_Inspection.Controls.Add(this.textEdit_bind_inspection_reference);
			this.layoutControl_Inspection.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl_Inspection.Location = new System.Drawing.Point(2, 20);
			this.layoutControl_Inspection.Name = "layoutControl_Inspection";
			this.layoutControl_Inspection.Root = this.layoutControlGroup_Inspection;
			this.layoutControl_Inspection.Size = new System.Drawing.Size(297, 119);
			this.layoutControl_Inspection.TabIndex = 0;
			this.layoutControl_Inspection.Text = "layoutControl1";
			// 
			// textEdit_bind_inspection_remainder_days
			// 
			this.textEdit_bind_inspection_remainder_days.Location = new System.Drawing.Point(81, 92);
			this.textEdit_bind_inspection_remainder_days.Name = "textEdit_bind_inspection_remainder_days";
			this.textEdit_bind_inspection_remainder_days.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
			this.textEdit_bind_inspection_remainder_days.Properties.Mask.EditMask = "\\d+";
			this.textEdit_bind_inspection_remainder_days.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
			this.textEdit_bind_inspection_remainder_days.Properties.MaxLength = 5;
			this.textEdit_bind_inspection_remainder_days.Size = new System.Drawing.Size(75, 20);
			this.textEdit_bind_inspection_remainder_days.StyleController = this.layoutControl_Inspection;
			this.textEdit_bind_inspection_remainder_days.TabIndex = 9;
			// 
			// dateEdit_bind_inspection_end_date
			// 
			this.dateEdit_bind_inspection_end_date.EditValue = null;
			this.dateEdit_bind_inspection_end_date.Location = new System.Drawing.Point(215, 68);
			this.dateEdit_bind_inspection_end_date.Name = "dateEdit_bind_inspection_end_date";
			this.dateEdit_bind_inspection_end_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit_bind_inspection_end_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEdit_bind_inspection_end_date.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
			this.dateEdit_bind_inspection_end_date.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
			this.dateEdit_bind_inspection_end_date.Size = new System.Drawing.Size(75, 20);
			this.dateEdit_bind_inspection_end_date.StyleController = this.layoutControl_Inspection;
			this.dateEdit_bind_inspection_end_date.TabIndex = 8;
			// 
			// dateEdit_bind_inspection_start_date
			// 
			this.dateEdit_bind_inspection_start_date.EditValue = null;
			this.dateEdit_bind_inspection_start_date.Location = new System.Drawing.Point(81, 68);
			this.dateEdit_bind_inspection_start_date.Name = "dateEdit_bind_inspection_start_date";
			this.dateEdit_bind_inspection_start_date.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dateEdit_bind_inspection_start_date.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dateEdit_bind_inspection_start_date.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.TouchUI;
			this.dateEdit_bind_inspection_start_date.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.False;
			this.dateEdit_bind_inspection_start_date.Size = new System.Drawing.Size(75, 20);
			this.dateEdit_bind_inspection_start_date.StyleController = this.layoutControl_Inspection;
			this.dateEdit_bind_inspection_start_date.TabIndex = 7;
			// 
			// memoEdit_bind_inspection_comments
			// 
			this.memoEdit_bind_inspection_comments.Location = new System.Drawing.Point(81, 31);
			this.memoEdit_bind_inspection_comments.Name = "memoEdit_bind_inspection_comments";
			this.memoEdit_bind_inspection_comments.Size = new System.Drawing.Size(209, 33);
			this.memoEdit_bind_inspection_comments.StyleController = this.layoutControl_Inspection;
			this.memoEdit_bind_inspection_comments.TabIndex = 6;
			// 
			// textEdit_bind_inspection_reference
			// 
			this.textEdit_bind_inspection_reference.Location = new System.Drawing.Point(81, 7);
			this.textEdit_bind_inspection_reference.Name = "textEdit_bind_inspection_reference";
			this.textEdit_bind_inspection_reference.Size = new System.Drawing.Size(209, 20);
			this.textEdit_bind_inspection_reference.StyleController = this.layoutControl_Inspection;
			this.textEdit_bind_inspection_reference.TabIndex = 5;
			// 
			// layoutControlGroup_Inspection
			// 
			this.layoutControlGroup_Inspection.CustomizationFormText = "layoutControlGroup_Inspection";
			this.layoutControlGroup_Inspection.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup_Inspection.GroupBordersVisible = false;
			this.layoutControlGroup_Inspection.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem29,
            this.layoutControlItem30,
            this.layoutControlItem31,
            this.layoutControlItem32,
            this.emptySpaceItem2,
            this.layoutControlItem33});
			this.layoutControlGroup_Inspection.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup_Inspection.Name = "layoutControlGroup_Inspection";
			this.layoutControlGroup_Inspection.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_Inspection.Size = new System.Drawing.Size(297, 119);
			this.layoutControlGroup_Inspection.TextVisible = false;
			// 
			// layoutControlItem29
			// 
			this.layoutControlItem29.Control = this.textEdit_bind_inspection_reference;
			this.layoutControlItem29.CustomizationFormText = "Reference";
			this.layoutControlItem29.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem29.Name = "layoutControlItem29";
			this.layoutControlItem29.Size = new System.Drawing.Size(287, 24);
			this.layoutControlItem29.Text = "Reference";
			this.layoutControlItem29.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem30
			// 
			this.layoutControlItem30.Control = this.memoEdit_bind_inspection_comments;
			this.layoutControlItem30.CustomizationFormText = "Notes";
			this.layoutControlItem30.Location = new System.Drawing.Point(0, 24);
			this.layoutControlItem30.Name = "layoutControlItem30";
			this.layoutControlItem30.Size = new System.Drawing.Size(287, 37);
			this.layoutControlItem30.Text = "Notes";
			this.layoutControlItem30.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem31
			// 
			this.layoutControlItem31.Control = this.dateEdit_bind_inspection_start_date;
			this.layoutControlItem31.CustomizationFormText = "Start date";
			this.layoutControlItem31.Location = new System.Drawing.Point(0, 61);
			this.layoutControlItem31.Name = "layoutControlItem31";
			this.layoutControlItem31.Size = new System.Drawing.Size(153, 24);
			this.layoutControlItem31.Text = "Start date";
			this.layoutControlItem31.TextSize = new System.Drawing.Size(71, 13);
			// 
			// layoutControlItem32
			// 
			this.layoutControlItem32.Control = this.dateEdit_bind_inspection_end_date;
			this.layoutControlItem32.CustomizationFormText = "Expires on";
			this.layoutControlItem32.Location = new System.Drawing.Point(153, 61);
			this.layoutControlItem32.Name = "layoutControlItem32";
			this.layoutControlItem32.Size = new System.Drawing.Size(134, 24);
			this.layoutControlItem32.Text = "Expires on";
			this.layoutControlItem32.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
			this.layoutControlItem32.TextSize = new System.Drawing.Size(50, 13);
			this.layoutControlItem32.TextToControlDistance = 5;
			// 
			// emptySpaceItem2
			// 
			this.emptySpaceItem2.AllowHotTrack = false;
			this.emptySpaceItem2.CustomizationFormText = "days before due";
			this.emptySpaceItem2.Location = new System.Drawing.Point(153, 85);
			this.emptySpaceItem2.Name = "emptySpaceItem2";
			this.emptySpaceItem2.Size = new System.Drawing.Size(134, 24);
			this.emptySpaceItem2.Text = "days before due";
			this.emptySpaceItem2.TextSize = new System.Drawing.Size(71, 0);
			this.emptySpaceItem2.TextVisible = true;
			// 
			// layoutControlItem33
			// 
			this.layoutControlItem33.Control = this.textEdit_bind_inspection_remainder_days;
			this.layoutControlItem33.CustomizationFormText = "Show reminder";
			this.layoutControlItem33.Location = new System.Drawing.Point(0, 85);
			this.layoutControlItem33.Name = "layoutControlItem33";
			this.layoutControlItem33.Size = new System.Drawing.Size(153, 24);
			this.layoutControlItem33.Text = "Show reminder";
			this.layoutControlItem33.TextSize = new System.Drawing.Size(71, 13);
			// 
			// groupControl_DevicesDrivers
			// 
			this.groupControl_DevicesDrivers.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupControl_DevicesDrivers.AppearanceCaption.Options.UseFont = true;
			this.groupControl_DevicesDrivers.Controls.Add(this.layoutControl_DevicesDrivers);
			this.groupControl_DevicesDrivers.Location = new System.Drawing.Point(312, 204);
			this.groupControl_DevicesDrivers.Name = "groupControl_DevicesDrivers";
			this.groupControl_DevicesDrivers.Size = new System.Drawing.Size(301, 246);
			this.groupControl_DevicesDrivers.TabIndex = 39;
			this.groupControl_DevicesDrivers.Text = "Devices/Drivers";
			// 
			// layoutControl_DevicesDrivers
			// 
			this.layoutControl_DevicesDrivers.Controls.Add(this.btnDeleteDriver);
			this.layoutControl_DevicesDrivers.Controls.Add(this.btnAddDriver);
			this.layoutControl_DevicesDrivers.Controls.Add(this.gridControl_Drivers);
			this.layoutControl_DevicesDrivers.Controls.Add(this.radioGroup_bind_vehicle_assignation_type);
			this.layoutControl_DevicesDrivers.Controls.Add(this.btnAssignD4);
			this.layoutControl_DevicesDrivers.Controls.Add(this.lookUpEdit_bind_device_id_d4);
			this.layoutControl_DevicesDrivers.Controls.Add(this.btnAssignX1);
			this.layoutControl_DevicesDrivers.Controls.Add(this.lookUpEdit_bind_device_id);
			this.layoutControl_DevicesDrivers.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl_DevicesDrivers.Location = new System.Drawing.Point(2, 20);
			this.layoutControl_DevicesDrivers.Name = "layoutControl_DevicesDrivers";
			this.layoutControl_DevicesDrivers.Root = this.layoutControlGroup_DevicesDrivers;
			this.layoutControl_DevicesDrivers.Size = new System.Drawing.Size(297, 224);
			this.layoutControl_DevicesDrivers.TabIndex = 0;
			this.layoutControl_DevicesDrivers.Text = "layoutControl1";
			// 
			// btnDeleteDriver
			// 
			this.btnDeleteDriver.Location = new System.Drawing.Point(127, 195);
			this.btnDeleteDriver.Name = "btnDeleteDriver";
			this.btnDeleteDriver.Size = new System.Drawing.Size(116, 22);
			this.btnDeleteDriver.StyleController = this.layoutControl_DevicesDrivers;
			this.btnDeleteDriver.TabIndex = 21;
			this.btnDeleteDriver.Text = "Delete driver";
			// 
			// btnAddDriver
			// 
			this.btnAddDriver.Location = new System.Drawing.Point(7, 195);
			this.btnAddDriver.Name = "btnAddDriver";
			this.btnAddDriver.Size = new System.Drawing.Size(116, 22);
			this.btnAddDriver.StyleController = this.layoutControl_DevicesDrivers;
			this.btnAddDriver.TabIndex = 27;
			this.btnAddDriver.Text = "Add new driver";
			// 
			// gridControl_Drivers
			// 
			this.gridControl_Drivers.Cursor = System.Windows.Forms.Cursors.Default;
			this.gridControl_Drivers.DataSource = this.bindingSource_Drivers;
			this.gridControl_Drivers.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.gridControl_Drivers.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.gridControl_Drivers.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.gridControl_Drivers.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.gridControl_Drivers.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.gridControl_Drivers.Location = new System.Drawing.Point(7, 86);
			this.gridControl_Drivers.MainView = this.gridView_Drivers;
			this.gridControl_Drivers.Name = "gridControl_Drivers";
			this.gridControl_Drivers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit_Drivers,
            this.repositoryItemTimeEdit_StartHour,
            this.repositoryItemTimeEdit_EndHour});
			this.gridControl_Drivers.Size = new System.Drawing.Size(283, 105);
			this.gridControl_Drivers.TabIndex = 26;
			this.gridControl_Drivers.UseEmbeddedNavigator = true;
			this.gridControl_Drivers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Drivers});
			// 
			// bindingSource_Drivers
			// 
			this.bindingSource_Drivers.DataMember = "Vehicles_Drivers";
			this.bindingSource_Drivers.DataSource = this.dataSet;
			// 
			// dataSet
			// 
			this.dataSet.DataSetName = "FleetVehicles";
			this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// gridView_Drivers
			// 
			this.gridView_Drivers.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
			this.gridView_Drivers.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
			this.gridView_Drivers.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.gridView_Drivers.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView_Drivers.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridView_Drivers.Appearance.SelectedRow.BackColor = System.Drawing.Color.Beige;
			this.gridView_Drivers.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Beige;
			this.gridView_Drivers.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
			this.gridView_Drivers.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView_Drivers.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridView_Drivers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_driver_id,
            this.col_start_hour,
            this.col_end_hour});
			this.gridView_Drivers.GridControl = this.gridControl_Drivers;
			this.gridView_Drivers.Name = "gridView_Drivers";
			this.gridView_Drivers.OptionsCustomization.AllowColumnMoving = false;
			this.gridView_Drivers.OptionsCustomization.AllowGroup = false;
			this.gridView_Drivers.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView_Drivers.OptionsSelection.EnableAppearanceHideSelection = false;
			this.gridView_Drivers.OptionsView.ColumnAutoWidth = false;
			this.gridView_Drivers.OptionsView.ShowGroupPanel = false;
			this.gridView_Drivers.SelectionActivated = false;
			// 
			// col_driver_id
			// 
			this.col_driver_id.AppearanceHeader.Options.UseTextOptions = true;
			this.col_driver_id.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_driver_id.Caption = "Driver";
			this.col_driver_id.ColumnEdit = this.repositoryItemLookUpEdit_Drivers;
			this.col_driver_id.FieldName = "driver_id";
			this.col_driver_id.Name = "col_driver_id";
			this.col_driver_id.Visible = true;
			this.col_driver_id.VisibleIndex = 0;
			this.col_driver_id.Width = 100;
			// 
			// repositoryItemLookUpEdit_Drivers
			// 
			this.repositoryItemLookUpEdit_Drivers.AutoHeight = false;
			this.repositoryItemLookUpEdit_Drivers.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit_Drivers.Name = "repositoryItemLookUpEdit_Drivers";
			this.repositoryItemLookUpEdit_Drivers.NullText = "";
			// 
			// col_start_hour
			// 
			this.col_start_hour.AppearanceHeader.Options.UseTextOptions = true;
			this.col_start_hour.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemTimeEdit_StartHour.Name = "repositoryItemTimeEdit_StartHour";
			this.repositoryItemTimeEdit_StartHour.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
			// 
			// col_end_hour
			// 
			this.col_end_hour.AppearanceHeader.Options.UseTextOptions = true;
			this.col_end_hour.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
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
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemTimeEdit_EndHour.Name = "repositoryItemTimeEdit_EndHour";
			this.repositoryItemTimeEdit_EndHour.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
			// 
			// radioGroup_bind_vehicle_assignation_type
			// 
			this.radioGroup_bind_vehicle_assignation_type.Location = new System.Drawing.Point(7, 59);
			this.radioGroup_bind_vehicle_assignation_type.Name = "radioGroup_bind_vehicle_assignation_type";
			this.radioGroup_bind_vehicle_assignation_type.Properties.Columns = 3;
			this.radioGroup_bind_vehicle_assignation_type.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Any driver"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "One driver"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "More drivers")});
			this.radioGroup_bind_vehicle_assignation_type.Size = new System.Drawing.Size(283, 23);
			this.radioGroup_bind_vehicle_assignation_type.StyleController = this.layoutControl_DevicesDrivers;
			this.radioGroup_bind_vehicle_assignation_type.TabIndex = 18;
			// 
			// btnAssignD4
			// 
			this.btnAssignD4.Location = new System.Drawing.Point(254, 33);
			this.btnAssignD4.Name = "btnAssignD4";
			this.btnAssignD4.Size = new System.Drawing.Size(36, 22);
			this.btnAssignD4.StyleController = this.layoutControl_DevicesDrivers;
			this.btnAssignD4.TabIndex = 25;
			this.btnAssignD4.Text = "...";
			// 
			// lookUpEdit_bind_device_id_d4
			// 
			this.lookUpEdit_bind_device_id_d4.Location = new System.Drawing.Point(58, 33);
			this.lookUpEdit_bind_device_id_d4.Name = "lookUpEdit_bind_device_id_d4";
			this.lookUpEdit_bind_device_id_d4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEdit_bind_device_id_d4.Properties.NullText = "";
			this.lookUpEdit_bind_device_id_d4.Properties.ReadOnly = true;
			this.lookUpEdit_bind_device_id_d4.Size = new System.Drawing.Size(192, 20);
			this.lookUpEdit_bind_device_id_d4.StyleController = this.layoutControl_DevicesDrivers;
			this.lookUpEdit_bind_device_id_d4.TabIndex = 24;
			// 
			// btnAssignX1
			// 
			this.btnAssignX1.Location = new System.Drawing.Point(254, 7);
			this.btnAssignX1.Name = "btnAssignX1";
			this.btnAssignX1.Size = new System.Drawing.Size(36, 22);
			this.btnAssignX1.StyleController = this.layoutControl_DevicesDrivers;
			this.btnAssignX1.TabIndex = 23;
			this.btnAssignX1.Text = "...";
			// 
			// lookUpEdit_bind_device_id
			// 
			this.lookUpEdit_bind_device_id.Location = new System.Drawing.Point(58, 7);
			this.lookUpEdit_bind_device_id.Name = "lookUpEdit_bind_device_id";
			this.lookUpEdit_bind_device_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.lookUpEdit_bind_device_id.Properties.NullText = "";
			this.lookUpEdit_bind_device_id.Properties.ReadOnly = true;
			this.lookUpEdit_bind_device_id.Size = new System.Drawing.Size(192, 20);
			this.lookUpEdit_bind_device_id.StyleController = this.layoutControl_DevicesDrivers;
			this.lookUpEdit_bind_device_id.TabIndex = 22;
			// 
			// layoutControlGroup_DevicesDrivers
			// 
			this.layoutControlGroup_DevicesDrivers.CustomizationFormText = "layoutControlGroup_DevicesDrivers";
			this.layoutControlGroup_DevicesDrivers.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup_DevicesDrivers.GroupBordersVisible = false;
			this.layoutControlGroup_DevicesDrivers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem55,
            this.layoutControlItem56,
            this.layoutControlItem57,
            this.layoutControlItem58,
            this.layoutControlItem59,
            this.layoutControlItem60,
            this.layoutControlItem61,
            this.layoutControlItem62});
			this.layoutControlGroup_DevicesDrivers.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup_DevicesDrivers.Name = "layoutControlGroup_DevicesDrivers";
			this.layoutControlGroup_DevicesDrivers.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_DevicesDrivers.Size = new System.Drawing.Size(297, 224);
			this.layoutControlGroup_DevicesDrivers.TextVisible = false;
			// 
			// layoutControlItem55
			// 
			this.layoutControlItem55.Control = this.lookUpEdit_bind_device_id;
			this.layoutControlItem55.CustomizationFormText = "X1 Device";
			this.layoutControlItem55.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem55.Name = "layoutControlItem55";
			this.layoutControlItem55.Size = new System.Drawing.Size(247, 26);
			this.layoutControlItem55.Text = "X Device";
			this.layoutControlItem55.TextSize = new System.Drawing.Size(48, 13);
			// 
			// layoutControlItem56
			// 
			this.layoutControlItem56.Control = this.btnAssignX1;
			this.layoutControlItem56.CustomizationFormText = "layoutControlItem56";
			this.layoutControlItem56.Location = new System.Drawing.Point(247, 0);
			this.layoutControlItem56.MaxSize = new System.Drawing.Size(40, 26);
			this.layoutControlItem56.MinSize = new System.Drawing.Size(40, 26);
			this.layoutControlItem56.Name = "layoutControlItem56";
			this.layoutControlItem56.Size = new System.Drawing.Size(40, 26);
			this.layoutControlItem56.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem56.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem56.TextVisible = false;
			// 
			// layoutControlItem57
			// 
			this.layoutControlItem57.Control = this.lookUpEdit_bind_device_id_d4;
			this.layoutControlItem57.CustomizationFormText = "D4 Device";
			this.layoutControlItem57.Location = new System.Drawing.Point(0, 26);
			this.layoutControlItem57.Name = "layoutControlItem57";
			this.layoutControlItem57.Size = new System.Drawing.Size(247, 26);
			this.layoutControlItem57.Text = "D4 Device";
			this.layoutControlItem57.TextSize = new System.Drawing.Size(48, 13);
			// 
			// layoutControlItem58
			// 
			this.layoutControlItem58.Control = this.btnAssignD4;
			this.layoutControlItem58.CustomizationFormText = "layoutControlItem58";
			this.layoutControlItem58.Location = new System.Drawing.Point(247, 26);
			this.layoutControlItem58.MaxSize = new System.Drawing.Size(40, 26);
			this.layoutControlItem58.MinSize = new System.Drawing.Size(40, 26);
			this.layoutControlItem58.Name = "layoutControlItem58";
			this.layoutControlItem58.Size = new System.Drawing.Size(40, 26);
			this.layoutControlItem58.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem58.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem58.TextVisible = false;
			// 
			// layoutControlItem59
			// 
			this.layoutControlItem59.Control = this.radioGroup_bind_vehicle_assignation_type;
			this.layoutControlItem59.CustomizationFormText = "Assign drivers";
			this.layoutControlItem59.Location = new System.Drawing.Point(0, 52);
			this.layoutControlItem59.MaxSize = new System.Drawing.Size(0, 27);
			this.layoutControlItem59.MinSize = new System.Drawing.Size(71, 27);
			this.layoutControlItem59.Name = "layoutControlItem59";
			this.layoutControlItem59.Size = new System.Drawing.Size(287, 27);
			this.layoutControlItem59.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem59.Text = "Assign drivers";
			this.layoutControlItem59.TextLocation = DevExpress.Utils.Locations.Right;
			this.layoutControlItem59.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem59.TextVisible = false;
			// 
			// layoutControlItem60
			// 
			this.layoutControlItem60.Control = this.gridControl_Drivers;
			this.layoutControlItem60.CustomizationFormText = "layoutControlItem60";
			this.layoutControlItem60.Location = new System.Drawing.Point(0, 79);
			this.layoutControlItem60.Name = "layoutControlItem60";
			this.layoutControlItem60.Size = new System.Drawing.Size(287, 109);
			this.layoutControlItem60.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem60.TextVisible = false;
			// 
			// layoutControlItem61
			// 
			this.layoutControlItem61.Control = this.btnAddDriver;
			this.layoutControlItem61.CustomizationFormText = "layoutControlItem61";
			this.layoutControlItem61.Location = new System.Drawing.Point(0, 188);
			this.layoutControlItem61.MaxSize = new System.Drawing.Size(120, 26);
			this.layoutControlItem61.MinSize = new System.Drawing.Size(120, 26);
			this.layoutControlItem61.Name = "layoutControlItem61";
			this.layoutControlItem61.Size = new System.Drawing.Size(120, 26);
			this.layoutControlItem61.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem61.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem61.TextVisible = false;
			// 
			// layoutControlItem62
			// 
			this.layoutControlItem62.Control = this.btnDeleteDriver;
			this.layoutControlItem62.CustomizationFormText = "layoutControlItem62";
			this.layoutControlItem62.Location = new System.Drawing.Point(120, 188);
			this.layoutControlItem62.MaxSize = new System.Drawing.Size(120, 26);
			this.layoutControlItem62.MinSize = new System.Drawing.Size(120, 26);
			this.layoutControlItem62.Name = "layoutControlItem62";
			this.layoutControlItem62.Size = new System.Drawing.Size(167, 26);
			this.layoutControlItem62.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem62.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem62.TextVisible = false;
			// 
			// groupControl_Image
			// 
			this.groupControl_Image.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.groupControl_Image.AppearanceCaption.Options.UseFont = true;
			this.groupControl_Image.Controls.Add(this.layoutControl_Image);
			this.groupControl_Image.Location = new System.Drawing.Point(7, 514);
			this.groupControl_Image.Name = "groupControl_Image";
			this.groupControl_Image.Size = new System.Drawing.Size(301, 246);
			this.groupControl_Image.TabIndex = 38;
			this.groupControl_Image.Text = "Image (240x480)";
			// 
			// layoutControl_Image
			// 
			this.layoutControl_Image.Controls.Add(this.btnDeleteImage);
			this.layoutControl_Image.Controls.Add(this.btnUploadImage);
			this.layoutControl_Image.Controls.Add(this.pbVehicle);
			this.layoutControl_Image.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControl_Image.Location = new System.Drawing.Point(2, 20);
			this.layoutControl_Image.Name = "layoutControl_Image";
			this.layoutControl_Image.Root = this.layoutControlGroup_Image;
			this.layoutControl_Image.Size = new System.Drawing.Size(297, 224);
			this.layoutControl_Image.TabIndex = 0;
			this.layoutControl_Image.Text = "layoutControl1";
			// 
			// btnDeleteImage
			// 
			this.btnDeleteImage.Location = new System.Drawing.Point(127, 191);
			this.btnDeleteImage.Name = "btnDeleteImage";
			this.btnDeleteImage.Size = new System.Drawing.Size(116, 22);
			this.btnDeleteImage.StyleController = this.layoutControl_Image;
			this.btnDeleteImage.TabIndex = 35;
			this.btnDeleteImage.Text = "Delete image";
			// 
			// btnUploadImage
			// 
			this.btnUploadImage.Location = new System.Drawing.Point(7, 191);
			this.btnUploadImage.Name = "btnUploadImage";
			this.btnUploadImage.Size = new System.Drawing.Size(116, 22);
			this.btnUploadImage.StyleController = this.layoutControl_Image;
			this.btnUploadImage.TabIndex = 33;
			this.btnUploadImage.Text = "Upload image";
			// 
			// pbVehicle
			// 
			this.pbVehicle.Cursor = System.Windows.Forms.Cursors.Default;
			this.pbVehicle.Location = new System.Drawing.Point(28, 7);
			this.pbVehicle.Name = "pbVehicle";
			this.pbVehicle.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pbVehicle.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			this.pbVehicle.Properties.ZoomAccelerationFactor = 1D;
			this.pbVehicle.Size = new System.Drawing.Size(240, 180);
			this.pbVehicle.StyleController = this.layoutControl_Image;
			this.pbVehicle.TabIndex = 31;
			// 
			// layoutControlGroup_Image
			// 
			this.layoutControlGroup_Image.CustomizationFormText = "layoutControlGroup_Image";
			this.layoutControlGroup_Image.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup_Image.GroupBordersVisible = false;
			this.layoutControlGroup_Image.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemImage,
            this.layoutControlItem27,
            this.layoutControlItem_DeleteImage});
			this.layoutControlGroup_Image.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup_Image.Name = "layoutControlGroup_Image";
			this.layoutControlGroup_Image.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroup_Image.Size = new System.Drawing.Size(297, 224);
			this.layoutControlGroup_Image.TextVisible = false;
			// 
			// layoutControlItemImage
			// 
			this.layoutControlItemImage.Control = this.pbVehicle;
			this.layoutControlItemImage.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.layoutControlItemImage.CustomizationFormText = "layoutControlItemImage";
			this.layoutControlItemImage.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItemImage.MaxSize = new System.Drawing.Size(244, 184);
			this.layoutControlItemImage.MinSize = new System.Drawing.Size(244, 184);
			this.layoutControlItemImage.Name = "layoutControlItemImage";
			this.layoutControlItemImage.Size = new System.Drawing.Size(287, 184);
			this.layoutControlItemImage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemImage.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemImage.TextVisible = false;
			// 
			// layoutControlItem27
			// 
			this.layoutControlItem27.Control = this.btnUploadImage;
		}
	}
}
