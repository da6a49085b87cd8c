namespace telbeZo.Modules.Settings.Brivedor.DeviceSettings
{
    partial class UCBrivedorDeviceSettings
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
            this.dataSet = new telbeZo.DataSets.Brivedor();
            this.bindingSource_X1 = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.bindingSource_D4 = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.comboBoxEdit_X1 = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btnSearch_D4 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Search_D4 = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch_X1 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_Search_X1 = new DevExpress.XtraEditors.TextEdit();
            this.btnShowHide_D4 = new DevExpress.XtraEditors.SimpleButton();
            this.btnShowHide_X1 = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl_D4 = new quaviVia.DevExpressEx.GridControlEx();
            this.gridView_D4 = new quaviVia.DevExpressEx.GridViewEx();
            this.col_serial_number_d4 = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_vehicle_name_d4 = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_location_name_d4 = new quaviVia.DevExpressEx.GridColumnEx();
            this.gridControl_X1 = new quaviVia.DevExpressEx.GridControlEx();
            this.gridView_X1 = new quaviVia.DevExpressEx.GridViewEx();
            this.col_transfer_status_x1 = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemPictureEdit_Log_X1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.col_sd_card_status_X1 = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemPictureEdit_BadFilesLog_X1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.col_last_log_x1 = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemHyperLinkEdit_LastLog_X1 = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.col_serial_number_x1 = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_vehicle_name_x1 = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_location_name_X1 = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_firmware_version_x1 = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_gforce_value_x1 = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_ip_x1 = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_global_ip_x1 = new quaviVia.DevExpressEx.GridColumnEx();
            this.btnSave_D4 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_D4 = new DevExpress.XtraEditors.TextEdit();
            this.btnSave_X1 = new DevExpress.XtraEditors.SimpleButton();
            this.textEdit_X1 = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Grid_X1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Grid_D4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.col_kernel_version = new quaviVia.DevExpressEx.GridColumnEx();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_X1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_D4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_X1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search_D4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search_X1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_D4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_D4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_X1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_X1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Log_X1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_BadFilesLog_X1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_LastLog_X1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_D4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_X1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Grid_X1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Grid_D4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "Brivedor";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSource_X1
            // 
            this.bindingSource_X1.DataMember = "X1";
            this.bindingSource_X1.DataSource = this.dataSet;
            // 
            // bindingSource_D4
            // 
            this.bindingSource_D4.DataMember = "D4";
            this.bindingSource_D4.DataSource = this.dataSet;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.comboBoxEdit_X1);
            this.layoutControlMain.Controls.Add(this.btnSearch_D4);
            this.layoutControlMain.Controls.Add(this.textEdit_Search_D4);
            this.layoutControlMain.Controls.Add(this.btnSearch_X1);
            this.layoutControlMain.Controls.Add(this.textEdit_Search_X1);
            this.layoutControlMain.Controls.Add(this.btnShowHide_D4);
            this.layoutControlMain.Controls.Add(this.btnShowHide_X1);
            this.layoutControlMain.Controls.Add(this.gridControl_D4);
            this.layoutControlMain.Controls.Add(this.gridControl_X1);
            this.layoutControlMain.Controls.Add(this.btnSave_D4);
            this.layoutControlMain.Controls.Add(this.textEdit_D4);
            this.layoutControlMain.Controls.Add(this.btnSave_X1);
            this.layoutControlMain.Controls.Add(this.textEdit_X1);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1031, 632);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // comboBoxEdit_X1
            // 
            this.comboBoxEdit_X1.Location = new System.Drawing.Point(307, 7);
            this.comboBoxEdit_X1.Name = "comboBoxEdit_X1";
            this.comboBoxEdit_X1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_X1.Properties.Items.AddRange(new object[] {
            "X1",
            "X1-P",
            "X2"});
            this.comboBoxEdit_X1.Properties.NullText = "X1";
            this.comboBoxEdit_X1.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_X1.Size = new System.Drawing.Size(46, 20);
            this.comboBoxEdit_X1.StyleController = this.layoutControlMain;
            this.comboBoxEdit_X1.TabIndex = 17;
            // 
            // btnSearch_D4
            // 
            this.btnSearch_D4.Location = new System.Drawing.Point(757, 308);
            this.btnSearch_D4.Name = "btnSearch_D4";
            this.btnSearch_D4.Size = new System.Drawing.Size(146, 22);
            this.btnSearch_D4.StyleController = this.layoutControlMain;
            this.btnSearch_D4.TabIndex = 16;
            this.btnSearch_D4.Text = "Search";
            // 
            // textEdit_Search_D4
            // 
            this.textEdit_Search_D4.Location = new System.Drawing.Point(545, 308);
            this.textEdit_Search_D4.Name = "textEdit_Search_D4";
            this.textEdit_Search_D4.Size = new System.Drawing.Size(208, 20);
            this.textEdit_Search_D4.StyleController = this.layoutControlMain;
            this.textEdit_Search_D4.TabIndex = 15;
            // 
            // btnSearch_X1
            // 
            this.btnSearch_X1.Location = new System.Drawing.Point(807, 7);
            this.btnSearch_X1.Name = "btnSearch_X1";
            this.btnSearch_X1.Size = new System.Drawing.Size(146, 22);
            this.btnSearch_X1.StyleController = this.layoutControlMain;
            this.btnSearch_X1.TabIndex = 14;
            this.btnSearch_X1.Text = "Search";
            // 
            // textEdit_Search_X1
            // 
            this.textEdit_Search_X1.Location = new System.Drawing.Point(588, 7);
            this.textEdit_Search_X1.Name = "textEdit_Search_X1";
            this.textEdit_Search_X1.Properties.MaxLength = 12;
            this.textEdit_Search_X1.Size = new System.Drawing.Size(215, 20);
            this.textEdit_Search_X1.StyleController = this.layoutControlMain;
            this.textEdit_Search_X1.TabIndex = 13;
            // 
            // btnShowHide_D4
            // 
            this.btnShowHide_D4.Location = new System.Drawing.Point(157, 603);
            this.btnShowHide_D4.Name = "btnShowHide_D4";
            this.btnShowHide_D4.Size = new System.Drawing.Size(146, 22);
            this.btnShowHide_D4.StyleController = this.layoutControlMain;
            this.btnShowHide_D4.TabIndex = 12;
            this.btnShowHide_D4.Text = "Show / Hide D4 Devices";
            // 
            // btnShowHide_X1
            // 
            this.btnShowHide_X1.Location = new System.Drawing.Point(7, 603);
            this.btnShowHide_X1.Name = "btnShowHide_X1";
            this.btnShowHide_X1.Size = new System.Drawing.Size(146, 22);
            this.btnShowHide_X1.StyleController = this.layoutControlMain;
            this.btnShowHide_X1.TabIndex = 11;
            this.btnShowHide_X1.Text = "Show / Hide X1 Devices";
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
            this.gridControl_D4.Location = new System.Drawing.Point(7, 334);
            this.gridControl_D4.MainView = this.gridView_D4;
            this.gridControl_D4.Name = "gridControl_D4";
            this.gridControl_D4.Size = new System.Drawing.Size(1017, 265);
            this.gridControl_D4.TabIndex = 10;
            this.gridControl_D4.UseEmbeddedNavigator = true;
            this.gridControl_D4.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_D4});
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
            this.col_serial_number_d4,
            this.col_vehicle_name_d4,
            this.col_location_name_d4});
            this.gridView_D4.GridControl = this.gridControl_D4;
            this.gridView_D4.Name = "gridView_D4";
            this.gridView_D4.OptionsBehavior.Editable = false;
            this.gridView_D4.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_D4.OptionsCustomization.AllowGroup = false;
            this.gridView_D4.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_D4.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_D4.OptionsView.ColumnAutoWidth = false;
            this.gridView_D4.OptionsView.ShowGroupPanel = false;
            this.gridView_D4.SelectionActivated = false;
            // 
            // col_serial_number_d4
            // 
            this.col_serial_number_d4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_serial_number_d4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_serial_number_d4.Caption = "Serial number";
            this.col_serial_number_d4.FieldName = "serial_number";
            this.col_serial_number_d4.Name = "col_serial_number_d4";
            this.col_serial_number_d4.Visible = true;
            this.col_serial_number_d4.VisibleIndex = 0;
            this.col_serial_number_d4.Width = 120;
            // 
            // col_vehicle_name_d4
            // 
            this.col_vehicle_name_d4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_vehicle_name_d4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_vehicle_name_d4.Caption = "Vehicle";
            this.col_vehicle_name_d4.FieldName = "vehicle_name";
            this.col_vehicle_name_d4.Name = "col_vehicle_name_d4";
            this.col_vehicle_name_d4.Visible = true;
            this.col_vehicle_name_d4.VisibleIndex = 1;
            this.col_vehicle_name_d4.Width = 120;
            // 
            // col_location_name_d4
            // 
            this.col_location_name_d4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_location_name_d4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_location_name_d4.Caption = "Location";
            this.col_location_name_d4.FieldName = "location_name";
            this.col_location_name_d4.Name = "col_location_name_d4";
            this.col_location_name_d4.Visible = true;
            this.col_location_name_d4.VisibleIndex = 2;
            this.col_location_name_d4.Width = 120;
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
            this.repositoryItemHyperLinkEdit_LastLog_X1,
            this.repositoryItemPictureEdit_Log_X1,
            this.repositoryItemPictureEdit_BadFilesLog_X1});
            this.gridControl_X1.Size = new System.Drawing.Size(1017, 271);
            this.gridControl_X1.TabIndex = 9;
            this.gridControl_X1.UseEmbeddedNavigator = true;
            this.gridControl_X1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_X1});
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
            this.col_transfer_status_x1,
            this.col_sd_card_status_X1,
            this.col_last_log_x1,
            this.col_serial_number_x1,
            this.col_vehicle_name_x1,
            this.col_location_name_X1,
            this.col_firmware_version_x1,
            this.col_kernel_version,
            this.col_gforce_value_x1,
            this.col_ip_x1,
            this.col_global_ip_x1});
            this.gridView_X1.GridControl = this.gridControl_X1;
            this.gridView_X1.Name = "gridView_X1";
            this.gridView_X1.OptionsBehavior.Editable = false;
            this.gridView_X1.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_X1.OptionsCustomization.AllowGroup = false;
            this.gridView_X1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_X1.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_X1.OptionsView.ColumnAutoWidth = false;
            this.gridView_X1.OptionsView.ShowGroupPanel = false;
            this.gridView_X1.SelectionActivated = false;
            // 
            // col_transfer_status_x1
            // 
            this.col_transfer_status_x1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_transfer_status_x1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_transfer_status_x1.Caption = " ";
            this.col_transfer_status_x1.ColumnEdit = this.repositoryItemPictureEdit_Log_X1;
            this.col_transfer_status_x1.FieldName = "col_transfer_status_x1";
            this.col_transfer_status_x1.Name = "col_transfer_status_x1";
            this.col_transfer_status_x1.OptionsColumn.FixedWidth = true;
            this.col_transfer_status_x1.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_transfer_status_x1.Visible = true;
            this.col_transfer_status_x1.VisibleIndex = 0;
            this.col_transfer_status_x1.Width = 25;
            // 
            // repositoryItemPictureEdit_Log_X1
            // 
            this.repositoryItemPictureEdit_Log_X1.Name = "repositoryItemPictureEdit_Log_X1";
            this.repositoryItemPictureEdit_Log_X1.NullText = " ";
            // 
            // col_sd_card_status_X1
            // 
            this.col_sd_card_status_X1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_sd_card_status_X1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_sd_card_status_X1.Caption = " ";
            this.col_sd_card_status_X1.ColumnEdit = this.repositoryItemPictureEdit_BadFilesLog_X1;
            this.col_sd_card_status_X1.FieldName = "col_sd_card_status_X1";
            this.col_sd_card_status_X1.Name = "col_sd_card_status_X1";
            this.col_sd_card_status_X1.OptionsColumn.FixedWidth = true;
            this.col_sd_card_status_X1.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_sd_card_status_X1.Visible = true;
            this.col_sd_card_status_X1.VisibleIndex = 1;
            this.col_sd_card_status_X1.Width = 25;
            // 
            // repositoryItemPictureEdit_BadFilesLog_X1
            // 
            this.repositoryItemPictureEdit_BadFilesLog_X1.Name = "repositoryItemPictureEdit_BadFilesLog_X1";
            this.repositoryItemPictureEdit_BadFilesLog_X1.NullText = " ";
            // 
            // col_last_log_x1
            // 
            this.col_last_log_x1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_last_log_x1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_last_log_x1.Caption = "Last log";
            this.col_last_log_x1.ColumnEdit = this.repositoryItemHyperLinkEdit_LastLog_X1;
            this.col_last_log_x1.DisplayFormat.FormatString = "G";
            this.col_last_log_x1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_last_log_x1.FieldName = "last_log";
            this.col_last_log_x1.Name = "col_last_log_x1";
            this.col_last_log_x1.Visible = true;
            this.col_last_log_x1.VisibleIndex = 2;
            this.col_last_log_x1.Width = 140;
            // 
            // repositoryItemHyperLinkEdit_LastLog_X1
            // 
            this.repositoryItemHyperLinkEdit_LastLog_X1.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_LastLog_X1.Name = "repositoryItemHyperLinkEdit_LastLog_X1";
            // 
            // col_serial_number_x1
            // 
            this.col_serial_number_x1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_serial_number_x1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_serial_number_x1.Caption = "Serial number";
            this.col_serial_number_x1.FieldName = "serial_number";
            this.col_serial_number_x1.Name = "col_serial_number_x1";
            this.col_serial_number_x1.Visible = true;
            this.col_serial_number_x1.VisibleIndex = 3;
            this.col_serial_number_x1.Width = 120;
            // 
            // col_vehicle_name_x1
            // 
            this.col_vehicle_name_x1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_vehicle_name_x1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_vehicle_name_x1.Caption = "Vehicle";
            this.col_vehicle_name_x1.FieldName = "vehicle_name";
            this.col_vehicle_name_x1.Name = "col_vehicle_name_x1";
            this.col_vehicle_name_x1.Visible = true;
            this.col_vehicle_name_x1.VisibleIndex = 4;
            this.col_vehicle_name_x1.Width = 120;
            // 
            // col_location_name_X1
            // 
            this.col_location_name_X1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_location_name_X1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_location_name_X1.Caption = "Location";
            this.col_location_name_X1.FieldName = "location_name";
            this.col_location_name_X1.Name = "col_location_name_X1";
            this.col_location_name_X1.Visible = true;
            this.col_location_name_X1.VisibleIndex = 5;
            this.col_location_name_X1.Width = 120;
            // 
            // col_firmware_version_x1
            // 
            this.col_firmware_version_x1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_firmware_version_x1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_firmware_version_x1.Caption = "Firmware";
            this.col_firmware_version_x1.DisplayFormat.FormatString = "N1";
            this.col_firmware_version_x1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_firmware_version_x1.FieldName = "firmware_version";
            this.col_firmware_version_x1.Name = "col_firmware_version_x1";
            this.col_firmware_version_x1.Visible = true;
            this.col_firmware_version_x1.VisibleIndex = 6;
            this.col_firmware_version_x1.Width = 70;
            // 
            // col_gforce_value_x1
            // 
            this.col_gforce_value_x1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_gforce_value_x1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_gforce_value_x1.Caption = "G-Force";
            this.col_gforce_value_x1.DisplayFormat.FormatString = "N2";
            this.col_gforce_value_x1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_gforce_value_x1.FieldName = "gforce_value";
            this.col_gforce_value_x1.Name = "col_gforce_value_x1";
            this.col_gforce_value_x1.Visible = true;
            this.col_gforce_value_x1.VisibleIndex = 8;
            this.col_gforce_value_x1.Width = 70;
            // 
            // col_ip_x1
            // 
            this.col_ip_x1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ip_x1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ip_x1.Caption = "Local IP";
            this.col_ip_x1.FieldName = "ip";
            this.col_ip_x1.Name = "col_ip_x1";
            this.col_ip_x1.Visible = true;
            this.col_ip_x1.VisibleIndex = 9;
            this.col_ip_x1.Width = 100;
            // 
            // col_global_ip_x1
            // 
            this.col_global_ip_x1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_global_ip_x1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_global_ip_x1.Caption = "Global IP";
            this.col_global_ip_x1.FieldName = "global_ip";
            this.col_global_ip_x1.Name = "col_global_ip_x1";
            this.col_global_ip_x1.Visible = true;
            this.col_global_ip_x1.VisibleIndex = 10;
            this.col_global_ip_x1.Width = 100;
            // 
            // btnSave_D4
            // 
            this.btnSave_D4.Location = new System.Drawing.Point(307, 308);
            this.btnSave_D4.Name = "btnSave_D4";
            this.btnSave_D4.Size = new System.Drawing.Size(146, 22);
            this.btnSave_D4.StyleController = this.layoutControlMain;
            this.btnSave_D4.TabIndex = 8;
            this.btnSave_D4.Text = "Save";
            // 
            // textEdit_D4
            // 
            this.textEdit_D4.Location = new System.Drawing.Point(102, 308);
            this.textEdit_D4.Name = "textEdit_D4";
            this.textEdit_D4.Size = new System.Drawing.Size(201, 20);
            this.textEdit_D4.StyleController = this.layoutControlMain;
            this.textEdit_D4.TabIndex = 7;
            // 
            // btnSave_X1
            // 
            this.btnSave_X1.Location = new System.Drawing.Point(357, 7);
            this.btnSave_X1.Name = "btnSave_X1";
            this.btnSave_X1.Size = new System.Drawing.Size(146, 22);
            this.btnSave_X1.StyleController = this.layoutControlMain;
            this.btnSave_X1.TabIndex = 6;
            this.btnSave_X1.Text = "Save";
            // 
            // textEdit_X1
            // 
            this.textEdit_X1.Location = new System.Drawing.Point(97, 7);
            this.textEdit_X1.Name = "textEdit_X1";
            this.textEdit_X1.Properties.MaxLength = 12;
            this.textEdit_X1.Size = new System.Drawing.Size(206, 20);
            this.textEdit_X1.StyleController = this.layoutControlMain;
            this.textEdit_X1.TabIndex = 5;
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
            this.layoutControlItem_Grid_X1,
            this.layoutControlItem_Grid_D4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1031, 632);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit_X1;
            this.layoutControlItem1.CustomizationFormText = "Add new X device";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Add new X device";
            this.layoutControlItem1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(85, 13);
            this.layoutControlItem1.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnSave_X1;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(350, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(150, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit_D4;
            this.layoutControlItem3.CustomizationFormText = "Add new D4 device";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 301);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Add new D4 device";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(92, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnSave_D4;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(300, 301);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(150, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem_Grid_X1
            // 
            this.layoutControlItem_Grid_X1.Control = this.gridControl_X1;
            this.layoutControlItem_Grid_X1.CustomizationFormText = "layoutControlItem_Grid_X1";
            this.layoutControlItem_Grid_X1.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem_Grid_X1.Name = "layoutControlItem_Grid_X1";
            this.layoutControlItem_Grid_X1.Size = new System.Drawing.Size(1021, 275);
            this.layoutControlItem_Grid_X1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Grid_X1.TextVisible = false;
            // 
            // layoutControlItem_Grid_D4
            // 
            this.layoutControlItem_Grid_D4.Control = this.gridControl_D4;
            this.layoutControlItem_Grid_D4.CustomizationFormText = "layoutControlItem_Grid_D4";
            this.layoutControlItem_Grid_D4.Location = new System.Drawing.Point(0, 327);
            this.layoutControlItem_Grid_D4.Name = "layoutControlItem_Grid_D4";
            this.layoutControlItem_Grid_D4.Size = new System.Drawing.Size(1021, 269);
            this.layoutControlItem_Grid_D4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Grid_D4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnShowHide_X1;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 596);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(150, 26);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.btnShowHide_D4;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(150, 596);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(871, 26);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit_Search_X1;
            this.layoutControlItem7.CustomizationFormText = "Search device";
            this.layoutControlItem7.Location = new System.Drawing.Point(500, 0);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Search X device";
            this.layoutControlItem7.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem7.TextSize = new System.Drawing.Size(76, 13);
            this.layoutControlItem7.TextToControlDistance = 5;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnSearch_X1;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(800, 0);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(221, 26);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEdit_Search_D4;
            this.layoutControlItem9.CustomizationFormText = "Search D4 device";
            this.layoutControlItem9.Location = new System.Drawing.Point(450, 301);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(300, 26);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Search D4 device";
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(83, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.btnSearch_D4;
            this.layoutControlItem10.CustomizationFormText = "layoutControlItem10";
            this.layoutControlItem10.Location = new System.Drawing.Point(750, 301);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(271, 26);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.comboBoxEdit_X1;
            this.layoutControlItem11.CustomizationFormText = "layoutControlItem11";
            this.layoutControlItem11.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(50, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(50, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(50, 26);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem11.TextVisible = false;
            // 
            // col_kernel_version
            // 
            this.col_kernel_version.AppearanceHeader.Options.UseTextOptions = true;
            this.col_kernel_version.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_kernel_version.Caption = "Kernel";
            this.col_kernel_version.DisplayFormat.FormatString = "N1";
            this.col_kernel_version.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_kernel_version.FieldName = "kernel_version";
            this.col_kernel_version.Name = "col_kernel_version";
            this.col_kernel_version.OptionsColumn.AllowShowHide = false;
            this.col_kernel_version.Visible = true;
            this.col_kernel_version.VisibleIndex = 7;
            this.col_kernel_version.Width = 70;
            // 
            // UCBrivedorDeviceSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCBrivedorDeviceSettings";
            this.Size = new System.Drawing.Size(1031, 632);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_X1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_D4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_X1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search_D4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Search_X1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_D4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_D4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_X1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_X1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Log_X1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_BadFilesLog_X1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_LastLog_X1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_D4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_X1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Grid_X1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Grid_D4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private telbeZo.DataSets.Brivedor dataSet;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource_X1;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource_D4;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.SimpleButton btnShowHide_D4;
        private DevExpress.XtraEditors.SimpleButton btnShowHide_X1;
        private quaviVia.DevExpressEx.GridControlEx gridControl_D4;
        private quaviVia.DevExpressEx.GridViewEx gridView_D4;
        private quaviVia.DevExpressEx.GridControlEx gridControl_X1;
        private quaviVia.DevExpressEx.GridViewEx gridView_X1;
        private DevExpress.XtraEditors.SimpleButton btnSave_D4;
        private DevExpress.XtraEditors.TextEdit textEdit_D4;
        private DevExpress.XtraEditors.SimpleButton btnSave_X1;
        private DevExpress.XtraEditors.TextEdit textEdit_X1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Grid_X1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Grid_D4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private quaviVia.DevExpressEx.GridColumnEx col_transfer_status_x1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Log_X1;
        private quaviVia.DevExpressEx.GridColumnEx col_sd_card_status_X1;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_BadFilesLog_X1;
        private quaviVia.DevExpressEx.GridColumnEx col_last_log_x1;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_LastLog_X1;
        private quaviVia.DevExpressEx.GridColumnEx col_serial_number_x1;
        private quaviVia.DevExpressEx.GridColumnEx col_vehicle_name_x1;
        private quaviVia.DevExpressEx.GridColumnEx col_location_name_X1;
        private quaviVia.DevExpressEx.GridColumnEx col_firmware_version_x1;
        private quaviVia.DevExpressEx.GridColumnEx col_gforce_value_x1;
        private quaviVia.DevExpressEx.GridColumnEx col_ip_x1;
        private quaviVia.DevExpressEx.GridColumnEx col_global_ip_x1;
        private quaviVia.DevExpressEx.GridColumnEx col_serial_number_d4;
        private quaviVia.DevExpressEx.GridColumnEx col_vehicle_name_d4;
        private quaviVia.DevExpressEx.GridColumnEx col_location_name_d4;
        private DevExpress.XtraEditors.SimpleButton btnSearch_X1;
        private DevExpress.XtraEditors.TextEdit textEdit_Search_X1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnSearch_D4;
        private DevExpress.XtraEditors.TextEdit textEdit_Search_D4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_X1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private quaviVia.DevExpressEx.GridColumnEx col_kernel_version;
    }
}
