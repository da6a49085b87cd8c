namespace telbeZo.Modules.Transfers.TransferActivities
{
    partial class UCTransferActivities
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;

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
            this.linkLabel_RestartService = new System.Windows.Forms.LinkLabel();
            this.gridControl = new quaviVia.DevExpressEx.GridControlEx();
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.dataSet = new telbeZo.DataSets.Transfers();
            this.gridView = new quaviVia.DevExpressEx.GridViewEx();
            this.col_detected_state = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemPictureEdit_Detected = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.col_vehicle_name = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_serial_number = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_connections = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_device_type = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_firmware = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_kernel = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_ip_address = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_start_date = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_end_date = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_files = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_current_size = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_current_process = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemProgressBarCurrent = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.col_all_processes = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemProgressBarAll = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.col_total_size = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_downloaded_files = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_rate = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_max_rate = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_min_rate = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_avg_rate = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_transfer_log = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_router_name = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_signal_strength = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_sd_card_status = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_sd_card_size = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_sd_card_usage = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_sd_card_cycles = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_sd_card_vendor = new quaviVia.DevExpressEx.GridColumnEx();
            this.toolTipController = new quaviVia.DevExpressEx.ToolTipControllerEx();
            this.lblConnectionStatus = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_RestartService = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Detected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarCurrent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_RestartService)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.linkLabel_RestartService);
            this.layoutControlMain.Controls.Add(this.gridControl);
            this.layoutControlMain.Controls.Add(this.lblConnectionStatus);
            this.layoutControlMain.Controls.Add(this.labelControl1);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1024, 576);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // linkLabel_RestartService
            // 
            this.linkLabel_RestartService.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_RestartService.LinkColor = System.Drawing.Color.Black;
            this.linkLabel_RestartService.Location = new System.Drawing.Point(218, 549);
            this.linkLabel_RestartService.Name = "linkLabel_RestartService";
            this.linkLabel_RestartService.Size = new System.Drawing.Size(108, 20);
            this.linkLabel_RestartService.TabIndex = 10;
            this.linkLabel_RestartService.TabStop = true;
            this.linkLabel_RestartService.Text = "Restart Wi-Fi Service";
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
            this.gridControl.Location = new System.Drawing.Point(7, 7);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemProgressBarCurrent,
            this.repositoryItemProgressBarAll,
            this.repositoryItemPictureEdit_Detected});
            this.gridControl.Size = new System.Drawing.Size(1010, 538);
            this.gridControl.TabIndex = 9;
            this.gridControl.ToolTipController = this.toolTipController;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "TransferActivities";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "Transfers";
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
            this.gridView.ColumnPanelRowHeight = 50;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_detected_state,
            this.col_vehicle_name,
            this.col_serial_number,
            this.col_connections,
            this.col_device_type,
            this.col_firmware,
            this.col_kernel,
            this.col_ip_address,
            this.col_start_date,
            this.col_end_date,
            this.col_files,
            this.col_current_size,
            this.col_current_process,
            this.col_all_processes,
            this.col_total_size,
            this.col_downloaded_files,
            this.col_rate,
            this.col_max_rate,
            this.col_min_rate,
            this.col_avg_rate,
            this.col_transfer_log,
            this.col_router_name,
            this.col_signal_strength,
            this.col_sd_card_status,
            this.col_sd_card_size,
            this.col_sd_card_usage,
            this.col_sd_card_cycles,
            this.col_sd_card_vendor});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsCustomization.AllowSort = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsMenu.ShowGroupSortSummaryItems = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.SelectionActivated = false;
            // 
            // col_detected_state
            // 
            this.col_detected_state.AppearanceHeader.Options.UseTextOptions = true;
            this.col_detected_state.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_detected_state.Caption = " ";
            this.col_detected_state.ColumnEdit = this.repositoryItemPictureEdit_Detected;
            this.col_detected_state.FieldName = "detected_state";
            this.col_detected_state.Name = "col_detected_state";
            this.col_detected_state.OptionsColumn.AllowSize = false;
            this.col_detected_state.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_detected_state.OptionsColumn.FixedWidth = true;
            this.col_detected_state.OptionsFilter.AllowFilter = false;
            this.col_detected_state.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_detected_state.Visible = true;
            this.col_detected_state.VisibleIndex = 0;
            this.col_detected_state.Width = 25;
            // 
            // repositoryItemPictureEdit_Detected
            // 
            this.repositoryItemPictureEdit_Detected.Name = "repositoryItemPictureEdit_Detected";
            this.repositoryItemPictureEdit_Detected.NullText = " ";
            this.repositoryItemPictureEdit_Detected.ZoomAccelerationFactor = 1D;
            // 
            // col_vehicle_name
            // 
            this.col_vehicle_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_vehicle_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_vehicle_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_vehicle_name.Caption = "Vehicle";
            this.col_vehicle_name.FieldName = "vehicle_name";
            this.col_vehicle_name.Name = "col_vehicle_name";
            this.col_vehicle_name.Visible = true;
            this.col_vehicle_name.VisibleIndex = 1;
            this.col_vehicle_name.Width = 70;
            // 
            // col_serial_number
            // 
            this.col_serial_number.AppearanceHeader.Options.UseTextOptions = true;
            this.col_serial_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_serial_number.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_serial_number.Caption = "Device";
            this.col_serial_number.FieldName = "serial_number";
            this.col_serial_number.Name = "col_serial_number";
            this.col_serial_number.Visible = true;
            this.col_serial_number.VisibleIndex = 2;
            this.col_serial_number.Width = 80;
            // 
            // col_connections
            // 
            this.col_connections.AppearanceHeader.Options.UseTextOptions = true;
            this.col_connections.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_connections.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_connections.Caption = "Conn.";
            this.col_connections.DisplayFormat.FormatString = "d";
            this.col_connections.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_connections.FieldName = "connections";
            this.col_connections.Name = "col_connections";
            this.col_connections.Visible = true;
            this.col_connections.VisibleIndex = 3;
            this.col_connections.Width = 45;
            // 
            // col_device_type
            // 
            this.col_device_type.AppearanceCell.Options.UseTextOptions = true;
            this.col_device_type.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device_type.AppearanceHeader.Options.UseTextOptions = true;
            this.col_device_type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device_type.Caption = "Type";
            this.col_device_type.FieldName = "device_type";
            this.col_device_type.Name = "col_device_type";
            this.col_device_type.Visible = true;
            this.col_device_type.VisibleIndex = 4;
            this.col_device_type.Width = 45;
            // 
            // col_firmware
            // 
            this.col_firmware.AppearanceHeader.Options.UseTextOptions = true;
            this.col_firmware.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_firmware.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_firmware.Caption = "Fw";
            this.col_firmware.DisplayFormat.FormatString = "N1";
            this.col_firmware.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_firmware.FieldName = "firmware";
            this.col_firmware.Name = "col_firmware";
            this.col_firmware.Visible = true;
            this.col_firmware.VisibleIndex = 5;
            this.col_firmware.Width = 36;
            // 
            // col_kernel
            // 
            this.col_kernel.AppearanceHeader.Options.UseTextOptions = true;
            this.col_kernel.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_kernel.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_kernel.Caption = "Kernel build";
            this.col_kernel.DisplayFormat.FormatString = "N1";
            this.col_kernel.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_kernel.FieldName = "kernel";
            this.col_kernel.Name = "col_kernel";
            this.col_kernel.OptionsColumn.AllowShowHide = false;
            this.col_kernel.Visible = true;
            this.col_kernel.VisibleIndex = 6;
            this.col_kernel.Width = 40;
            // 
            // col_ip_address
            // 
            this.col_ip_address.AppearanceHeader.Options.UseTextOptions = true;
            this.col_ip_address.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_ip_address.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_ip_address.Caption = "IP";
            this.col_ip_address.FieldName = "ip_address";
            this.col_ip_address.Name = "col_ip_address";
            this.col_ip_address.Visible = true;
            this.col_ip_address.VisibleIndex = 7;
            this.col_ip_address.Width = 85;
            // 
            // col_start_date
            // 
            this.col_start_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_start_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_start_date.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_start_date.Caption = "Start Date";
            this.col_start_date.DisplayFormat.FormatString = "G";
            this.col_start_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_start_date.FieldName = "start_date";
            this.col_start_date.Name = "col_start_date";
            this.col_start_date.Visible = true;
            this.col_start_date.VisibleIndex = 8;
            this.col_start_date.Width = 120;
            // 
            // col_end_date
            // 
            this.col_end_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_end_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_end_date.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_end_date.Caption = "End Date";
            this.col_end_date.DisplayFormat.FormatString = "G";
            this.col_end_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_end_date.FieldName = "end_date";
            this.col_end_date.Name = "col_end_date";
            this.col_end_date.Visible = true;
            this.col_end_date.VisibleIndex = 9;
            this.col_end_date.Width = 120;
            // 
            // col_files
            // 
            this.col_files.AppearanceHeader.Options.UseTextOptions = true;
            this.col_files.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_files.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_files.Caption = "Files";
            this.col_files.FieldName = "files";
            this.col_files.Name = "col_files";
            this.col_files.Visible = true;
            this.col_files.VisibleIndex = 10;
            this.col_files.Width = 60;
            // 
            // col_current_size
            // 
            this.col_current_size.AppearanceHeader.Options.UseTextOptions = true;
            this.col_current_size.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_current_size.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_current_size.Caption = "Current Size (MB)";
            this.col_current_size.DisplayFormat.FormatString = "N2";
            this.col_current_size.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_current_size.FieldName = "current_size";
            this.col_current_size.Name = "col_current_size";
            this.col_current_size.Visible = true;
            this.col_current_size.VisibleIndex = 11;
            this.col_current_size.Width = 50;
            // 
            // col_current_process
            // 
            this.col_current_process.AppearanceHeader.Options.UseTextOptions = true;
            this.col_current_process.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_current_process.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_current_process.Caption = "Current Activity";
            this.col_current_process.ColumnEdit = this.repositoryItemProgressBarCurrent;
            this.col_current_process.FieldName = "current_process";
            this.col_current_process.Name = "col_current_process";
            this.col_current_process.Visible = true;
            this.col_current_process.VisibleIndex = 12;
            this.col_current_process.Width = 60;
            // 
            // repositoryItemProgressBarCurrent
            // 
            this.repositoryItemProgressBarCurrent.Name = "repositoryItemProgressBarCurrent";
            this.repositoryItemProgressBarCurrent.ReadOnly = true;
            this.repositoryItemProgressBarCurrent.ShowTitle = true;
            // 
            // col_all_processes
            // 
            this.col_all_processes.AppearanceHeader.Options.UseTextOptions = true;
            this.col_all_processes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_all_processes.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_all_processes.Caption = "Total Activities";
            this.col_all_processes.ColumnEdit = this.repositoryItemProgressBarAll;
            this.col_all_processes.FieldName = "all_processes";
            this.col_all_processes.Name = "col_all_processes";
            this.col_all_processes.Visible = true;
            this.col_all_processes.VisibleIndex = 13;
            this.col_all_processes.Width = 60;
            // 
            // repositoryItemProgressBarAll
            // 
            this.repositoryItemProgressBarAll.Name = "repositoryItemProgressBarAll";
            this.repositoryItemProgressBarAll.ReadOnly = true;
            this.repositoryItemProgressBarAll.ShowTitle = true;
            // 
            // col_total_size
            // 
            this.col_total_size.AppearanceHeader.Options.UseTextOptions = true;
            this.col_total_size.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_total_size.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_total_size.Caption = "Total Size (MB)";
            this.col_total_size.DisplayFormat.FormatString = "N2";
            this.col_total_size.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_total_size.FieldName = "total_size";
            this.col_total_size.Name = "col_total_size";
            this.col_total_size.Visible = true;
            this.col_total_size.VisibleIndex = 14;
            this.col_total_size.Width = 50;
            // 
            // col_downloaded_files
            // 
            this.col_downloaded_files.AppearanceHeader.Options.UseTextOptions = true;
            this.col_downloaded_files.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_downloaded_files.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_downloaded_files.Caption = "Good Files";
            this.col_downloaded_files.FieldName = "downloaded_files";
            this.col_downloaded_files.Name = "col_downloaded_files";
            this.col_downloaded_files.Visible = true;
            this.col_downloaded_files.VisibleIndex = 15;
            this.col_downloaded_files.Width = 40;
            // 
            // col_rate
            // 
            this.col_rate.AppearanceHeader.Options.UseTextOptions = true;
            this.col_rate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_rate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_rate.Caption = "Current Rate (KB/s)";
            this.col_rate.DisplayFormat.FormatString = "N1";
            this.col_rate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_rate.FieldName = "rate";
            this.col_rate.Name = "col_rate";
            this.col_rate.Visible = true;
            this.col_rate.VisibleIndex = 16;
            this.col_rate.Width = 50;
            // 
            // col_max_rate
            // 
            this.col_max_rate.AppearanceHeader.Options.UseTextOptions = true;
            this.col_max_rate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_max_rate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_max_rate.Caption = "Max Rate (KB/s)";
            this.col_max_rate.DisplayFormat.FormatString = "N1";
            this.col_max_rate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_max_rate.FieldName = "max_rate";
            this.col_max_rate.Name = "col_max_rate";
            this.col_max_rate.Visible = true;
            this.col_max_rate.VisibleIndex = 17;
            this.col_max_rate.Width = 50;
            // 
            // col_min_rate
            // 
            this.col_min_rate.AppearanceHeader.Options.UseTextOptions = true;
            this.col_min_rate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_min_rate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_min_rate.Caption = "Min Rate (KB/s)";
            this.col_min_rate.DisplayFormat.FormatString = "N1";
            this.col_min_rate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_min_rate.FieldName = "min_rate";
            this.col_min_rate.Name = "col_min_rate";
            this.col_min_rate.Visible = true;
            this.col_min_rate.VisibleIndex = 18;
            this.col_min_rate.Width = 50;
            // 
            // col_avg_rate
            // 
            this.col_avg_rate.AppearanceHeader.Options.UseTextOptions = true;
            this.col_avg_rate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_avg_rate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_avg_rate.Caption = "Avg Rate (KB/s)";
            this.col_avg_rate.DisplayFormat.FormatString = "N1";
            this.col_avg_rate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_avg_rate.FieldName = "avg_rate";
            this.col_avg_rate.Name = "col_avg_rate";
            this.col_avg_rate.Visible = true;
            this.col_avg_rate.VisibleIndex = 19;
            this.col_avg_rate.Width = 50;
            // 
            // col_transfer_log
            // 
            this.col_transfer_log.AppearanceHeader.Options.UseTextOptions = true;
            this.col_transfer_log.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_transfer_log.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_transfer_log.Caption = "Transfer Status";
            this.col_transfer_log.FieldName = "transfer_log";
            this.col_transfer_log.Name = "col_transfer_log";
            this.col_transfer_log.Visible = true;
            this.col_transfer_log.VisibleIndex = 20;
            this.col_transfer_log.Width = 120;
            // 
            // col_router_name
            // 
            this.col_router_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_router_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_router_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_router_name.Caption = "Access Point ";
            this.col_router_name.FieldName = "router_name";
            this.col_router_name.Name = "col_router_name";
            this.col_router_name.Visible = true;
            this.col_router_name.VisibleIndex = 21;
            this.col_router_name.Width = 120;
            // 
            // col_signal_strength
            // 
            this.col_signal_strength.AppearanceCell.Options.UseTextOptions = true;
            this.col_signal_strength.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.col_signal_strength.AppearanceHeader.Options.UseTextOptions = true;
            this.col_signal_strength.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_signal_strength.Caption = "Signal Strength";
            this.col_signal_strength.FieldName = "signal_strength";
            this.col_signal_strength.Name = "col_signal_strength";
            this.col_signal_strength.OptionsColumn.AllowShowHide = false;
            this.col_signal_strength.Visible = true;
            this.col_signal_strength.VisibleIndex = 22;
            this.col_signal_strength.Width = 100;
            // 
            // col_sd_card_status
            // 
            this.col_sd_card_status.AppearanceCell.Options.UseTextOptions = true;
            this.col_sd_card_status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_sd_card_status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_sd_card_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_sd_card_status.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_sd_card_status.Caption = "Card Status";
            this.col_sd_card_status.FieldName = "col_sd_card_status";
            this.col_sd_card_status.Name = "col_sd_card_status";
            this.col_sd_card_status.OptionsColumn.AllowShowHide = false;
            this.col_sd_card_status.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_sd_card_status.Visible = true;
            this.col_sd_card_status.VisibleIndex = 23;
            this.col_sd_card_status.Width = 100;
            // 
            // col_sd_card_size
            // 
            this.col_sd_card_size.AppearanceHeader.Options.UseTextOptions = true;
            this.col_sd_card_size.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_sd_card_size.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_sd_card_size.Caption = "Card Size (GB)";
            this.col_sd_card_size.DisplayFormat.FormatString = "N2";
            this.col_sd_card_size.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_sd_card_size.FieldName = "card_size";
            this.col_sd_card_size.Name = "col_sd_card_size";
            this.col_sd_card_size.OptionsColumn.AllowShowHide = false;
            this.col_sd_card_size.Visible = true;
            this.col_sd_card_size.VisibleIndex = 24;
            this.col_sd_card_size.Width = 50;
            // 
            // col_sd_card_usage
            // 
            this.col_sd_card_usage.AppearanceHeader.Options.UseTextOptions = true;
            this.col_sd_card_usage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_sd_card_usage.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_sd_card_usage.Caption = "Card Usage (GB)";
            this.col_sd_card_usage.DisplayFormat.FormatString = "N2";
            this.col_sd_card_usage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_sd_card_usage.FieldName = "card_usage";
            this.col_sd_card_usage.Name = "col_sd_card_usage";
            this.col_sd_card_usage.OptionsColumn.AllowShowHide = false;
            this.col_sd_card_usage.Visible = true;
            this.col_sd_card_usage.VisibleIndex = 25;
            this.col_sd_card_usage.Width = 50;
            // 
            // col_sd_card_cycles
            // 
            this.col_sd_card_cycles.AppearanceHeader.Options.UseTextOptions = true;
            this.col_sd_card_cycles.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_sd_card_cycles.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_sd_card_cycles.Caption = "Card Write Cycles";
            this.col_sd_card_cycles.DisplayFormat.FormatString = "N2";
            this.col_sd_card_cycles.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_sd_card_cycles.FieldName = "card_write_cycles";
            this.col_sd_card_cycles.Name = "col_sd_card_cycles";
            this.col_sd_card_cycles.OptionsColumn.AllowShowHide = false;
            this.col_sd_card_cycles.Visible = true;
            this.col_sd_card_cycles.VisibleIndex = 26;
            this.col_sd_card_cycles.Width = 50;
            // 
            // col_sd_card_vendor
            // 
            this.col_sd_card_vendor.AppearanceHeader.Options.UseTextOptions = true;
            this.col_sd_card_vendor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_sd_card_vendor.Caption = "Card Vendor";
            this.col_sd_card_vendor.FieldName = "card_vendor";
            this.col_sd_card_vendor.Name = "col_sd_card_vendor";
            this.col_sd_card_vendor.OptionsColumn.AllowShowHide = false;
            this.col_sd_card_vendor.Visible = true;
            this.col_sd_card_vendor.VisibleIndex = 27;
            this.col_sd_card_vendor.Width = 150;
            // 
            // toolTipController
            // 
            this.toolTipController.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(232)))), ((int)(((byte)(93)))));
            this.toolTipController.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(159)))), ((int)(((byte)(4)))));
            this.toolTipController.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTipController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
            this.toolTipController.Appearance.Options.UseBackColor = true;
            this.toolTipController.Appearance.Options.UseBorderColor = true;
            this.toolTipController.Appearance.Options.UseFont = true;
            this.toolTipController.Appearance.Options.UseForeColor = true;
            this.toolTipController.AutoPopDelay = 15000;
            this.toolTipController.InitialDelay = 100;
            this.toolTipController.Rounded = true;
            this.toolTipController.ShowBeak = true;
            // 
            // lblConnectionStatus
            // 
            this.lblConnectionStatus.Location = new System.Drawing.Point(151, 549);
            this.lblConnectionStatus.Name = "lblConnectionStatus";
            this.lblConnectionStatus.Size = new System.Drawing.Size(63, 13);
            this.lblConnectionStatus.StyleController = this.layoutControlMain;
            this.lblConnectionStatus.TabIndex = 8;
            this.lblConnectionStatus.Text = "labelControl2";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 549);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(140, 13);
            this.labelControl1.StyleController = this.layoutControlMain;
            this.labelControl1.TabIndex = 7;
            this.labelControl1.Text = "Wi-Fi transfer remote status:";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem_RestartService});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1024, 576);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControl;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(1014, 542);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 542);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(144, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.lblConnectionStatus;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(144, 542);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(67, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(323, 542);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(691, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_RestartService
            // 
            this.layoutControlItem_RestartService.Control = this.linkLabel_RestartService;
            this.layoutControlItem_RestartService.CustomizationFormText = "layoutControlItem_RestartService";
            this.layoutControlItem_RestartService.Location = new System.Drawing.Point(211, 542);
            this.layoutControlItem_RestartService.Name = "layoutControlItem_RestartService";
            this.layoutControlItem_RestartService.Size = new System.Drawing.Size(112, 24);
            this.layoutControlItem_RestartService.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_RestartService.TextVisible = false;
            // 
            // UCTransferActivities
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCTransferActivities";
            this.Size = new System.Drawing.Size(1024, 576);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Detected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarCurrent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBarAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_RestartService)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DataSets.Transfers dataSet;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private quaviVia.DevExpressEx.GridControlEx gridControl;
        private quaviVia.DevExpressEx.GridViewEx gridView;
        private DevExpress.XtraEditors.LabelControl lblConnectionStatus;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private quaviVia.DevExpressEx.GridColumnEx col_detected_state;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Detected;
        private quaviVia.DevExpressEx.GridColumnEx col_vehicle_name;
        private quaviVia.DevExpressEx.GridColumnEx col_serial_number;
        private quaviVia.DevExpressEx.GridColumnEx col_connections;
        private quaviVia.DevExpressEx.GridColumnEx col_firmware;
        private quaviVia.DevExpressEx.GridColumnEx col_ip_address;
        private quaviVia.DevExpressEx.GridColumnEx col_start_date;
        private quaviVia.DevExpressEx.GridColumnEx col_end_date;
        private quaviVia.DevExpressEx.GridColumnEx col_files;
        private quaviVia.DevExpressEx.GridColumnEx col_current_size;
        private quaviVia.DevExpressEx.GridColumnEx col_current_process;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBarCurrent;
        private quaviVia.DevExpressEx.GridColumnEx col_all_processes;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBarAll;
        private quaviVia.DevExpressEx.GridColumnEx col_total_size;
        private quaviVia.DevExpressEx.GridColumnEx col_downloaded_files;
        private quaviVia.DevExpressEx.GridColumnEx col_rate;
        private quaviVia.DevExpressEx.GridColumnEx col_max_rate;
        private quaviVia.DevExpressEx.GridColumnEx col_min_rate;
        private quaviVia.DevExpressEx.GridColumnEx col_avg_rate;
        private quaviVia.DevExpressEx.GridColumnEx col_transfer_log;
        private quaviVia.DevExpressEx.GridColumnEx col_router_name;
        private quaviVia.DevExpressEx.ToolTipControllerEx toolTipController;
        private quaviVia.DevExpressEx.GridColumnEx col_device_type;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.LinkLabel linkLabel_RestartService;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_RestartService;
        private quaviVia.DevExpressEx.GridColumnEx col_signal_strength;
        private quaviVia.DevExpressEx.GridColumnEx col_kernel;
        private quaviVia.DevExpressEx.GridColumnEx col_sd_card_status;
        private quaviVia.DevExpressEx.GridColumnEx col_sd_card_size;
        private quaviVia.DevExpressEx.GridColumnEx col_sd_card_usage;
        private quaviVia.DevExpressEx.GridColumnEx col_sd_card_cycles;
        private quaviVia.DevExpressEx.GridColumnEx col_sd_card_vendor;
    }
}
