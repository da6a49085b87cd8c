namespace telbeZo.Modules.Fleet.Assignation
{
    partial class UCVehicleDevices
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
            this.textEdit_bind_vehicle_name = new DevExpress.XtraEditors.TextEdit();
            this.btnAssign = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Devices_X1 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlX1 = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEdit_bind_x1_current_status = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit_bind_x1_current_serial = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_x1_new_serial = new DevExpress.XtraEditors.TextEdit();
            this.gridControl_X1 = new quaviVia.DevExpressEx.GridControlEx();
            this.bindingSource_X1 = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.dataSet = new telbeZo.DataSets.FleetVehiclesAssignation();
            this.gridView_X1 = new quaviVia.DevExpressEx.GridViewEx();
            this.col_selection = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemCheckEdit_X1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_serial_number = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_device_type = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_gforce_value = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_firmware_version = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_gsm_module = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_vehicle_name = new quaviVia.DevExpressEx.GridColumnEx();
            this.btnSearch_X1 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_ShowAssigned_X1 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_SearchSerial_X1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupX1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_previous_status_x1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_previous_status_x1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage_Devices_D4 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControlD4 = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEdit_bind_d4_current_status = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit_bind_d4_current_serial = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_d4_new_serial = new DevExpress.XtraEditors.TextEdit();
            this.gridControl_D4 = new quaviVia.DevExpressEx.GridControlEx();
            this.bindingSource_D4 = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.gridView_D4 = new quaviVia.DevExpressEx.GridViewEx();
            this.col_selection_d4 = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemCheckEdit_D4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_serial_number_d4 = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_vehicle_name_d4 = new quaviVia.DevExpressEx.GridColumnEx();
            this.btnSearch_D4 = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_ShowAssigned_D4 = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_SearchSerial_D4 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupD4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_previous_status_d4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_previous_status_d4 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSource_Vehicle = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPage_Devices_X1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlX1)).BeginInit();
            this.layoutControlX1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_x1_current_status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_x1_current_serial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_x1_new_serial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_X1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_X1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_X1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_X1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowAssigned_X1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SearchSerial_X1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupX1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_previous_status_x1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_previous_status_x1)).BeginInit();
            this.xtraTabPage_Devices_D4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlD4)).BeginInit();
            this.layoutControlD4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_d4_current_status.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_d4_current_serial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_d4_new_serial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_D4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_D4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_D4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_D4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowAssigned_D4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SearchSerial_D4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupD4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_previous_status_d4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_previous_status_d4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Vehicle)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 550);
            this.panelBottom.Size = new System.Drawing.Size(800, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(800, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.textEdit_bind_vehicle_name);
            this.layoutControlMain.Controls.Add(this.btnAssign);
            this.layoutControlMain.Controls.Add(this.xtraTabControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(800, 520);
            this.layoutControlMain.TabIndex = 3;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // textEdit_bind_vehicle_name
            // 
            this.textEdit_bind_vehicle_name.Location = new System.Drawing.Point(87, 7);
            this.textEdit_bind_vehicle_name.Name = "textEdit_bind_vehicle_name";
            this.textEdit_bind_vehicle_name.Properties.ReadOnly = true;
            this.textEdit_bind_vehicle_name.Size = new System.Drawing.Size(166, 20);
            this.textEdit_bind_vehicle_name.StyleController = this.layoutControlMain;
            this.textEdit_bind_vehicle_name.TabIndex = 4;
            // 
            // btnAssign
            // 
            this.btnAssign.Location = new System.Drawing.Point(7, 491);
            this.btnAssign.Name = "btnAssign";
            this.btnAssign.Size = new System.Drawing.Size(146, 22);
            this.btnAssign.StyleController = this.layoutControlMain;
            this.btnAssign.TabIndex = 4;
            this.btnAssign.Text = "Assign";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Location = new System.Drawing.Point(7, 31);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPage_Devices_X1;
            this.xtraTabControl.Size = new System.Drawing.Size(786, 456);
            this.xtraTabControl.TabIndex = 4;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Devices_X1,
            this.xtraTabPage_Devices_D4});
            // 
            // xtraTabPage_Devices_X1
            // 
            this.xtraTabPage_Devices_X1.Controls.Add(this.layoutControlX1);
            this.xtraTabPage_Devices_X1.Name = "xtraTabPage_Devices_X1";
            this.xtraTabPage_Devices_X1.Size = new System.Drawing.Size(780, 428);
            this.xtraTabPage_Devices_X1.Text = "X Devices";
            // 
            // layoutControlX1
            // 
            this.layoutControlX1.Controls.Add(this.lookUpEdit_bind_x1_current_status);
            this.layoutControlX1.Controls.Add(this.textEdit_bind_x1_current_serial);
            this.layoutControlX1.Controls.Add(this.textEdit_bind_x1_new_serial);
            this.layoutControlX1.Controls.Add(this.gridControl_X1);
            this.layoutControlX1.Controls.Add(this.btnSearch_X1);
            this.layoutControlX1.Controls.Add(this.checkEdit_ShowAssigned_X1);
            this.layoutControlX1.Controls.Add(this.textEdit_SearchSerial_X1);
            this.layoutControlX1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlX1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlX1.Name = "layoutControlX1";
            this.layoutControlX1.Root = this.layoutControlGroupX1;
            this.layoutControlX1.Size = new System.Drawing.Size(780, 428);
            this.layoutControlX1.TabIndex = 0;
            this.layoutControlX1.Text = "layoutControl1";
            // 
            // lookUpEdit_bind_x1_current_status
            // 
            this.lookUpEdit_bind_x1_current_status.Location = new System.Drawing.Point(327, 401);
            this.lookUpEdit_bind_x1_current_status.Name = "lookUpEdit_bind_x1_current_status";
            this.lookUpEdit_bind_x1_current_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_x1_current_status.Properties.NullText = "";
            this.lookUpEdit_bind_x1_current_status.Size = new System.Drawing.Size(126, 20);
            this.lookUpEdit_bind_x1_current_status.StyleController = this.layoutControlX1;
            this.lookUpEdit_bind_x1_current_status.TabIndex = 11;
            // 
            // textEdit_bind_x1_current_serial
            // 
            this.textEdit_bind_x1_current_serial.Location = new System.Drawing.Point(85, 401);
            this.textEdit_bind_x1_current_serial.Name = "textEdit_bind_x1_current_serial";
            this.textEdit_bind_x1_current_serial.Properties.ReadOnly = true;
            this.textEdit_bind_x1_current_serial.Size = new System.Drawing.Size(168, 20);
            this.textEdit_bind_x1_current_serial.StyleController = this.layoutControlX1;
            this.textEdit_bind_x1_current_serial.TabIndex = 6;
            // 
            // textEdit_bind_x1_new_serial
            // 
            this.textEdit_bind_x1_new_serial.Location = new System.Drawing.Point(85, 377);
            this.textEdit_bind_x1_new_serial.Name = "textEdit_bind_x1_new_serial";
            this.textEdit_bind_x1_new_serial.Properties.ReadOnly = true;
            this.textEdit_bind_x1_new_serial.Size = new System.Drawing.Size(168, 20);
            this.textEdit_bind_x1_new_serial.StyleController = this.layoutControlX1;
            this.textEdit_bind_x1_new_serial.TabIndex = 7;
            // 
            // gridControl_X1
            // 
            this.gridControl_X1.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl_X1.DataSource = this.bindingSource_X1;
            this.gridControl_X1.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl_X1.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl_X1.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl_X1.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl_X1.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl_X1.Location = new System.Drawing.Point(7, 33);
            this.gridControl_X1.MainView = this.gridView_X1;
            this.gridControl_X1.Name = "gridControl_X1";
            this.gridControl_X1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit_X1});
            this.gridControl_X1.Size = new System.Drawing.Size(766, 340);
            this.gridControl_X1.TabIndex = 11;
            this.gridControl_X1.UseEmbeddedNavigator = true;
            this.gridControl_X1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_X1});
            // 
            // bindingSource_X1
            // 
            this.bindingSource_X1.DataMember = "Devices_X1";
            this.bindingSource_X1.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "FleetVehiclesAssignation";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView_X1
            // 
            this.gridView_X1.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView_X1.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView_X1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_X1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_X1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_X1.Appearance.SelectedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView_X1.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView_X1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_X1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_X1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView_X1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_selection,
            this.col_serial_number,
            this.col_device_type,
            this.col_gforce_value,
            this.col_firmware_version,
            this.col_gsm_module,
            this.col_vehicle_name});
            this.gridView_X1.GridControl = this.gridControl_X1;
            this.gridView_X1.Name = "gridView_X1";
            this.gridView_X1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_X1.OptionsCustomization.AllowGroup = false;
            this.gridView_X1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_X1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_X1.OptionsView.ColumnAutoWidth = false;
            this.gridView_X1.OptionsView.ShowGroupPanel = false;
            this.gridView_X1.SelectionActivated = false;
            // 
            // col_selection
            // 
            this.col_selection.AppearanceHeader.Options.UseTextOptions = true;
            this.col_selection.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_selection.Caption = "Select";
            this.col_selection.ColumnEdit = this.repositoryItemCheckEdit_X1;
            this.col_selection.FieldName = "selection";
            this.col_selection.Name = "col_selection";
            this.col_selection.Visible = true;
            this.col_selection.VisibleIndex = 0;
            this.col_selection.Width = 60;
            // 
            // repositoryItemCheckEdit_X1
            // 
            this.repositoryItemCheckEdit_X1.AutoHeight = false;
            this.repositoryItemCheckEdit_X1.Caption = "Check";
            this.repositoryItemCheckEdit_X1.Name = "repositoryItemCheckEdit_X1";
            // 
            // col_serial_number
            // 
            this.col_serial_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_serial_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_serial_number.Caption = "Serial number";
            this.col_serial_number.FieldName = "serial_number";
            this.col_serial_number.Name = "col_serial_number";
            this.col_serial_number.OptionsColumn.AllowEdit = false;
            this.col_serial_number.Visible = true;
            this.col_serial_number.VisibleIndex = 1;
            this.col_serial_number.Width = 150;
            // 
            // col_device_type
            // 
            this.col_device_type.AppearanceCell.Options.UseTextOptions = true;
            this.col_device_type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device_type.AppearanceHeader.Options.UseTextOptions = true;
            this.col_device_type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device_type.Caption = "Type";
            this.col_device_type.FieldName = "device_type_str";
            this.col_device_type.Name = "col_device_type";
            this.col_device_type.OptionsColumn.AllowShowHide = false;
            this.col_device_type.Visible = true;
            this.col_device_type.VisibleIndex = 2;
            // 
            // col_gforce_value
            // 
            this.col_gforce_value.AppearanceHeader.Options.UseTextOptions = true;
            this.col_gforce_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_gforce_value.Caption = "G-Force value";
            this.col_gforce_value.DisplayFormat.FormatString = "n2";
            this.col_gforce_value.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_gforce_value.FieldName = "gforce_value";
            this.col_gforce_value.Name = "col_gforce_value";
            this.col_gforce_value.OptionsColumn.AllowEdit = false;
            this.col_gforce_value.Visible = true;
            this.col_gforce_value.VisibleIndex = 3;
            this.col_gforce_value.Width = 90;
            // 
            // col_firmware_version
            // 
            this.col_firmware_version.AppearanceHeader.Options.UseTextOptions = true;
            this.col_firmware_version.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_firmware_version.Caption = "Firmware";
            this.col_firmware_version.DisplayFormat.FormatString = "n1";
            this.col_firmware_version.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_firmware_version.FieldName = "firmware_version";
            this.col_firmware_version.Name = "col_firmware_version";
            this.col_firmware_version.OptionsColumn.AllowEdit = false;
            this.col_firmware_version.Visible = true;
            this.col_firmware_version.VisibleIndex = 4;
            this.col_firmware_version.Width = 90;
            // 
            // col_gsm_module
            // 
            this.col_gsm_module.AppearanceCell.Options.UseTextOptions = true;
            this.col_gsm_module.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_gsm_module.AppearanceHeader.Options.UseTextOptions = true;
            this.col_gsm_module.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_gsm_module.Caption = "GSM Module";
            this.col_gsm_module.FieldName = "gsm_enabled_str";
            this.col_gsm_module.Name = "col_gsm_module";
            this.col_gsm_module.OptionsColumn.AllowShowHide = false;
            this.col_gsm_module.Visible = true;
            this.col_gsm_module.VisibleIndex = 5;
            // 
            // col_vehicle_name
            // 
            this.col_vehicle_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_vehicle_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_vehicle_name.Caption = "Vehicle";
            this.col_vehicle_name.FieldName = "vehicle_name";
            this.col_vehicle_name.Name = "col_vehicle_name";
            this.col_vehicle_name.OptionsColumn.AllowEdit = false;
            this.col_vehicle_name.Visible = true;
            this.col_vehicle_name.VisibleIndex = 6;
            this.col_vehicle_name.Width = 150;
            // 
            // btnSearch_X1
            // 
            this.btnSearch_X1.Location = new System.Drawing.Point(393, 7);
            this.btnSearch_X1.Name = "btnSearch_X1";
            this.btnSearch_X1.Size = new System.Drawing.Size(146, 22);
            this.btnSearch_X1.StyleController = this.layoutControlX1;
            this.btnSearch_X1.TabIndex = 10;
            this.btnSearch_X1.Text = "Search";
            // 
            // checkEdit_ShowAssigned_X1
            // 
            this.checkEdit_ShowAssigned_X1.AutoSizeInLayoutControl = true;
            this.checkEdit_ShowAssigned_X1.Location = new System.Drawing.Point(257, 7);
            this.checkEdit_ShowAssigned_X1.Name = "checkEdit_ShowAssigned_X1";
            this.checkEdit_ShowAssigned_X1.Properties.Caption = "Show assigned devices";
            this.checkEdit_ShowAssigned_X1.Size = new System.Drawing.Size(132, 19);
            this.checkEdit_ShowAssigned_X1.StyleController = this.layoutControlX1;
            this.checkEdit_ShowAssigned_X1.TabIndex = 9;
            // 
            // textEdit_SearchSerial_X1
            // 
            this.textEdit_SearchSerial_X1.Location = new System.Drawing.Point(85, 7);
            this.textEdit_SearchSerial_X1.Name = "textEdit_SearchSerial_X1";
            this.textEdit_SearchSerial_X1.Size = new System.Drawing.Size(168, 20);
            this.textEdit_SearchSerial_X1.StyleController = this.layoutControlX1;
            this.textEdit_SearchSerial_X1.TabIndex = 8;
            // 
            // layoutControlGroupX1
            // 
            this.layoutControlGroupX1.CustomizationFormText = "layoutControlGroupX1";
            this.layoutControlGroupX1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupX1.GroupBordersVisible = false;
            this.layoutControlGroupX1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem_previous_status_x1,
            this.emptySpaceItem_previous_status_x1});
            this.layoutControlGroupX1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupX1.Name = "layoutControlGroupX1";
            this.layoutControlGroupX1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupX1.Size = new System.Drawing.Size(780, 428);
            this.layoutControlGroupX1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_SearchSerial_X1;
            this.layoutControlItem2.CustomizationFormText = "Search device";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Search device";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkEdit_ShowAssigned_X1;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(250, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(136, 26);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnSearch_X1;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(386, 0);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(384, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.gridControl_X1;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(770, 344);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit_bind_x1_new_serial;
            this.layoutControlItem6.CustomizationFormText = "New device";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 370);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(770, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "New device";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit_bind_x1_current_serial;
            this.layoutControlItem7.CustomizationFormText = "Previous device";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 394);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Previous device";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem_previous_status_x1
            // 
            this.layoutControlItem_previous_status_x1.Control = this.lookUpEdit_bind_x1_current_status;
            this.layoutControlItem_previous_status_x1.CustomizationFormText = "Device status";
            this.layoutControlItem_previous_status_x1.Location = new System.Drawing.Point(250, 394);
            this.layoutControlItem_previous_status_x1.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutControlItem_previous_status_x1.MinSize = new System.Drawing.Size(200, 24);
            this.layoutControlItem_previous_status_x1.Name = "layoutControlItem_previous_status_x1";
            this.layoutControlItem_previous_status_x1.Size = new System.Drawing.Size(200, 24);
            this.layoutControlItem_previous_status_x1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_previous_status_x1.Text = "Device status";
            this.layoutControlItem_previous_status_x1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_previous_status_x1.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem_previous_status_x1.TextToControlDistance = 5;
            // 
            // emptySpaceItem_previous_status_x1
            // 
            this.emptySpaceItem_previous_status_x1.AllowHotTrack = false;
            this.emptySpaceItem_previous_status_x1.CustomizationFormText = "(without vehicle)";
            this.emptySpaceItem_previous_status_x1.Location = new System.Drawing.Point(450, 394);
            this.emptySpaceItem_previous_status_x1.Name = "emptySpaceItem_previous_status_x1";
            this.emptySpaceItem_previous_status_x1.Size = new System.Drawing.Size(320, 24);
            this.emptySpaceItem_previous_status_x1.Text = "(without vehicle)";
            this.emptySpaceItem_previous_status_x1.TextSize = new System.Drawing.Size(75, 0);
            this.emptySpaceItem_previous_status_x1.TextVisible = true;
            // 
            // xtraTabPage_Devices_D4
            // 
            this.xtraTabPage_Devices_D4.Controls.Add(this.layoutControlD4);
            this.xtraTabPage_Devices_D4.Name = "xtraTabPage_Devices_D4";
            this.xtraTabPage_Devices_D4.Size = new System.Drawing.Size(780, 428);
            this.xtraTabPage_Devices_D4.Text = "D4 Devices";
            // 
            // layoutControlD4
            // 
            this.layoutControlD4.Controls.Add(this.lookUpEdit_bind_d4_current_status);
            this.layoutControlD4.Controls.Add(this.textEdit_bind_d4_current_serial);
            this.layoutControlD4.Controls.Add(this.textEdit_bind_d4_new_serial);
            this.layoutControlD4.Controls.Add(this.gridControl_D4);
            this.layoutControlD4.Controls.Add(this.btnSearch_D4);
            this.layoutControlD4.Controls.Add(this.checkEdit_ShowAssigned_D4);
            this.layoutControlD4.Controls.Add(this.textEdit_SearchSerial_D4);
            this.layoutControlD4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlD4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlD4.Name = "layoutControlD4";
            this.layoutControlD4.Root = this.layoutControlGroupD4;
            this.layoutControlD4.Size = new System.Drawing.Size(780, 428);
            this.layoutControlD4.TabIndex = 0;
            this.layoutControlD4.Text = "layoutControl1";
            // 
            // lookUpEdit_bind_d4_current_status
            // 
            this.lookUpEdit_bind_d4_current_status.Location = new System.Drawing.Point(327, 401);
            this.lookUpEdit_bind_d4_current_status.Name = "lookUpEdit_bind_d4_current_status";
            this.lookUpEdit_bind_d4_current_status.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_d4_current_status.Properties.NullText = "";
            this.lookUpEdit_bind_d4_current_status.Size = new System.Drawing.Size(126, 20);
            this.lookUpEdit_bind_d4_current_status.StyleController = this.layoutControlD4;
            this.lookUpEdit_bind_d4_current_status.TabIndex = 14;
            // 
            // textEdit_bind_d4_current_serial
            // 
            this.textEdit_bind_d4_current_serial.Location = new System.Drawing.Point(85, 401);
            this.textEdit_bind_d4_current_serial.Name = "textEdit_bind_d4_current_serial";
            this.textEdit_bind_d4_current_serial.Properties.ReadOnly = true;
            this.textEdit_bind_d4_current_serial.Size = new System.Drawing.Size(168, 20);
            this.textEdit_bind_d4_current_serial.StyleController = this.layoutControlD4;
            this.textEdit_bind_d4_current_serial.TabIndex = 12;
            // 
            // textEdit_bind_d4_new_serial
            // 
            this.textEdit_bind_d4_new_serial.Location = new System.Drawing.Point(85, 377);
            this.textEdit_bind_d4_new_serial.Name = "textEdit_bind_d4_new_serial";
            this.textEdit_bind_d4_new_serial.Properties.ReadOnly = true;
            this.textEdit_bind_d4_new_serial.Size = new System.Drawing.Size(168, 20);
            this.textEdit_bind_d4_new_serial.StyleController = this.layoutControlD4;
            this.textEdit_bind_d4_new_serial.TabIndex = 13;
            // 
            // gridControl_D4
            // 
            this.gridControl_D4.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl_D4.DataSource = this.bindingSource_D4;
            this.gridControl_D4.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl_D4.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl_D4.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl_D4.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl_D4.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl_D4.Location = new System.Drawing.Point(7, 33);
            this.gridControl_D4.MainView = this.gridView_D4;
            this.gridControl_D4.Name = "gridControl_D4";
            this.gridControl_D4.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit_D4});
            this.gridControl_D4.Size = new System.Drawing.Size(766, 340);
            this.gridControl_D4.TabIndex = 12;
            this.gridControl_D4.UseEmbeddedNavigator = true;
            this.gridControl_D4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_D4});
            // 
            // bindingSource_D4
            // 
            this.bindingSource_D4.DataMember = "Devices_D4";
            this.bindingSource_D4.DataSource = this.dataSet;
            // 
            // gridView_D4
            // 
            this.gridView_D4.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView_D4.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView_D4.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_D4.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_D4.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_D4.Appearance.SelectedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView_D4.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView_D4.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_D4.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_D4.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView_D4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_selection_d4,
            this.col_serial_number_d4,
            this.col_vehicle_name_d4});
            this.gridView_D4.GridControl = this.gridControl_D4;
            this.gridView_D4.Name = "gridView_D4";
            this.gridView_D4.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_D4.OptionsCustomization.AllowGroup = false;
            this.gridView_D4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_D4.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_D4.OptionsView.ColumnAutoWidth = false;
            this.gridView_D4.OptionsView.ShowGroupPanel = false;
            this.gridView_D4.SelectionActivated = false;
            // 
            // col_selection_d4
            // 
            this.col_selection_d4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_selection_d4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_selection_d4.Caption = "Select";
            this.col_selection_d4.ColumnEdit = this.repositoryItemCheckEdit_D4;
            this.col_selection_d4.FieldName = "selection";
            this.col_selection_d4.Name = "col_selection_d4";
            this.col_selection_d4.Visible = true;
            this.col_selection_d4.VisibleIndex = 0;
            this.col_selection_d4.Width = 60;
            // 
            // repositoryItemCheckEdit_D4
            // 
            this.repositoryItemCheckEdit_D4.AutoHeight = false;
            this.repositoryItemCheckEdit_D4.Caption = "Check";
            this.repositoryItemCheckEdit_D4.Name = "repositoryItemCheckEdit_D4";
            // 
            // col_serial_number_d4
            // 
            this.col_serial_number_d4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_serial_number_d4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_serial_number_d4.Caption = "Serial number";
            this.col_serial_number_d4.FieldName = "serial_number";
            this.col_serial_number_d4.Name = "col_serial_number_d4";
            this.col_serial_number_d4.OptionsColumn.AllowEdit = false;
            this.col_serial_number_d4.Visible = true;
            this.col_serial_number_d4.VisibleIndex = 1;
            this.col_serial_number_d4.Width = 150;
            // 
            // col_vehicle_name_d4
            // 
            this.col_vehicle_name_d4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_vehicle_name_d4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_vehicle_name_d4.Caption = "Vehicle";
            this.col_vehicle_name_d4.FieldName = "vehicle_name";
            this.col_vehicle_name_d4.Name = "col_vehicle_name_d4";
            this.col_vehicle_name_d4.OptionsColumn.AllowEdit = false;
            this.col_vehicle_name_d4.Visible = true;
            this.col_vehicle_name_d4.VisibleIndex = 2;
            this.col_vehicle_name_d4.Width = 150;
            // 
            // btnSearch_D4
            // 
            this.btnSearch_D4.Location = new System.Drawing.Point(393, 7);
            this.btnSearch_D4.Name = "btnSearch_D4";
            this.btnSearch_D4.Size = new System.Drawing.Size(146, 22);
            this.btnSearch_D4.StyleController = this.layoutControlD4;
            this.btnSearch_D4.TabIndex = 11;
            this.btnSearch_D4.Text = "Search";
            // 
            // checkEdit_ShowAssigned_D4
            // 
            this.checkEdit_ShowAssigned_D4.AutoSizeInLayoutControl = true;
            this.checkEdit_ShowAssigned_D4.Location = new System.Drawing.Point(257, 7);
            this.checkEdit_ShowAssigned_D4.Name = "checkEdit_ShowAssigned_D4";
            this.checkEdit_ShowAssigned_D4.Properties.Caption = "Show assigned devices";
            this.checkEdit_ShowAssigned_D4.Size = new System.Drawing.Size(132, 19);
            this.checkEdit_ShowAssigned_D4.StyleController = this.layoutControlD4;
            this.checkEdit_ShowAssigned_D4.TabIndex = 10;
            // 
            // textEdit_SearchSerial_D4
            // 
            this.textEdit_SearchSerial_D4.Location = new System.Drawing.Point(85, 7);
            this.textEdit_SearchSerial_D4.Name = "textEdit_SearchSerial_D4";
            this.textEdit_SearchSerial_D4.Size = new System.Drawing.Size(168, 20);
            this.textEdit_SearchSerial_D4.StyleController = this.layoutControlD4;
            this.textEdit_SearchSerial_D4.TabIndex = 6;
            // 
            // layoutControlGroupD4
            // 
            this.layoutControlGroupD4.CustomizationFormText = "layoutControlGroupD4";
            this.layoutControlGroupD4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupD4.GroupBordersVisible = false;
            this.layoutControlGroupD4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem_previous_status_d4,
            this.emptySpaceItem_previous_status_d4});
            this.layoutControlGroupD4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupD4.Name = "layoutControlGroupD4";
            this.layoutControlGroupD4.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupD4.Size = new System.Drawing.Size(780, 428);
            this.layoutControlGroupD4.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEdit_SearchSerial_D4;
            this.layoutControlItem8.CustomizationFormText = "Search device";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(250, 26);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Search device";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.checkEdit_ShowAssigned_D4;
            this.layoutControlItem9.CustomizationFormText = "layoutControlItem9";
            this.layoutControlItem9.Location = new System.Drawing.Point(250, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(136, 26);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem9.TextVisible = false;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnSearch_D4;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(386, 0);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(384, 26);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.gridControl_D4;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(770, 344);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.textEdit_bind_d4_new_serial;
            this.layoutControlItem12.CustomizationFormText = "New device";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 370);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(770, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "New device";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEdit_bind_d4_current_serial;
            this.layoutControlItem13.CustomizationFormText = "Previous device";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 394);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Previous device";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(75, 13);
            // 
            // layoutControlItem_previous_status_d4
            // 
            this.layoutControlItem_previous_status_d4.Control = this.lookUpEdit_bind_d4_current_status;
            this.layoutControlItem_previous_status_d4.CustomizationFormText = "Device status";
            this.layoutControlItem_previous_status_d4.Location = new System.Drawing.Point(250, 394);
            this.layoutControlItem_previous_status_d4.MaxSize = new System.Drawing.Size(200, 24);
            this.layoutControlItem_previous_status_d4.MinSize = new System.Drawing.Size(200, 24);
            this.layoutControlItem_previous_status_d4.Name = "layoutControlItem_previous_status_d4";
            this.layoutControlItem_previous_status_d4.Size = new System.Drawing.Size(200, 24);
            this.layoutControlItem_previous_status_d4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_previous_status_d4.Text = "Device status";
            this.layoutControlItem_previous_status_d4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_previous_status_d4.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem_previous_status_d4.TextToControlDistance = 5;
            // 
            // emptySpaceItem_previous_status_d4
            // 
            this.emptySpaceItem_previous_status_d4.AllowHotTrack = false;
            this.emptySpaceItem_previous_status_d4.CustomizationFormText = "(without vehicle)";
            this.emptySpaceItem_previous_status_d4.Location = new System.Drawing.Point(450, 394);
            this.emptySpaceItem_previous_status_d4.Name = "emptySpaceItem_previous_status_d4";
            this.emptySpaceItem_previous_status_d4.Size = new System.Drawing.Size(320, 24);
            this.emptySpaceItem_previous_status_d4.Text = "(without vehicle)";
            this.emptySpaceItem_previous_status_d4.TextSize = new System.Drawing.Size(75, 0);
            this.emptySpaceItem_previous_status_d4.TextVisible = true;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem14,
            this.layoutControlItem15});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(800, 520);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(790, 460);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.btnAssign;
            this.layoutControlItem14.CustomizationFormText = "layoutControlItem14";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 484);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(790, 26);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem14.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.textEdit_bind_vehicle_name;
            this.layoutControlItem15.CustomizationFormText = "Selected vehicle";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(790, 24);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "Selected vehicle";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(77, 13);
            // 
            // bindingSource_Vehicle
            // 
            this.bindingSource_Vehicle.DataMember = "Vehicle";
            this.bindingSource_Vehicle.DataSource = this.dataSet;
            // 
            // UCVehicleDevices
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCVehicleDevices";
            this.Size = new System.Drawing.Size(800, 600);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_vehicle_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPage_Devices_X1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlX1)).EndInit();
            this.layoutControlX1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_x1_current_status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_x1_current_serial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_x1_new_serial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_X1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_X1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_X1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_X1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowAssigned_X1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SearchSerial_X1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupX1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_previous_status_x1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_previous_status_x1)).EndInit();
            this.xtraTabPage_Devices_D4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlD4)).EndInit();
            this.layoutControlD4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_d4_current_status.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_d4_current_serial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_d4_new_serial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_D4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_D4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_D4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_D4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ShowAssigned_D4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_SearchSerial_D4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupD4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_previous_status_d4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_previous_status_d4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Vehicle)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Devices_X1;
        private DevExpress.XtraLayout.LayoutControl layoutControlX1;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_x1_current_status;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_current_serial;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_x1_new_serial;
        private quaviVia.DevExpressEx.GridControlEx gridControl_X1;
        private quaviVia.DevExpressEx.GridViewEx gridView_X1;
        private DevExpress.XtraEditors.SimpleButton btnSearch_X1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowAssigned_X1;
        private DevExpress.XtraEditors.TextEdit textEdit_SearchSerial_X1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupX1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_previous_status_x1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_previous_status_x1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Devices_D4;
        private DevExpress.XtraLayout.LayoutControl layoutControlD4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupD4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private quaviVia.DevExpressEx.GridControlEx gridControl_D4;
        private quaviVia.DevExpressEx.GridViewEx gridView_D4;
        private DevExpress.XtraEditors.SimpleButton btnSearch_D4;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ShowAssigned_D4;
        private DevExpress.XtraEditors.TextEdit textEdit_SearchSerial_D4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_d4_current_status;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_d4_current_serial;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_d4_new_serial;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_previous_status_d4;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_previous_status_d4;
        private telbeZo.DataSets.FleetVehiclesAssignation dataSet;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource_X1;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource_D4;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource_Vehicle;
        private DevExpress.XtraEditors.SimpleButton btnAssign;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private quaviVia.DevExpressEx.GridColumnEx col_selection;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_X1;
        private quaviVia.DevExpressEx.GridColumnEx col_serial_number;
        private quaviVia.DevExpressEx.GridColumnEx col_gforce_value;
        private quaviVia.DevExpressEx.GridColumnEx col_firmware_version;
        private quaviVia.DevExpressEx.GridColumnEx col_vehicle_name;
        private quaviVia.DevExpressEx.GridColumnEx col_selection_d4;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_D4;
        private quaviVia.DevExpressEx.GridColumnEx col_serial_number_d4;
        private quaviVia.DevExpressEx.GridColumnEx col_vehicle_name_d4;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_vehicle_name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private quaviVia.DevExpressEx.GridColumnEx col_device_type;
        private quaviVia.DevExpressEx.GridColumnEx col_gsm_module;
    }
}
