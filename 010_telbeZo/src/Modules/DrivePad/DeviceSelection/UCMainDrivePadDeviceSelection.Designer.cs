namespace telbeZo.Modules.DrivePad.DeviceSelection
{
    partial class UCMainDrivePadDeviceSelection
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl = new quaviVia.DevExpressEx.GridControlEx();
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.dataSet = new telbeZo.DataSets.DrivePad();
            this.gridView = new quaviVia.DevExpressEx.GridViewEx();
            this.col_selection = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemCheckEdit_Select = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_vehicle_name = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_device = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_device_type = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_firmware = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_location_name = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_department_name = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_can_select = new quaviVia.DevExpressEx.GridColumnEx();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Size = new System.Drawing.Size(1220, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1220, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.gridControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1220, 452);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.Location = new System.Drawing.Point(2, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit_Select});
            this.gridControl.Size = new System.Drawing.Size(1216, 448);
            this.gridControl.TabIndex = 4;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "DeviceSelection";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "DrivePad";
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
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_selection,
            this.col_vehicle_name,
            this.col_device,
            this.col_device_type,
            this.col_firmware,
            this.col_location_name,
            this.col_department_name,
            this.col_can_select});
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "location_name", null, "({0} devices)")});
            this.gridView.Name = "gridView";
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 30;
            this.gridView.SelectionActivated = false;
            // 
            // col_selection
            // 
            this.col_selection.AppearanceHeader.Options.UseTextOptions = true;
            this.col_selection.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_selection.Caption = "Select";
            this.col_selection.ColumnEdit = this.repositoryItemCheckEdit_Select;
            this.col_selection.FieldName = "selected";
            this.col_selection.Name = "col_selection";
            this.col_selection.OptionsColumn.AllowShowHide = false;
            this.col_selection.Visible = true;
            this.col_selection.VisibleIndex = 0;
            // 
            // repositoryItemCheckEdit_Select
            // 
            this.repositoryItemCheckEdit_Select.AutoHeight = false;
            this.repositoryItemCheckEdit_Select.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
            this.repositoryItemCheckEdit_Select.Name = "repositoryItemCheckEdit_Select";
            // 
            // col_vehicle_name
            // 
            this.col_vehicle_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_vehicle_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_vehicle_name.Caption = "Vehicle";
            this.col_vehicle_name.FieldName = "vehicle_name";
            this.col_vehicle_name.Name = "col_vehicle_name";
            this.col_vehicle_name.OptionsColumn.AllowEdit = false;
            this.col_vehicle_name.OptionsColumn.AllowShowHide = false;
            this.col_vehicle_name.Visible = true;
            this.col_vehicle_name.VisibleIndex = 1;
            this.col_vehicle_name.Width = 200;
            // 
            // col_device
            // 
            this.col_device.AppearanceHeader.Options.UseTextOptions = true;
            this.col_device.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device.Caption = "Device";
            this.col_device.FieldName = "serial_number";
            this.col_device.Name = "col_device";
            this.col_device.OptionsColumn.AllowEdit = false;
            this.col_device.OptionsColumn.AllowShowHide = false;
            this.col_device.Visible = true;
            this.col_device.VisibleIndex = 2;
            this.col_device.Width = 130;
            // 
            // col_device_type
            // 
            this.col_device_type.AppearanceCell.Options.UseTextOptions = true;
            this.col_device_type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device_type.AppearanceHeader.Options.UseTextOptions = true;
            this.col_device_type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device_type.Caption = "Device type";
            this.col_device_type.FieldName = "col_device_type";
            this.col_device_type.Name = "col_device_type";
            this.col_device_type.OptionsColumn.AllowEdit = false;
            this.col_device_type.OptionsColumn.AllowShowHide = false;
            this.col_device_type.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_device_type.Visible = true;
            this.col_device_type.VisibleIndex = 3;
            this.col_device_type.Width = 100;
            // 
            // col_firmware
            // 
            this.col_firmware.AppearanceHeader.Options.UseTextOptions = true;
            this.col_firmware.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_firmware.Caption = "Firmware";
            this.col_firmware.DisplayFormat.FormatString = "n1";
            this.col_firmware.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_firmware.FieldName = "firmware_version";
            this.col_firmware.Name = "col_firmware";
            this.col_firmware.OptionsColumn.AllowEdit = false;
            this.col_firmware.OptionsColumn.AllowShowHide = false;
            this.col_firmware.Visible = true;
            this.col_firmware.VisibleIndex = 4;
            this.col_firmware.Width = 100;
            // 
            // col_location_name
            // 
            this.col_location_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_location_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_location_name.Caption = "Location";
            this.col_location_name.FieldName = "location_name";
            this.col_location_name.Name = "col_location_name";
            this.col_location_name.OptionsColumn.AllowEdit = false;
            this.col_location_name.OptionsColumn.AllowShowHide = false;
            this.col_location_name.Visible = true;
            this.col_location_name.VisibleIndex = 5;
            this.col_location_name.Width = 200;
            // 
            // col_department_name
            // 
            this.col_department_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_department_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_department_name.Caption = "Department";
            this.col_department_name.FieldName = "department_name";
            this.col_department_name.Name = "col_department_name";
            this.col_department_name.OptionsColumn.AllowEdit = false;
            this.col_department_name.OptionsColumn.AllowShowHide = false;
            this.col_department_name.Visible = true;
            this.col_department_name.VisibleIndex = 6;
            this.col_department_name.Width = 150;
            // 
            // col_can_select
            // 
            this.col_can_select.AppearanceCell.Options.UseTextOptions = true;
            this.col_can_select.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_can_select.AppearanceHeader.Options.UseTextOptions = true;
            this.col_can_select.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_can_select.Caption = "Allow selection";
            this.col_can_select.FieldName = "col_can_select";
            this.col_can_select.Name = "col_can_select";
            this.col_can_select.OptionsColumn.AllowEdit = false;
            this.col_can_select.OptionsColumn.AllowShowHide = false;
            this.col_can_select.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_can_select.Visible = true;
            this.col_can_select.VisibleIndex = 7;
            this.col_can_select.Width = 170;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1220, 452);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1220, 452);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // UCMainDrivePadDeviceSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainDrivePadDeviceSelection";
            this.Size = new System.Drawing.Size(1220, 532);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Select)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DataSets.DrivePad dataSet;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private quaviVia.DevExpressEx.GridControlEx gridControl;
        private quaviVia.DevExpressEx.GridViewEx gridView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private quaviVia.DevExpressEx.GridColumnEx col_selection;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_Select;
        private quaviVia.DevExpressEx.GridColumnEx col_vehicle_name;
        private quaviVia.DevExpressEx.GridColumnEx col_device;
        private quaviVia.DevExpressEx.GridColumnEx col_device_type;
        private quaviVia.DevExpressEx.GridColumnEx col_firmware;
        private quaviVia.DevExpressEx.GridColumnEx col_location_name; 
        private quaviVia.DevExpressEx.GridColumnEx col_department_name;
        private quaviVia.DevExpressEx.GridColumnEx col_can_select;
    }
}
