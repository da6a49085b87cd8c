namespace telbeZo.Modules.WifiRequests
{
    partial class UCWifiRequestsList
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
            this.gridControl = new quaviVia.DevExpressEx.GridControlEx();
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.dataSet = new telbeZo.DataSets.WifiRequests();
            this.gridView = new quaviVia.DevExpressEx.GridViewEx();
            this.col_status = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemPictureEdit_Status = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.col_play = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemPictureEdit_Play = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.col_vehicle = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_device = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_requested_info = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemMemoEdit_Requested_Info = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_download_info = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemMemoEdit_Download_Info = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_created_by = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemMemoEdit_Created_By = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_delete = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemHyperLinkEdit_Delete = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.toolTipController = new quaviVia.DevExpressEx.ToolTipControllerEx();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Play)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Requested_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Download_Info)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Created_By)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_Delete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.gridControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1166, 668);
            this.layoutControlMain.TabIndex = 0;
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
            this.gridControl.Location = new System.Drawing.Point(7, 2);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit_Delete,
            this.repositoryItemPictureEdit_Status,
            this.repositoryItemPictureEdit_Play,
            this.repositoryItemMemoEdit_Created_By,
            this.repositoryItemMemoEdit_Download_Info,
            this.repositoryItemMemoEdit_Requested_Info});
            this.gridControl.Size = new System.Drawing.Size(1152, 664);
            this.gridControl.TabIndex = 4;
            this.gridControl.ToolTipController = this.toolTipController;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "WifiRequests";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "WifiRequests";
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
            this.col_status,
            this.col_play,
            this.col_vehicle,
            this.col_device,
            this.col_requested_info,
            this.col_download_info,
            this.col_created_by,
            this.col_delete});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 30;
            this.gridView.SelectionActivated = false;
            // 
            // col_status
            // 
            this.col_status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_status.Caption = " ";
            this.col_status.ColumnEdit = this.repositoryItemPictureEdit_Status;
            this.col_status.FieldName = "col_status";
            this.col_status.Name = "col_status";
            this.col_status.OptionsColumn.FixedWidth = true;
            this.col_status.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_status.Visible = true;
            this.col_status.VisibleIndex = 0;
            this.col_status.Width = 50;
            // 
            // repositoryItemPictureEdit_Status
            // 
            this.repositoryItemPictureEdit_Status.Name = "repositoryItemPictureEdit_Status";
            this.repositoryItemPictureEdit_Status.NullText = " ";
            this.repositoryItemPictureEdit_Status.ZoomAccelerationFactor = 1D;
            // 
            // col_play
            // 
            this.col_play.AppearanceHeader.Options.UseTextOptions = true;
            this.col_play.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_play.Caption = "Play";
            this.col_play.ColumnEdit = this.repositoryItemPictureEdit_Play;
            this.col_play.FieldName = "col_play";
            this.col_play.Name = "col_play";
            this.col_play.OptionsColumn.FixedWidth = true;
            this.col_play.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_play.Visible = true;
            this.col_play.VisibleIndex = 1;
            this.col_play.Width = 50;
            // 
            // repositoryItemPictureEdit_Play
            // 
            this.repositoryItemPictureEdit_Play.Name = "repositoryItemPictureEdit_Play";
            this.repositoryItemPictureEdit_Play.NullText = " ";
            this.repositoryItemPictureEdit_Play.ZoomAccelerationFactor = 1D;
            // 
            // col_vehicle
            // 
            this.col_vehicle.AppearanceCell.Options.UseTextOptions = true;
            this.col_vehicle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_vehicle.AppearanceHeader.Options.UseTextOptions = true;
            this.col_vehicle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_vehicle.Caption = "Vehicle";
            this.col_vehicle.FieldName = "vehicle_name";
            this.col_vehicle.Name = "col_vehicle";
            this.col_vehicle.Visible = true;
            this.col_vehicle.VisibleIndex = 2;
            this.col_vehicle.Width = 130;
            // 
            // col_device
            // 
            this.col_device.AppearanceCell.Options.UseTextOptions = true;
            this.col_device.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device.AppearanceHeader.Options.UseTextOptions = true;
            this.col_device.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device.Caption = "Device";
            this.col_device.FieldName = "serial_number";
            this.col_device.Name = "col_device";
            this.col_device.Visible = true;
            this.col_device.VisibleIndex = 3;
            this.col_device.Width = 100;
            // 
            // col_requested_info
            // 
            this.col_requested_info.AppearanceCell.Options.UseTextOptions = true;
            this.col_requested_info.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_requested_info.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_requested_info.AppearanceHeader.Options.UseTextOptions = true;
            this.col_requested_info.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_requested_info.Caption = "Requested video";
            this.col_requested_info.ColumnEdit = this.repositoryItemMemoEdit_Requested_Info;
            this.col_requested_info.FieldName = "computed_request_info";
            this.col_requested_info.Name = "col_requested_info";
            this.col_requested_info.Visible = true;
            this.col_requested_info.VisibleIndex = 4;
            this.col_requested_info.Width = 200;
            // 
            // repositoryItemMemoEdit_Requested_Info
            // 
            this.repositoryItemMemoEdit_Requested_Info.Name = "repositoryItemMemoEdit_Requested_Info";
            // 
            // col_download_info
            // 
            this.col_download_info.AppearanceCell.Options.UseTextOptions = true;
            this.col_download_info.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_download_info.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_download_info.AppearanceHeader.Options.UseTextOptions = true;
            this.col_download_info.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_download_info.Caption = "Transfer info";
            this.col_download_info.ColumnEdit = this.repositoryItemMemoEdit_Download_Info;
            this.col_download_info.FieldName = "computed_download_info";
            this.col_download_info.Name = "col_download_info";
            this.col_download_info.Visible = true;
            this.col_download_info.VisibleIndex = 5;
            this.col_download_info.Width = 200;
            // 
            // repositoryItemMemoEdit_Download_Info
            // 
            this.repositoryItemMemoEdit_Download_Info.Name = "repositoryItemMemoEdit_Download_Info";
            // 
            // col_created_by
            // 
            this.col_created_by.AppearanceCell.Options.UseTextOptions = true;
            this.col_created_by.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_created_by.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_created_by.AppearanceHeader.Options.UseTextOptions = true;
            this.col_created_by.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_created_by.Caption = "Created by";
            this.col_created_by.ColumnEdit = this.repositoryItemMemoEdit_Created_By;
            this.col_created_by.FieldName = "computed_insert_info";
            this.col_created_by.Name = "col_created_by";
            this.col_created_by.Visible = true;
            this.col_created_by.VisibleIndex = 6;
            this.col_created_by.Width = 200;
            // 
            // repositoryItemMemoEdit_Created_By
            // 
            this.repositoryItemMemoEdit_Created_By.Name = "repositoryItemMemoEdit_Created_By";
            // 
            // col_delete
            // 
            this.col_delete.AppearanceCell.Options.UseTextOptions = true;
            this.col_delete.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_delete.AppearanceHeader.Options.UseTextOptions = true;
            this.col_delete.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_delete.Caption = "Delete";
            this.col_delete.ColumnEdit = this.repositoryItemHyperLinkEdit_Delete;
            this.col_delete.FieldName = "col_delete";
            this.col_delete.Name = "col_delete";
            this.col_delete.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_delete.Visible = true;
            this.col_delete.VisibleIndex = 7;
            // 
            // repositoryItemHyperLinkEdit_Delete
            // 
            this.repositoryItemHyperLinkEdit_Delete.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_Delete.Name = "repositoryItemHyperLinkEdit_Delete";
            this.repositoryItemHyperLinkEdit_Delete.NullText = "Delete";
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
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1166, 668);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1156, 668);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // UCWifiRequestsList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCWifiRequestsList";
            this.Size = new System.Drawing.Size(1166, 668);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Play)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Requested_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Download_Info)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Created_By)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_Delete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private telbeZo.DataSets.WifiRequests dataSet;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private quaviVia.DevExpressEx.GridControlEx gridControl;
        private quaviVia.DevExpressEx.GridViewEx gridView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private quaviVia.DevExpressEx.GridColumnEx col_status;
        private quaviVia.DevExpressEx.GridColumnEx col_play;
        private quaviVia.DevExpressEx.GridColumnEx col_vehicle;
        private quaviVia.DevExpressEx.GridColumnEx col_device;
        private quaviVia.DevExpressEx.GridColumnEx col_delete;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_Delete;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Status;
        private quaviVia.DevExpressEx.ToolTipControllerEx toolTipController;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Play;
        private quaviVia.DevExpressEx.GridColumnEx col_requested_info;
        private quaviVia.DevExpressEx.GridColumnEx col_download_info;
        private quaviVia.DevExpressEx.GridColumnEx col_created_by;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_Created_By;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_Download_Info;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_Requested_Info;
    }
}
