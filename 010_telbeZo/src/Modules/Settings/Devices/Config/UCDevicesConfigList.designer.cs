namespace telbeZo.Modules.Settings.Devices.Config {
    partial class UCDevicesConfigList {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit_X3 = new DevExpress.XtraEditors.CheckEdit();
            this.gridControl = new quaviVia.DevExpressEx.GridControlEx();
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.dataSet = new telbeZo.DataSets.DevicesSettings();
            this.gridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBandFleet = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_selected = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemCheckEdit_Selected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_vehicle_name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit_Vehicle = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_serial_number = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit_Device = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridBandSettings = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.col_computed_settings_general = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit_GeneralSettings = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_computed_settings_shock = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit_ShockSettings = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_computed_settings_wire = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit_WireSettings = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_computed_settings_periodic = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit_PeriodicSettings = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_computed_settings_speed = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit_SpeedSettings = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_computed_settings_wire_panic = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit_WirePanicSettings = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_computed_settings_power_off = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit_PowerOffSettings = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_computed_settings_cont_recording = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit_ContRecordingSettings = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_computed_settings_telematics = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit_TelematicsSettings = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_computed_settings_advanced_events = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repositoryItemMemoEdit_AdvancedEvents = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_All = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Unassigned = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Assigned = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_X2 = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_X1_P = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_X1 = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_X3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Selected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Vehicle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Device)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_GeneralSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_ShockSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_WireSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_PeriodicSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_SpeedSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_WirePanicSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_PowerOffSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_ContRecordingSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_TelematicsSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_AdvancedEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_All.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Unassigned.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Assigned.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_X2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_X1_P.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_X1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.checkEdit_X3);
            this.layoutControlMain.Controls.Add(this.gridControl);
            this.layoutControlMain.Controls.Add(this.btnSearch);
            this.layoutControlMain.Controls.Add(this.checkEdit_All);
            this.layoutControlMain.Controls.Add(this.checkEdit_Unassigned);
            this.layoutControlMain.Controls.Add(this.checkEdit_Assigned);
            this.layoutControlMain.Controls.Add(this.checkEdit_X2);
            this.layoutControlMain.Controls.Add(this.checkEdit_X1_P);
            this.layoutControlMain.Controls.Add(this.checkEdit_X1);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(971, 591);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // checkEdit_X3
            // 
            this.checkEdit_X3.AutoSizeInLayoutControl = true;
            this.checkEdit_X3.Location = new System.Drawing.Point(201, 2);
            this.checkEdit_X3.Name = "checkEdit_X3";
            this.checkEdit_X3.Properties.Caption = "X3";
            this.checkEdit_X3.Size = new System.Drawing.Size(34, 19);
            this.checkEdit_X3.StyleController = this.layoutControlMain;
            this.checkEdit_X3.TabIndex = 19;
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
            this.gridControl.Location = new System.Drawing.Point(2, 28);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit_Selected,
            this.repositoryItemMemoEdit_GeneralSettings,
            this.repositoryItemMemoEdit_ShockSettings,
            this.repositoryItemMemoEdit_WireSettings,
            this.repositoryItemMemoEdit_PeriodicSettings,
            this.repositoryItemMemoEdit_SpeedSettings,
            this.repositoryItemMemoEdit_WirePanicSettings,
            this.repositoryItemMemoEdit_PowerOffSettings,
            this.repositoryItemMemoEdit_Vehicle,
            this.repositoryItemMemoEdit_Device,
            this.repositoryItemMemoEdit_ContRecordingSettings,
            this.repositoryItemMemoEdit_TelematicsSettings,
            this.repositoryItemMemoEdit_AdvancedEvents});
            this.gridControl.Size = new System.Drawing.Size(967, 561);
            this.gridControl.TabIndex = 18;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "Devices_Vehicles";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "DevicesSettings";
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
            this.gridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBandFleet,
            this.gridBandSettings});
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.col_selected,
            this.col_vehicle_name,
            this.col_serial_number,
            this.col_computed_settings_general,
            this.col_computed_settings_shock,
            this.col_computed_settings_wire,
            this.col_computed_settings_periodic,
            this.col_computed_settings_speed,
            this.col_computed_settings_wire_panic,
            this.col_computed_settings_power_off,
            this.col_computed_settings_cont_recording,
            this.col_computed_settings_telematics,
            this.col_computed_settings_advanced_events});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 60;
            // 
            // gridBandFleet
            // 
            this.gridBandFleet.Caption = "Fleet";
            this.gridBandFleet.Columns.Add(this.col_selected);
            this.gridBandFleet.Columns.Add(this.col_vehicle_name);
            this.gridBandFleet.Columns.Add(this.col_serial_number);
            this.gridBandFleet.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.gridBandFleet.Name = "gridBandFleet";
            this.gridBandFleet.VisibleIndex = 0;
            this.gridBandFleet.Width = 220;
            // 
            // col_selected
            // 
            this.col_selected.AppearanceHeader.Options.UseTextOptions = true;
            this.col_selected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_selected.Caption = " ";
            this.col_selected.ColumnEdit = this.repositoryItemCheckEdit_Selected;
            this.col_selected.FieldName = "selected";
            this.col_selected.Name = "col_selected";
            this.col_selected.Visible = true;
            this.col_selected.Width = 20;
            // 
            // repositoryItemCheckEdit_Selected
            // 
            this.repositoryItemCheckEdit_Selected.AutoHeight = false;
            this.repositoryItemCheckEdit_Selected.Caption = "Check";
            this.repositoryItemCheckEdit_Selected.Name = "repositoryItemCheckEdit_Selected";
            // 
            // col_vehicle_name
            // 
            this.col_vehicle_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_vehicle_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_vehicle_name.Caption = "Vehicle";
            this.col_vehicle_name.ColumnEdit = this.repositoryItemMemoEdit_Vehicle;
            this.col_vehicle_name.FieldName = "computed_settings_vehicle";
            this.col_vehicle_name.Name = "col_vehicle_name";
            this.col_vehicle_name.OptionsColumn.ReadOnly = true;
            this.col_vehicle_name.Visible = true;
            this.col_vehicle_name.Width = 100;
            // 
            // repositoryItemMemoEdit_Vehicle
            // 
            this.repositoryItemMemoEdit_Vehicle.Name = "repositoryItemMemoEdit_Vehicle";
            // 
            // col_serial_number
            // 
            this.col_serial_number.AppearanceCell.Options.UseTextOptions = true;
            this.col_serial_number.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.col_serial_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_serial_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_serial_number.Caption = "Device";
            this.col_serial_number.ColumnEdit = this.repositoryItemMemoEdit_Device;
            this.col_serial_number.FieldName = "computed_settings_device";
            this.col_serial_number.Name = "col_serial_number";
            this.col_serial_number.OptionsColumn.ReadOnly = true;
            this.col_serial_number.Visible = true;
            this.col_serial_number.Width = 100;
            // 
            // repositoryItemMemoEdit_Device
            // 
            this.repositoryItemMemoEdit_Device.Name = "repositoryItemMemoEdit_Device";
            // 
            // gridBandSettings
            // 
            this.gridBandSettings.Caption = "Settings";
            this.gridBandSettings.Columns.Add(this.col_computed_settings_general);
            this.gridBandSettings.Columns.Add(this.col_computed_settings_shock);
            this.gridBandSettings.Columns.Add(this.col_computed_settings_wire);
            this.gridBandSettings.Columns.Add(this.col_computed_settings_periodic);
            this.gridBandSettings.Columns.Add(this.col_computed_settings_speed);
            this.gridBandSettings.Columns.Add(this.col_computed_settings_wire_panic);
            this.gridBandSettings.Columns.Add(this.col_computed_settings_power_off);
            this.gridBandSettings.Columns.Add(this.col_computed_settings_cont_recording);
            this.gridBandSettings.Columns.Add(this.col_computed_settings_telematics);
            this.gridBandSettings.Columns.Add(this.col_computed_settings_advanced_events);
            this.gridBandSettings.Name = "gridBandSettings";
            this.gridBandSettings.VisibleIndex = 1;
            this.gridBandSettings.Width = 1615;
            // 
            // col_computed_settings_general
            // 
            this.col_computed_settings_general.AppearanceHeader.Options.UseTextOptions = true;
            this.col_computed_settings_general.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_computed_settings_general.Caption = "Resolution, Sound and Sleep";
            this.col_computed_settings_general.ColumnEdit = this.repositoryItemMemoEdit_GeneralSettings;
            this.col_computed_settings_general.FieldName = "computed_settings_general";
            this.col_computed_settings_general.Name = "col_computed_settings_general";
            this.col_computed_settings_general.OptionsColumn.ReadOnly = true;
            this.col_computed_settings_general.Visible = true;
            this.col_computed_settings_general.Width = 160;
            // 
            // repositoryItemMemoEdit_GeneralSettings
            // 
            this.repositoryItemMemoEdit_GeneralSettings.Name = "repositoryItemMemoEdit_GeneralSettings";
            // 
            // col_computed_settings_shock
            // 
            this.col_computed_settings_shock.AppearanceHeader.Options.UseTextOptions = true;
            this.col_computed_settings_shock.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_computed_settings_shock.Caption = "Shock Event";
            this.col_computed_settings_shock.ColumnEdit = this.repositoryItemMemoEdit_ShockSettings;
            this.col_computed_settings_shock.FieldName = "computed_settings_shock";
            this.col_computed_settings_shock.Name = "col_computed_settings_shock";
            this.col_computed_settings_shock.OptionsColumn.ReadOnly = true;
            this.col_computed_settings_shock.Visible = true;
            this.col_computed_settings_shock.Width = 130;
            // 
            // repositoryItemMemoEdit_ShockSettings
            // 
            this.repositoryItemMemoEdit_ShockSettings.Name = "repositoryItemMemoEdit_ShockSettings";
            // 
            // col_computed_settings_wire
            // 
            this.col_computed_settings_wire.AppearanceHeader.Options.UseTextOptions = true;
            this.col_computed_settings_wire.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_computed_settings_wire.Caption = "Wire Events";
            this.col_computed_settings_wire.ColumnEdit = this.repositoryItemMemoEdit_WireSettings;
            this.col_computed_settings_wire.FieldName = "computed_settings_wire";
            this.col_computed_settings_wire.Name = "col_computed_settings_wire";
            this.col_computed_settings_wire.OptionsColumn.ReadOnly = true;
            this.col_computed_settings_wire.Visible = true;
            this.col_computed_settings_wire.Width = 300;
            // 
            // repositoryItemMemoEdit_WireSettings
            // 
            this.repositoryItemMemoEdit_WireSettings.Name = "repositoryItemMemoEdit_WireSettings";
            // 
            // col_computed_settings_periodic
            // 
            this.col_computed_settings_periodic.AppearanceHeader.Options.UseTextOptions = true;
            this.col_computed_settings_periodic.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_computed_settings_periodic.Caption = "Periodic Event";
            this.col_computed_settings_periodic.ColumnEdit = this.repositoryItemMemoEdit_PeriodicSettings;
            this.col_computed_settings_periodic.FieldName = "computed_settings_periodic";
            this.col_computed_settings_periodic.Name = "col_computed_settings_periodic";
            this.col_computed_settings_periodic.OptionsColumn.ReadOnly = true;
            this.col_computed_settings_periodic.Visible = true;
            this.col_computed_settings_periodic.Width = 160;
            // 
            // repositoryItemMemoEdit_PeriodicSettings
            // 
            this.repositoryItemMemoEdit_PeriodicSettings.Name = "repositoryItemMemoEdit_PeriodicSettings";
            // 
            // col_computed_settings_speed
            // 
            this.col_computed_settings_speed.AppearanceHeader.Options.UseTextOptions = true;
            this.col_computed_settings_speed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_computed_settings_speed.Caption = "Speed Event";
            this.col_computed_settings_speed.ColumnEdit = this.repositoryItemMemoEdit_SpeedSettings;
            this.col_computed_settings_speed.FieldName = "computed_settings_speed";
            this.col_computed_settings_speed.Name = "col_computed_settings_speed";
            this.col_computed_settings_speed.OptionsColumn.ReadOnly = true;
            this.col_computed_settings_speed.Visible = true;
            this.col_computed_settings_speed.Width = 160;
            // 
            // repositoryItemMemoEdit_SpeedSettings
            // 
            this.repositoryItemMemoEdit_SpeedSettings.Name = "repositoryItemMemoEdit_SpeedSettings";
            // 
            // col_computed_settings_wire_panic
            // 
            this.col_computed_settings_wire_panic.AppearanceHeader.Options.UseTextOptions = true;
            this.col_computed_settings_wire_panic.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_computed_settings_wire_panic.Caption = "Panic Event";
            this.col_computed_settings_wire_panic.ColumnEdit = this.repositoryItemMemoEdit_WirePanicSettings;
            this.col_computed_settings_wire_panic.FieldName = "computed_settings_wire_panic";
            this.col_computed_settings_wire_panic.Name = "col_computed_settings_wire_panic";
            this.col_computed_settings_wire_panic.OptionsColumn.ReadOnly = true;
            this.col_computed_settings_wire_panic.Visible = true;
            this.col_computed_settings_wire_panic.Width = 125;
            // 
            // repositoryItemMemoEdit_WirePanicSettings
            // 
            this.repositoryItemMemoEdit_WirePanicSettings.Name = "repositoryItemMemoEdit_WirePanicSettings";
            // 
            // col_computed_settings_power_off
            // 
            this.col_computed_settings_power_off.AppearanceHeader.Options.UseTextOptions = true;
            this.col_computed_settings_power_off.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_computed_settings_power_off.Caption = "Power OFF Event";
            this.col_computed_settings_power_off.ColumnEdit = this.repositoryItemMemoEdit_PowerOffSettings;
            this.col_computed_settings_power_off.FieldName = "computed_settings_power_off";
            this.col_computed_settings_power_off.Name = "col_computed_settings_power_off";
            this.col_computed_settings_power_off.OptionsColumn.ReadOnly = true;
            this.col_computed_settings_power_off.Visible = true;
            this.col_computed_settings_power_off.Width = 115;
            // 
            // repositoryItemMemoEdit_PowerOffSettings
            // 
            this.repositoryItemMemoEdit_PowerOffSettings.Name = "repositoryItemMemoEdit_PowerOffSettings";
            // 
            // col_computed_settings_cont_recording
            // 
            this.col_computed_settings_cont_recording.AppearanceHeader.Options.UseTextOptions = true;
            this.col_computed_settings_cont_recording.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_computed_settings_cont_recording.Caption = "Continous Recording";
            this.col_computed_settings_cont_recording.ColumnEdit = this.repositoryItemMemoEdit_ContRecordingSettings;
            this.col_computed_settings_cont_recording.FieldName = "computed_settings_cont_recording";
            this.col_computed_settings_cont_recording.Name = "col_computed_settings_cont_recording";
            this.col_computed_settings_cont_recording.OptionsColumn.ReadOnly = true;
            this.col_computed_settings_cont_recording.Visible = true;
            this.col_computed_settings_cont_recording.Width = 120;
            // 
            // repositoryItemMemoEdit_ContRecordingSettings
            // 
            this.repositoryItemMemoEdit_ContRecordingSettings.Name = "repositoryItemMemoEdit_ContRecordingSettings";
            // 
            // col_computed_settings_telematics
            // 
            this.col_computed_settings_telematics.AppearanceHeader.Options.UseTextOptions = true;
            this.col_computed_settings_telematics.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_computed_settings_telematics.Caption = "Live Telematics Event";
            this.col_computed_settings_telematics.ColumnEdit = this.repositoryItemMemoEdit_TelematicsSettings;
            this.col_computed_settings_telematics.FieldName = "computed_settings_telematics";
            this.col_computed_settings_telematics.Name = "col_computed_settings_telematics";
            this.col_computed_settings_telematics.OptionsColumn.AllowShowHide = false;
            this.col_computed_settings_telematics.OptionsColumn.ReadOnly = true;
            this.col_computed_settings_telematics.Visible = true;
            this.col_computed_settings_telematics.Width = 115;
            // 
            // repositoryItemMemoEdit_TelematicsSettings
            // 
            this.repositoryItemMemoEdit_TelematicsSettings.Name = "repositoryItemMemoEdit_TelematicsSettings";
            // 
            // col_computed_settings_advanced_events
            // 
            this.col_computed_settings_advanced_events.AppearanceHeader.Options.UseTextOptions = true;
            this.col_computed_settings_advanced_events.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_computed_settings_advanced_events.Caption = "Advanced Events";
            this.col_computed_settings_advanced_events.ColumnEdit = this.repositoryItemMemoEdit_AdvancedEvents;
            this.col_computed_settings_advanced_events.FieldName = "computed_settings_advanced_events";
            this.col_computed_settings_advanced_events.Name = "col_computed_settings_advanced_events";
            this.col_computed_settings_advanced_events.OptionsColumn.AllowShowHide = false;
            this.col_computed_settings_advanced_events.OptionsColumn.ReadOnly = true;
            this.col_computed_settings_advanced_events.Visible = true;
            this.col_computed_settings_advanced_events.Width = 230;
            // 
            // repositoryItemMemoEdit_AdvancedEvents
            // 
            this.repositoryItemMemoEdit_AdvancedEvents.Name = "repositoryItemMemoEdit_AdvancedEvents";
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(426, 2);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(146, 22);
            this.btnSearch.StyleController = this.layoutControlMain;
            this.btnSearch.TabIndex = 14;
            this.btnSearch.Text = "Search";
            // 
            // checkEdit_All
            // 
            this.checkEdit_All.AutoSizeInLayoutControl = true;
            this.checkEdit_All.Location = new System.Drawing.Point(389, 2);
            this.checkEdit_All.Name = "checkEdit_All";
            this.checkEdit_All.Properties.Caption = "All";
            this.checkEdit_All.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit_All.Properties.RadioGroupIndex = 0;
            this.checkEdit_All.Size = new System.Drawing.Size(33, 19);
            this.checkEdit_All.StyleController = this.layoutControlMain;
            this.checkEdit_All.TabIndex = 17;
            this.checkEdit_All.TabStop = false;
            // 
            // checkEdit_Unassigned
            // 
            this.checkEdit_Unassigned.AutoSizeInLayoutControl = true;
            this.checkEdit_Unassigned.Location = new System.Drawing.Point(308, 2);
            this.checkEdit_Unassigned.Name = "checkEdit_Unassigned";
            this.checkEdit_Unassigned.Properties.Caption = "Unassigned";
            this.checkEdit_Unassigned.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit_Unassigned.Properties.RadioGroupIndex = 0;
            this.checkEdit_Unassigned.Size = new System.Drawing.Size(77, 19);
            this.checkEdit_Unassigned.StyleController = this.layoutControlMain;
            this.checkEdit_Unassigned.TabIndex = 16;
            this.checkEdit_Unassigned.TabStop = false;
            // 
            // checkEdit_Assigned
            // 
            this.checkEdit_Assigned.AutoSizeInLayoutControl = true;
            this.checkEdit_Assigned.Location = new System.Drawing.Point(239, 2);
            this.checkEdit_Assigned.Name = "checkEdit_Assigned";
            this.checkEdit_Assigned.Properties.Caption = "Assigned";
            this.checkEdit_Assigned.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEdit_Assigned.Properties.RadioGroupIndex = 0;
            this.checkEdit_Assigned.Size = new System.Drawing.Size(65, 19);
            this.checkEdit_Assigned.StyleController = this.layoutControlMain;
            this.checkEdit_Assigned.TabIndex = 15;
            this.checkEdit_Assigned.TabStop = false;
            // 
            // checkEdit_X2
            // 
            this.checkEdit_X2.AutoSizeInLayoutControl = true;
            this.checkEdit_X2.Location = new System.Drawing.Point(163, 2);
            this.checkEdit_X2.Name = "checkEdit_X2";
            this.checkEdit_X2.Properties.Caption = "X2";
            this.checkEdit_X2.Size = new System.Drawing.Size(34, 19);
            this.checkEdit_X2.StyleController = this.layoutControlMain;
            this.checkEdit_X2.TabIndex = 13;
            // 
            // checkEdit_X1_P
            // 
            this.checkEdit_X1_P.AutoSizeInLayoutControl = true;
            this.checkEdit_X1_P.Location = new System.Drawing.Point(115, 2);
            this.checkEdit_X1_P.Name = "checkEdit_X1_P";
            this.checkEdit_X1_P.Properties.Caption = "X1-P";
            this.checkEdit_X1_P.Size = new System.Drawing.Size(44, 19);
            this.checkEdit_X1_P.StyleController = this.layoutControlMain;
            this.checkEdit_X1_P.TabIndex = 12;
            // 
            // checkEdit_X1
            // 
            this.checkEdit_X1.AutoSizeInLayoutControl = true;
            this.checkEdit_X1.Location = new System.Drawing.Point(77, 2);
            this.checkEdit_X1.Name = "checkEdit_X1";
            this.checkEdit_X1.Properties.Caption = "X1";
            this.checkEdit_X1.Size = new System.Drawing.Size(34, 19);
            this.checkEdit_X1.StyleController = this.layoutControlMain;
            this.checkEdit_X1.TabIndex = 11;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(971, 591);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEdit_X1;
            this.layoutControlItem1.CustomizationFormText = "Search devices";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(113, 26);
            this.layoutControlItem1.Text = "Search devices";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkEdit_X1_P;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(113, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(48, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkEdit_X2;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(161, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(38, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEdit_Assigned;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(237, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(69, 26);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkEdit_Unassigned;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(306, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(81, 26);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.checkEdit_All;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(387, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(37, 26);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnSearch;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(424, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(547, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.gridControl;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(971, 565);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.checkEdit_X3;
            this.layoutControlItem9.Location = new System.Drawing.Point(199, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(38, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // UCDevicesConfigList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCDevicesConfigList";
            this.Size = new System.Drawing.Size(971, 591);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_X3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Selected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Vehicle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Device)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_GeneralSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_ShockSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_WireSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_PeriodicSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_SpeedSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_WirePanicSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_PowerOffSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_ContRecordingSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_TelematicsSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_AdvancedEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_All.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Unassigned.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Assigned.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_X2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_X1_P.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_X1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DataSets.DevicesSettings dataSet;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private quaviVia.DevExpressEx.GridControlEx gridControl;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_Selected;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_Vehicle;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_Device;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_GeneralSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_ShockSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_WireSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_PeriodicSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_SpeedSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_WirePanicSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_PowerOffSettings;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.CheckEdit checkEdit_All;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Unassigned;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Assigned;
        private DevExpress.XtraEditors.CheckEdit checkEdit_X2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_X1_P;
        private DevExpress.XtraEditors.CheckEdit checkEdit_X1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_ContRecordingSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_TelematicsSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_AdvancedEvents;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_selected;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_vehicle_name;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_serial_number;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_computed_settings_general;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_computed_settings_shock;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_computed_settings_wire;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_computed_settings_periodic;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_computed_settings_speed;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_computed_settings_wire_panic;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_computed_settings_power_off;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_computed_settings_cont_recording;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_computed_settings_telematics;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_computed_settings_advanced_events;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandFleet;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBandSettings;
        private DevExpress.XtraEditors.CheckEdit checkEdit_X3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
    }
}
