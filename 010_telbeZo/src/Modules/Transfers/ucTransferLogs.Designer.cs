namespace telbeZo.Modules.Transfers
{
  partial class UCTransferLogs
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
      DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
      this.gridViewLogs = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.col_transfer_status_all = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemPictureEdit_TransferStatus_All = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      this.col_transfer_type_all = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemPictureEdit_TransferType_All = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      this.col_vehicle_name_all = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_serial_number_all = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_router_name_all = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_start_date_all = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_end_date_all = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_interval_all = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_total_events_all = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_transferred_events_all = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_pending_events_all = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_skipped_events_all = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_max_rate_all = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_min_rate_all = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_avg_rate_all = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_previous_connections_all = new DevExpress.XtraGrid.Columns.GridColumn();
      this.col_signal_strength_all = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridControl = new quaviVia.DevExpressEx.GridControlEx();
      this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
      this.dataSet = new global::telbeZo.DataSets.Transfers();
      this.gridView = new quaviVia.DevExpressEx.GridViewEx();
      this.col_transfer_status = new quaviVia.DevExpressEx.GridColumnEx();
      this.repositoryItemPictureEdit_TransferStatus = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      this.col_transfer_type = new quaviVia.DevExpressEx.GridColumnEx();
      this.repositoryItemPictureEdit_TransferType = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
      this.col_vehicle_name = new quaviVia.DevExpressEx.GridColumnEx();
      this.col_serial_number = new quaviVia.DevExpressEx.GridColumnEx();
      this.col_location = new quaviVia.DevExpressEx.GridColumnEx();
      this.col_router_name = new quaviVia.DevExpressEx.GridColumnEx();
      this.col_start_date = new quaviVia.DevExpressEx.GridColumnEx();
      this.col_end_date = new quaviVia.DevExpressEx.GridColumnEx();
      this.col_interval = new quaviVia.DevExpressEx.GridColumnEx();
      this.col_total_events = new quaviVia.DevExpressEx.GridColumnEx();
      this.col_transferred_events = new quaviVia.DevExpressEx.GridColumnEx();
      this.col_pending_events = new quaviVia.DevExpressEx.GridColumnEx();
      this.col_skipped_events = new quaviVia.DevExpressEx.GridColumnEx();
      this.col_max_rate = new quaviVia.DevExpressEx.GridColumnEx();
      this.col_min_rate = new quaviVia.DevExpressEx.GridColumnEx();
      this.col_avg_rate = new quaviVia.DevExpressEx.GridColumnEx();
      this.col_previous_connections = new quaviVia.DevExpressEx.GridColumnEx();
      this.col_signal_strength = new quaviVia.DevExpressEx.GridColumnEx();
      this.toolTipController = new quaviVia.DevExpressEx.ToolTipControllerEx();
      this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
      this.checkEdit_Show_All_Connections = new DevExpress.XtraEditors.CheckEdit();
      this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem_Show_All_Connections = new DevExpress.XtraLayout.LayoutControlItem();
      ((System.ComponentModel.ISupportInitialize)(this.gridViewLogs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_TransferStatus_All)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_TransferType_All)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_TransferStatus)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_TransferType)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
      this.layoutControlMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Show_All_Connections.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Show_All_Connections)).BeginInit();
      this.SuspendLayout();
      // 
      // gridViewLogs
      // 
      this.gridViewLogs.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
      this.gridViewLogs.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
      this.gridViewLogs.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
      this.gridViewLogs.Appearance.FocusedRow.Options.UseBackColor = true;
      this.gridViewLogs.Appearance.FocusedRow.Options.UseForeColor = true;
      this.gridViewLogs.Appearance.SelectedRow.BackColor = System.Drawing.Color.Beige;
      this.gridViewLogs.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Beige;
      this.gridViewLogs.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
      this.gridViewLogs.Appearance.SelectedRow.Options.UseBackColor = true;
      this.gridViewLogs.Appearance.SelectedRow.Options.UseForeColor = true;
      this.gridViewLogs.ColumnPanelRowHeight = 40;
      this.gridViewLogs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_transfer_status_all,
            this.col_transfer_type_all,
            this.col_vehicle_name_all,
            this.col_serial_number_all,
            this.col_router_name_all,
            this.col_start_date_all,
            this.col_end_date_all,
            this.col_interval_all,
            this.col_total_events_all,
            this.col_transferred_events_all,
            this.col_pending_events_all,
            this.col_skipped_events_all,
            this.col_max_rate_all,
            this.col_min_rate_all,
            this.col_avg_rate_all,
            this.col_previous_connections_all,
            this.col_signal_strength_all});
      this.gridViewLogs.GridControl = this.gridControl;
      this.gridViewLogs.Name = "gridViewLogs";
      this.gridViewLogs.OptionsBehavior.Editable = false;
      this.gridViewLogs.OptionsCustomization.AllowColumnMoving = false;
      this.gridViewLogs.OptionsCustomization.AllowGroup = false;
      this.gridViewLogs.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridViewLogs.OptionsSelection.EnableAppearanceHideSelection = false;
      this.gridViewLogs.OptionsView.ColumnAutoWidth = false;
      this.gridViewLogs.OptionsView.ShowGroupPanel = false;
      this.gridViewLogs.ViewCaption = "All Logs";
      // 
      // col_transfer_status_all
      // 
      this.col_transfer_status_all.Caption = " ";
      this.col_transfer_status_all.ColumnEdit = this.repositoryItemPictureEdit_TransferStatus_All;
      this.col_transfer_status_all.FieldName = "col_transfer_status";
      this.col_transfer_status_all.Name = "col_transfer_status_all";
      this.col_transfer_status_all.OptionsColumn.FixedWidth = true;
      this.col_transfer_status_all.UnboundType = DevExpress.Data.UnboundColumnType.Object;
      this.col_transfer_status_all.Visible = true;
      this.col_transfer_status_all.VisibleIndex = 0;
      this.col_transfer_status_all.Width = 25;
      // 
      // repositoryItemPictureEdit_TransferStatus_All
      // 
      this.repositoryItemPictureEdit_TransferStatus_All.Name = "repositoryItemPictureEdit_TransferStatus_All";
      this.repositoryItemPictureEdit_TransferStatus_All.NullText = " ";
      this.repositoryItemPictureEdit_TransferStatus_All.ZoomAccelerationFactor = 1D;
      // 
      // col_transfer_type_all
      // 
      this.col_transfer_type_all.Caption = " ";
      this.col_transfer_type_all.ColumnEdit = this.repositoryItemPictureEdit_TransferType_All;
      this.col_transfer_type_all.FieldName = "col_transfer_type";
      this.col_transfer_type_all.Name = "col_transfer_type_all";
      this.col_transfer_type_all.OptionsColumn.FixedWidth = true;
      this.col_transfer_type_all.UnboundType = DevExpress.Data.UnboundColumnType.Object;
      this.col_transfer_type_all.Visible = true;
      this.col_transfer_type_all.VisibleIndex = 1;
      this.col_transfer_type_all.Width = 25;
      // 
      // repositoryItemPictureEdit_TransferType_All
      // 
      this.repositoryItemPictureEdit_TransferType_All.Name = "repositoryItemPictureEdit_TransferType_All";
      this.repositoryItemPictureEdit_TransferType_All.NullText = " ";
      this.repositoryItemPictureEdit_TransferType_All.ZoomAccelerationFactor = 1D;
      // 
      // col_vehicle_name_all
      // 
      this.col_vehicle_name_all.AppearanceHeader.Options.UseTextOptions = true;
      this.col_vehicle_name_all.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_vehicle_name_all.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_vehicle_name_all.Caption = "Vehicle";
      this.col_vehicle_name_all.FieldName = "vehicle_name";
      this.col_vehicle_name_all.Name = "col_vehicle_name_all";
      this.col_vehicle_name_all.Visible = true;
      this.col_vehicle_name_all.VisibleIndex = 2;
      this.col_vehicle_name_all.Width = 80;
      // 
      // col_serial_number_all
      // 
      this.col_serial_number_all.AppearanceHeader.Options.UseTextOptions = true;
      this.col_serial_number_all.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_serial_number_all.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_serial_number_all.Caption = "Device";
      this.col_serial_number_all.FieldName = "serial_number";
      this.col_serial_number_all.Name = "col_serial_number_all";
      this.col_serial_number_all.Visible = true;
      this.col_serial_number_all.VisibleIndex = 3;
      this.col_serial_number_all.Width = 80;
      // 
      // col_router_name_all
      // 
      this.col_router_name_all.AppearanceHeader.Options.UseTextOptions = true;
      this.col_router_name_all.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_router_name_all.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_router_name_all.Caption = "Router";
      this.col_router_name_all.FieldName = "router_name";
      this.col_router_name_all.Name = "col_router_name_all";
      this.col_router_name_all.Visible = true;
      this.col_router_name_all.VisibleIndex = 4;
      this.col_router_name_all.Width = 120;
      // 
      // col_start_date_all
      // 
      this.col_start_date_all.AppearanceHeader.Options.UseTextOptions = true;
      this.col_start_date_all.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_start_date_all.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_start_date_all.Caption = "Start date";
      this.col_start_date_all.DisplayFormat.FormatString = "G";
      this.col_start_date_all.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.col_start_date_all.FieldName = "start_date";
      this.col_start_date_all.Name = "col_start_date_all";
      this.col_start_date_all.Visible = true;
      this.col_start_date_all.VisibleIndex = 5;
      this.col_start_date_all.Width = 130;
      // 
      // col_end_date_all
      // 
      this.col_end_date_all.AppearanceHeader.Options.UseTextOptions = true;
      this.col_end_date_all.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_end_date_all.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_end_date_all.Caption = "End date";
      this.col_end_date_all.DisplayFormat.FormatString = "G";
      this.col_end_date_all.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.col_end_date_all.FieldName = "end_date";
      this.col_end_date_all.Name = "col_end_date_all";
      this.col_end_date_all.Visible = true;
      this.col_end_date_all.VisibleIndex = 6;
      this.col_end_date_all.Width = 130;
      // 
      // col_interval_all
      // 
      this.col_interval_all.AppearanceHeader.Options.UseTextOptions = true;
      this.col_interval_all.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_interval_all.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_interval_all.Caption = "Time";
      this.col_interval_all.FieldName = "interval";
      this.col_interval_all.Name = "col_interval_all";
      this.col_interval_all.Visible = true;
      this.col_interval_all.VisibleIndex = 7;
      this.col_interval_all.Width = 80;
      // 
      // col_total_events_all
      // 
      this.col_total_events_all.AppearanceHeader.Options.UseTextOptions = true;
      this.col_total_events_all.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_total_events_all.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_total_events_all.Caption = "Total events";
      this.col_total_events_all.DisplayFormat.FormatString = "d";
      this.col_total_events_all.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.col_total_events_all.FieldName = "total_events";
      this.col_total_events_all.Name = "col_total_events_all";
      this.col_total_events_all.Visible = true;
      this.col_total_events_all.VisibleIndex = 8;
      this.col_total_events_all.Width = 80;
      // 
      // col_transferred_events_all
      // 
      this.col_transferred_events_all.AppearanceHeader.Options.UseTextOptions = true;
      this.col_transferred_events_all.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_transferred_events_all.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_transferred_events_all.Caption = "Transferred events";
      this.col_transferred_events_all.DisplayFormat.FormatString = "d";
      this.col_transferred_events_all.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.col_transferred_events_all.FieldName = "transferred_events";
      this.col_transferred_events_all.Name = "col_transferred_events_all";
      this.col_transferred_events_all.Visible = true;
      this.col_transferred_events_all.VisibleIndex = 9;
      this.col_transferred_events_all.Width = 80;
      // 
      // col_pending_events_all
      // 
      this.col_pending_events_all.AppearanceHeader.Options.UseTextOptions = true;
      this.col_pending_events_all.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_pending_events_all.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_pending_events_all.Caption = "Pending events";
      this.col_pending_events_all.DisplayFormat.FormatString = "d";
      this.col_pending_events_all.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.col_pending_events_all.FieldName = "pending_events";
      this.col_pending_events_all.Name = "col_pending_events_all";
      this.col_pending_events_all.Visible = true;
      this.col_pending_events_all.VisibleIndex = 10;
      this.col_pending_events_all.Width = 80;
      // 
      // col_skipped_events_all
      // 
      this.col_skipped_events_all.AppearanceHeader.Options.UseTextOptions = true;
      this.col_skipped_events_all.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_skipped_events_all.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_skipped_events_all.Caption = "Skipped wire events";
      this.col_skipped_events_all.DisplayFormat.FormatString = "d";
      this.col_skipped_events_all.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.col_skipped_events_all.FieldName = "skipped_events";
      this.col_skipped_events_all.Name = "col_skipped_events_all";
      this.col_skipped_events_all.Visible = true;
      this.col_skipped_events_all.VisibleIndex = 11;
      this.col_skipped_events_all.Width = 80;
      // 
      // col_max_rate_all
      // 
      this.col_max_rate_all.AppearanceHeader.Options.UseTextOptions = true;
      this.col_max_rate_all.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_max_rate_all.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_max_rate_all.Caption = "Max rate (kbs)";
      this.col_max_rate_all.DisplayFormat.FormatString = "N2";
      this.col_max_rate_all.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.col_max_rate_all.FieldName = "max_rate";
      this.col_max_rate_all.Name = "col_max_rate_all";
      this.col_max_rate_all.Visible = true;
      this.col_max_rate_all.VisibleIndex = 12;
      this.col_max_rate_all.Width = 65;
      // 
      // col_min_rate_all
      // 
      this.col_min_rate_all.AppearanceHeader.Options.UseTextOptions = true;
      this.col_min_rate_all.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_min_rate_all.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_min_rate_all.Caption = "Min rate (kbs)";
      this.col_min_rate_all.DisplayFormat.FormatString = "N2";
      this.col_min_rate_all.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.col_min_rate_all.FieldName = "min_rate";
      this.col_min_rate_all.Name = "col_min_rate_all";
      this.col_min_rate_all.Visible = true;
      this.col_min_rate_all.VisibleIndex = 13;
      this.col_min_rate_all.Width = 65;
      // 
      // col_avg_rate_all
      // 
      this.col_avg_rate_all.AppearanceHeader.Options.UseTextOptions = true;
      this.col_avg_rate_all.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_avg_rate_all.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_avg_rate_all.Caption = "Avg rate (kbs)";
      this.col_avg_rate_all.DisplayFormat.FormatString = "N2";
      this.col_avg_rate_all.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.col_avg_rate_all.FieldName = "avg_rate";
      this.col_avg_rate_all.Name = "col_avg_rate_all";
      this.col_avg_rate_all.Visible = true;
      this.col_avg_rate_all.VisibleIndex = 14;
      this.col_avg_rate_all.Width = 65;
      // 
      // col_previous_connections_all
      // 
      this.col_previous_connections_all.AppearanceHeader.Options.UseTextOptions = true;
      this.col_previous_connections_all.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_previous_connections_all.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_previous_connections_all.Caption = "Conn.";
      this.col_previous_connections_all.DisplayFormat.FormatString = "d";
      this.col_previous_connections_all.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.col_previous_connections_all.FieldName = "previous_connections";
      this.col_previous_connections_all.Name = "col_previous_connections_all";
      this.col_previous_connections_all.Visible = true;
      this.col_previous_connections_all.VisibleIndex = 15;
      this.col_previous_connections_all.Width = 50;
      // 
      // col_signal_strength_all
      // 
      this.col_signal_strength_all.AppearanceCell.Options.UseTextOptions = true;
      this.col_signal_strength_all.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.col_signal_strength_all.Caption = "Signal strength";
      this.col_signal_strength_all.FieldName = "signal_strength";
      this.col_signal_strength_all.Name = "col_signal_strength_all";
      this.col_signal_strength_all.Visible = true;
      this.col_signal_strength_all.VisibleIndex = 16;
      this.col_signal_strength_all.Width = 100;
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
      gridLevelNode1.LevelTemplate = this.gridViewLogs;
      gridLevelNode1.RelationName = "Entities_TransferLogs";
      this.gridControl.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
      this.gridControl.Location = new System.Drawing.Point(7, 7);
      this.gridControl.MainView = this.gridView;
      this.gridControl.Name = "gridControl";
      this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit_TransferStatus_All,
            this.repositoryItemPictureEdit_TransferType_All,
            this.repositoryItemPictureEdit_TransferStatus,
            this.repositoryItemPictureEdit_TransferType});
      this.gridControl.Size = new System.Drawing.Size(772, 591);
      this.gridControl.TabIndex = 4;
      this.gridControl.ToolTipController = this.toolTipController;
      this.gridControl.UseEmbeddedNavigator = true;
      this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.gridViewLogs});
      // 
      // bindingSource
      // 
      this.bindingSource.DataMember = "Entities";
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
      this.gridView.ColumnPanelRowHeight = 40;
      this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_transfer_status,
            this.col_transfer_type,
            this.col_vehicle_name,
            this.col_serial_number,
            this.col_location,
            this.col_router_name,
            this.col_start_date,
            this.col_end_date,
            this.col_interval,
            this.col_total_events,
            this.col_transferred_events,
            this.col_pending_events,
            this.col_skipped_events,
            this.col_max_rate,
            this.col_min_rate,
            this.col_avg_rate,
            this.col_previous_connections,
            this.col_signal_strength});
      this.gridView.GridControl = this.gridControl;
      this.gridView.Name = "gridView";
      this.gridView.OptionsBehavior.Editable = false;
      this.gridView.OptionsCustomization.AllowColumnMoving = false;
      this.gridView.OptionsCustomization.AllowGroup = false;
      this.gridView.OptionsFind.AlwaysVisible = true;
      this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
      this.gridView.OptionsView.ColumnAutoWidth = false;
      this.gridView.OptionsView.ShowGroupPanel = false;
      this.gridView.SelectionActivated = false;
      // 
      // col_transfer_status
      // 
      this.col_transfer_status.AppearanceHeader.Options.UseTextOptions = true;
      this.col_transfer_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_transfer_status.Caption = " ";
      this.col_transfer_status.ColumnEdit = this.repositoryItemPictureEdit_TransferStatus;
      this.col_transfer_status.FieldName = "col_transfer_status";
      this.col_transfer_status.Name = "col_transfer_status";
      this.col_transfer_status.OptionsColumn.FixedWidth = true;
      this.col_transfer_status.UnboundType = DevExpress.Data.UnboundColumnType.Object;
      this.col_transfer_status.Visible = true;
      this.col_transfer_status.VisibleIndex = 0;
      this.col_transfer_status.Width = 25;
      // 
      // repositoryItemPictureEdit_TransferStatus
      // 
      this.repositoryItemPictureEdit_TransferStatus.Name = "repositoryItemPictureEdit_TransferStatus";
      this.repositoryItemPictureEdit_TransferStatus.NullText = " ";
      this.repositoryItemPictureEdit_TransferStatus.ZoomAccelerationFactor = 1D;
      // 
      // col_transfer_type
      // 
      this.col_transfer_type.AppearanceHeader.Options.UseTextOptions = true;
      this.col_transfer_type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_transfer_type.Caption = " ";
      this.col_transfer_type.ColumnEdit = this.repositoryItemPictureEdit_TransferType;
      this.col_transfer_type.FieldName = "col_transfer_type";
      this.col_transfer_type.Name = "col_transfer_type";
      this.col_transfer_type.OptionsColumn.FixedWidth = true;
      this.col_transfer_type.UnboundType = DevExpress.Data.UnboundColumnType.Object;
      this.col_transfer_type.Visible = true;
      this.col_transfer_type.VisibleIndex = 1;
      this.col_transfer_type.Width = 25;
      // 
      // repositoryItemPictureEdit_TransferType
      // 
      this.repositoryItemPictureEdit_TransferType.Name = "repositoryItemPictureEdit_TransferType";
      this.repositoryItemPictureEdit_TransferType.NullText = " ";
      this.repositoryItemPictureEdit_TransferType.ZoomAccelerationFactor = 1D;
      // 
      // col_vehicle_name
      // 
      this.col_vehicle_name.AppearanceHeader.Options.UseTextOptions = true;
      this.col_vehicle_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_vehicle_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_vehicle_name.Caption = "Vehicle";
      this.col_vehicle_name.FieldName = "vehicle_name";
      this.col_vehicle_name.Name = "col_vehicle_name";
      this.col_vehicle_name.Visible = true;
      this.col_vehicle_name.VisibleIndex = 2;
      this.col_vehicle_name.Width = 80;
      // 
      // col_serial_number
      // 
      this.col_serial_number.AppearanceHeader.Options.UseTextOptions = true;
      this.col_serial_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_serial_number.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_serial_number.Caption = "Device";
      this.col_serial_number.FieldName = "serial_number";
      this.col_serial_number.Name = "col_serial_number";
      this.col_serial_number.Visible = true;
      this.col_serial_number.VisibleIndex = 3;
      this.col_serial_number.Width = 80;
      // 
      // col_location
      // 
      this.col_location.AppearanceHeader.Options.UseTextOptions = true;
      this.col_location.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_location.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_location.Caption = "Location";
      this.col_location.FieldName = "location_name";
      this.col_location.Name = "col_location";
      this.col_location.Visible = true;
      this.col_location.VisibleIndex = 4;
      this.col_location.Width = 100;
      // 
      // col_router_name
      // 
      this.col_router_name.AppearanceHeader.Options.UseTextOptions = true;
      this.col_router_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_router_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_router_name.Caption = "Access Point";
      this.col_router_name.FieldName = "router_name";
      this.col_router_name.Name = "col_router_name";
      this.col_router_name.Visible = true;
      this.col_router_name.VisibleIndex = 5;
      this.col_router_name.Width = 120;
      // 
      // col_start_date
      // 
      this.col_start_date.AppearanceHeader.Options.UseTextOptions = true;
      this.col_start_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_start_date.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_start_date.Caption = "Start date";
      this.col_start_date.DisplayFormat.FormatString = "G";
      this.col_start_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.col_start_date.FieldName = "start_date";
      this.col_start_date.Name = "col_start_date";
      this.col_start_date.Visible = true;
      this.col_start_date.VisibleIndex = 6;
      this.col_start_date.Width = 130;
      // 
      // col_end_date
      // 
      this.col_end_date.AppearanceHeader.Options.UseTextOptions = true;
      this.col_end_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_end_date.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_end_date.Caption = "End date";
      this.col_end_date.DisplayFormat.FormatString = "G";
      this.col_end_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.col_end_date.FieldName = "end_date";
      this.col_end_date.Name = "col_end_date";
      this.col_end_date.Visible = true;
      this.col_end_date.VisibleIndex = 7;
      this.col_end_date.Width = 130;
      // 
      // col_interval
      // 
      this.col_interval.AppearanceHeader.Options.UseTextOptions = true;
      this.col_interval.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_interval.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_interval.Caption = "Time";
      this.col_interval.FieldName = "interval";
      this.col_interval.Name = "col_interval";
      this.col_interval.Visible = true;
      this.col_interval.VisibleIndex = 8;
      this.col_interval.Width = 80;
      // 
      // col_total_events
      // 
      this.col_total_events.AppearanceHeader.Options.UseTextOptions = true;
      this.col_total_events.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_total_events.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_total_events.Caption = "Total events";
      this.col_total_events.DisplayFormat.FormatString = "d";
      this.col_total_events.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.col_total_events.FieldName = "total_events";
      this.col_total_events.Name = "col_total_events";
      this.col_total_events.Visible = true;
      this.col_total_events.VisibleIndex = 9;
      this.col_total_events.Width = 80;
      // 
      // col_transferred_events
      // 
      this.col_transferred_events.AppearanceHeader.Options.UseTextOptions = true;
      this.col_transferred_events.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_transferred_events.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_transferred_events.Caption = "Transferred events";
      this.col_transferred_events.DisplayFormat.FormatString = "d";
      this.col_transferred_events.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.col_transferred_events.FieldName = "transferred_events";
      this.col_transferred_events.Name = "col_transferred_events";
      this.col_transferred_events.Visible = true;
      this.col_transferred_events.VisibleIndex = 10;
      this.col_transferred_events.Width = 80;
      // 
      // col_pending_events
      // 
      this.col_pending_events.AppearanceHeader.Options.UseTextOptions = true;
      this.col_pending_events.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_pending_events.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_pending_events.Caption = "Pending events";
      this.col_pending_events.DisplayFormat.FormatString = "d";
      this.col_pending_events.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.col_pending_events.FieldName = "pending_events";
      this.col_pending_events.Name = "col_pending_events";
      this.col_pending_events.Visible = true;
      this.col_pending_events.VisibleIndex = 11;
      this.col_pending_events.Width = 80;
      // 
      // col_skipped_events
      // 
      this.col_skipped_events.AppearanceHeader.Options.UseTextOptions = true;
      this.col_skipped_events.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_skipped_events.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_skipped_events.Caption = "Skipped wire events";
      this.col_skipped_events.DisplayFormat.FormatString = "d";
      this.col_skipped_events.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.col_skipped_events.FieldName = "skipped_events";
      this.col_skipped_events.Name = "col_skipped_events";
      this.col_skipped_events.Visible = true;
      this.col_skipped_events.VisibleIndex = 12;
      this.col_skipped_events.Width = 80;
      // 
      // col_max_rate
      // 
      this.col_max_rate.AppearanceHeader.Options.UseTextOptions = true;
      this.col_max_rate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_max_rate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_max_rate.Caption = "Max rate (kbs)";
      this.col_max_rate.DisplayFormat.FormatString = "n2";
      this.col_max_rate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.col_max_rate.FieldName = "max_rate";
      this.col_max_rate.Name = "col_max_rate";
      this.col_max_rate.Visible = true;
      this.col_max_rate.VisibleIndex = 13;
      this.col_max_rate.Width = 65;
      // 
      // col_min_rate
      // 
      this.col_min_rate.AppearanceHeader.Options.UseTextOptions = true;
      this.col_min_rate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_min_rate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_min_rate.Caption = "Min rate (kbs)";
      this.col_min_rate.DisplayFormat.FormatString = "N2";
      this.col_min_rate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.col_min_rate.FieldName = "min_rate";
      this.col_min_rate.Name = "col_min_rate";
      this.col_min_rate.Visible = true;
      this.col_min_rate.VisibleIndex = 14;
      this.col_min_rate.Width = 65;
      // 
      // col_avg_rate
      // 
      this.col_avg_rate.AppearanceHeader.Options.UseTextOptions = true;
      this.col_avg_rate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_avg_rate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_avg_rate.Caption = "Avg rate (kbs)";
      this.col_avg_rate.DisplayFormat.FormatString = "N2";
      this.col_avg_rate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.col_avg_rate.FieldName = "avg_rate";
      this.col_avg_rate.Name = "col_avg_rate";
      this.col_avg_rate.Visible = true;
      this.col_avg_rate.VisibleIndex = 15;
      this.col_avg_rate.Width = 65;
      // 
      // col_previous_connections
      // 
      this.col_previous_connections.AppearanceHeader.Options.UseTextOptions = true;
      this.col_previous_connections.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_previous_connections.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.col_previous_connections.Caption = "Conn.";
      this.col_previous_connections.DisplayFormat.FormatString = "d";
      this.col_previous_connections.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.col_previous_connections.FieldName = "previous_connections";
      this.col_previous_connections.Name = "col_previous_connections";
      this.col_previous_connections.Visible = true;
      this.col_previous_connections.VisibleIndex = 16;
      this.col_previous_connections.Width = 50;
      // 
      // col_signal_strength
      // 
      this.col_signal_strength.AppearanceCell.Options.UseTextOptions = true;
      this.col_signal_strength.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.col_signal_strength.AppearanceHeader.Options.UseTextOptions = true;
      this.col_signal_strength.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.col_signal_strength.Caption = "Signal strength";
      this.col_signal_strength.FieldName = "signal_strength";
      this.col_signal_strength.Name = "col_signal_strength";
      this.col_signal_strength.OptionsColumn.AllowShowHide = false;
      this.col_signal_strength.Visible = true;
      this.col_signal_strength.VisibleIndex = 17;
      this.col_signal_strength.Width = 100;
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
      // layoutControlMain
      // 
      this.layoutControlMain.Controls.Add(this.checkEdit_Show_All_Connections);
      this.layoutControlMain.Controls.Add(this.gridControl);
      this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
      this.layoutControlMain.Name = "layoutControlMain";
      this.layoutControlMain.Root = this.layoutControlGroupMain;
      this.layoutControlMain.Size = new System.Drawing.Size(786, 628);
      this.layoutControlMain.TabIndex = 0;
      this.layoutControlMain.Text = "layoutControl1";
      // 
      // checkEdit_Show_All_Connections
      // 
      this.checkEdit_Show_All_Connections.AutoSizeInLayoutControl = true;
      this.checkEdit_Show_All_Connections.Location = new System.Drawing.Point(7, 602);
      this.checkEdit_Show_All_Connections.Name = "checkEdit_Show_All_Connections";
      this.checkEdit_Show_All_Connections.Properties.Caption = "Show all connections";
      this.checkEdit_Show_All_Connections.Size = new System.Drawing.Size(121, 19);
      this.checkEdit_Show_All_Connections.StyleController = this.layoutControlMain;
      this.checkEdit_Show_All_Connections.TabIndex = 5;
      // 
      // layoutControlGroupMain
      // 
      this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroup1";
      this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroupMain.GroupBordersVisible = false;
      this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem_Show_All_Connections});
      this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroupMain.Name = "layoutControlGroupMain";
      this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
      this.layoutControlGroupMain.Size = new System.Drawing.Size(786, 628);
      this.layoutControlGroupMain.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.gridControl;
      this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(776, 595);
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextVisible = false;
      // 
      // layoutControlItem_Show_All_Connections
      // 
      this.layoutControlItem_Show_All_Connections.Control = this.checkEdit_Show_All_Connections;
      this.layoutControlItem_Show_All_Connections.CustomizationFormText = "layoutControlItem_Show_All_Connections";
      this.layoutControlItem_Show_All_Connections.Location = new System.Drawing.Point(0, 595);
      this.layoutControlItem_Show_All_Connections.Name = "layoutControlItem_Show_All_Connections";
      this.layoutControlItem_Show_All_Connections.Size = new System.Drawing.Size(776, 23);
      this.layoutControlItem_Show_All_Connections.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem_Show_All_Connections.TextVisible = false;
      // 
      // UCTransferLogs
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.layoutControlMain);
      this.Name = "UCTransferLogs";
      this.Size = new System.Drawing.Size(786, 628);
      ((System.ComponentModel.ISupportInitialize)(this.gridViewLogs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_TransferStatus_All)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_TransferType_All)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_TransferStatus)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_TransferType)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
      this.layoutControlMain.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Show_All_Connections.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Show_All_Connections)).EndInit();
      this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraLayout.LayoutControl layoutControlMain;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
    private global::telbeZo.DataSets.Transfers dataSet;
    private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
    private quaviVia.DevExpressEx.GridControlEx gridControl;
    private quaviVia.DevExpressEx.GridViewEx gridView;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraGrid.Views.Grid.GridView gridViewLogs;
    private DevExpress.XtraGrid.Columns.GridColumn col_transfer_status_all;
    private DevExpress.XtraGrid.Columns.GridColumn col_transfer_type_all;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_TransferType_All;
    private DevExpress.XtraGrid.Columns.GridColumn col_vehicle_name_all;
    private DevExpress.XtraGrid.Columns.GridColumn col_serial_number_all;
    private DevExpress.XtraGrid.Columns.GridColumn col_router_name_all;
    private DevExpress.XtraGrid.Columns.GridColumn col_start_date_all;
    private DevExpress.XtraGrid.Columns.GridColumn col_end_date_all;
    private DevExpress.XtraGrid.Columns.GridColumn col_interval_all;
    private DevExpress.XtraGrid.Columns.GridColumn col_total_events_all;
    private DevExpress.XtraGrid.Columns.GridColumn col_transferred_events_all;
    private DevExpress.XtraGrid.Columns.GridColumn col_pending_events_all;
    private DevExpress.XtraGrid.Columns.GridColumn col_skipped_events_all;
    private DevExpress.XtraGrid.Columns.GridColumn col_max_rate_all;
    private DevExpress.XtraGrid.Columns.GridColumn col_min_rate_all;
    private DevExpress.XtraGrid.Columns.GridColumn col_avg_rate_all;
    private DevExpress.XtraGrid.Columns.GridColumn col_previous_connections_all;
    private quaviVia.DevExpressEx.GridColumnEx col_vehicle_name;
    private quaviVia.DevExpressEx.GridColumnEx col_location;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_TransferStatus_All;
    private quaviVia.DevExpressEx.GridColumnEx col_transfer_status;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_TransferStatus;
    private quaviVia.DevExpressEx.GridColumnEx col_transfer_type;
    private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_TransferType;
    private quaviVia.DevExpressEx.GridColumnEx col_router_name;
    private quaviVia.DevExpressEx.GridColumnEx col_start_date;
    private quaviVia.DevExpressEx.GridColumnEx col_end_date;
    private quaviVia.DevExpressEx.GridColumnEx col_interval;
    private quaviVia.DevExpressEx.GridColumnEx col_total_events;
    private quaviVia.DevExpressEx.GridColumnEx col_transferred_events;
    private quaviVia.DevExpressEx.GridColumnEx col_pending_events;
    private quaviVia.DevExpressEx.GridColumnEx col_skipped_events;
    private quaviVia.DevExpressEx.GridColumnEx col_max_rate;
    private quaviVia.DevExpressEx.GridColumnEx col_min_rate;
    private quaviVia.DevExpressEx.GridColumnEx col_avg_rate;
    private quaviVia.DevExpressEx.GridColumnEx col_previous_connections;
    private DevExpress.XtraEditors.CheckEdit checkEdit_Show_All_Connections;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Show_All_Connections;
    private quaviVia.DevExpressEx.GridColumnEx col_serial_number;
    private quaviVia.DevExpressEx.ToolTipControllerEx toolTipController;
    private quaviVia.DevExpressEx.GridColumnEx col_signal_strength;
    private DevExpress.XtraGrid.Columns.GridColumn col_signal_strength_all;
  }
}
