namespace telbeZo.Modules.ImportViewer
{
    partial class UCImportViewerList
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        PanelBottom panelBottom;
        private quaviVia.DevExpressEx.GridControlEx gridControl;
        private DevExpress.XtraGrid.Views.Tile.TileView tileView;
        private quaviVia.DevExpressEx.GridViewEx gridView;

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
        /// the contents of this method with the code.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelBottom = new quaviVia.Controls.PanelBottom();
            this.gridControl = new quaviVia.DevExpressEx.GridControlEx();
            this.gridView = new quaviVia.DevExpressEx.GridViewEx();
            this.col_play = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemPictureEdit_Play = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.col_event_type = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemMemoEdit_EventType = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.col_vehicle = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_device = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_driver = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_record_date = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_gforce_max = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_speed_max = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_gforce_trigger = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_file_name = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_file_size = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_status = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemMemoEdit_Status = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.tileView = new DevExpress.XtraGrid.Views.Tile.TileView();
            this.tile_col_device_serial = new DevExpress.XtraGrid.Columns.TileViewColumn();
            this.tile_col_play = new DevExpress.XtraGrid.Columns.TileViewColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Play)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_EventType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Status)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).BeginInit();
            this.SuspendLayout();
            // 
            // tile_col_play
            // 
            this.tile_col_play.FieldName = "tile_col_play";
            this.tile_col_play.Name = "tile_col_play";
            this.tile_col_play.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.tile_col_play.Visible = true;
            this.tile_col_play.VisibleIndex = 0;
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 398);
            this.panelBottom.MaximumSize = new System.Drawing.Size(0, 50);
            this.panelBottom.MinimumSize = new System.Drawing.Size(400, 50);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(643, 50);
            this.panelBottom.TabIndex = 0;
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit_Play,
            this.repositoryItemMemoEdit_EventType,
            this.repositoryItemMemoEdit_Status});
            this.gridControl.Size = new System.Drawing.Size(643, 398);
            this.gridControl.TabIndex = 1;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView,
            this.tileView});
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
            this.col_play,
            this.col_event_type,
            this.col_vehicle,
            this.col_device,
            this.col_driver,
            this.col_record_date,
            this.col_gforce_max,
            this.col_speed_max,
            this.col_gforce_trigger,
            this.col_file_name,
            this.col_file_size,
            this.col_status});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsFind.ShowClearButton = false;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SelectionActivated = false;
            // 
            // col_play
            // 
            this.col_play.AppearanceHeader.Options.UseTextOptions = true;
            this.col_play.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_play.Caption = "Play";
            this.col_play.ColumnEdit = this.repositoryItemPictureEdit_Play;
            this.col_play.FieldName = "col_play";
            this.col_play.Name = "col_play";
            this.col_play.OptionsColumn.AllowEdit = false;
            this.col_play.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_play.OptionsColumn.AllowShowHide = false;
            this.col_play.OptionsColumn.AllowSize = false;
            this.col_play.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_play.OptionsColumn.FixedWidth = true;
            this.col_play.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_play.Visible = true;
            this.col_play.VisibleIndex = 0;
            this.col_play.Width = 90;
            // 
            // repositoryItemPictureEdit_Play
            // 
            this.repositoryItemPictureEdit_Play.Name = "repositoryItemPictureEdit_Play";
            this.repositoryItemPictureEdit_Play.NullText = " ";
            // 
            // col_event_type
            // 
            this.col_event_type.AppearanceCell.Options.UseTextOptions = true;
            this.col_event_type.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_event_type.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_event_type.AppearanceHeader.Options.UseTextOptions = true;
            this.col_event_type.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_event_type.Caption = "Event Type";
            this.col_event_type.ColumnEdit = this.repositoryItemMemoEdit_EventType;
            this.col_event_type.FieldName = "ItemName";
            this.col_event_type.Name = "col_event_type";
            this.col_event_type.OptionsColumn.AllowEdit = false;
            this.col_event_type.OptionsColumn.AllowShowHide = false;
            this.col_event_type.OptionsColumn.FixedWidth = true;
            this.col_event_type.Visible = true;
            this.col_event_type.VisibleIndex = 1;
            this.col_event_type.Width = 80;
            // 
            // repositoryItemMemoEdit_EventType
            // 
            this.repositoryItemMemoEdit_EventType.Name = "repositoryItemMemoEdit_EventType";
            // 
            // col_vehicle
            // 
            this.col_vehicle.AppearanceHeader.Options.UseTextOptions = true;
            this.col_vehicle.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_vehicle.Caption = "Vehicle";
            this.col_vehicle.FieldName = "Vehicle";
            this.col_vehicle.Name = "col_vehicle";
            this.col_vehicle.OptionsColumn.AllowShowHide = false;
            this.col_vehicle.Visible = true;
            this.col_vehicle.VisibleIndex = 2;
            this.col_vehicle.Width = 100;
            // 
            // col_device
            // 
            this.col_device.AppearanceHeader.Options.UseTextOptions = true;
            this.col_device.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_device.Caption = "Device";
            this.col_device.FieldName = "DeviceSerial";
            this.col_device.Name = "col_device";
            this.col_device.OptionsColumn.AllowShowHide = false;
            this.col_device.Visible = true;
            this.col_device.VisibleIndex = 3;
            this.col_device.Width = 100;
            // 
            // col_driver
            // 
            this.col_driver.AppearanceHeader.Options.UseTextOptions = true;
            this.col_driver.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_driver.Caption = "Driver";
            this.col_driver.FieldName = "Driver";
            this.col_driver.Name = "col_driver";
            this.col_driver.OptionsColumn.AllowShowHide = false;
            this.col_driver.Visible = true;
            this.col_driver.VisibleIndex = 4;
            this.col_driver.Width = 100;
            // 
            // col_record_date
            // 
            this.col_record_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_record_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_record_date.Caption = "Record Date";
            this.col_record_date.DisplayFormat.FormatString = "G";
            this.col_record_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_record_date.FieldName = "StartDate";
            this.col_record_date.Name = "col_record_date";
            this.col_record_date.OptionsColumn.AllowShowHide = false;
            this.col_record_date.Visible = true;
            this.col_record_date.VisibleIndex = 5;
            this.col_record_date.Width = 140;
            // 
            // col_gforce_max
            // 
            this.col_gforce_max.AppearanceHeader.Options.UseTextOptions = true;
            this.col_gforce_max.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_gforce_max.Caption = "Max G-Force";
            this.col_gforce_max.DisplayFormat.FormatString = "n2";
            this.col_gforce_max.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_gforce_max.FieldName = "MaxGforce";
            this.col_gforce_max.Name = "col_gforce_max";
            this.col_gforce_max.OptionsColumn.AllowShowHide = false;
            this.col_gforce_max.Visible = true;
            this.col_gforce_max.VisibleIndex = 6;
            this.col_gforce_max.Width = 85;
            // 
            // col_speed_max
            // 
            this.col_speed_max.AppearanceHeader.Options.UseTextOptions = true;
            this.col_speed_max.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_speed_max.Caption = "Max Speed";
            this.col_speed_max.DisplayFormat.FormatString = "n2";
            this.col_speed_max.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_speed_max.FieldName = "MaxSpeed";
            this.col_speed_max.Name = "col_speed_max";
            this.col_speed_max.OptionsColumn.AllowShowHide = false;
            this.col_speed_max.Visible = true;
            this.col_speed_max.VisibleIndex = 7;
            this.col_speed_max.Width = 80;
            // 
            // col_gforce_trigger
            // 
            this.col_gforce_trigger.AppearanceHeader.Options.UseTextOptions = true;
            this.col_gforce_trigger.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_gforce_trigger.Caption = "Trigger G-Force";
            this.col_gforce_trigger.DisplayFormat.FormatString = "n2";
            this.col_gforce_trigger.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_gforce_trigger.FieldName = "TriggerGforce";
            this.col_gforce_trigger.Name = "col_gforce_trigger";
            this.col_gforce_trigger.OptionsColumn.AllowShowHide = false;
            this.col_gforce_trigger.Visible = true;
            this.col_gforce_trigger.VisibleIndex = 8;
            this.col_gforce_trigger.Width = 100;
            // 
            // col_file_name
            // 
            this.col_file_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_file_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_file_name.Caption = "File Name";
            this.col_file_name.FieldName = "FileName";
            this.col_file_name.Name = "col_file_name";
            this.col_file_name.OptionsColumn.AllowShowHide = false;
            this.col_file_name.Visible = true;
            this.col_file_name.VisibleIndex = 9;
            this.col_file_name.Width = 230;
            // 
            // col_file_size
            // 
            this.col_file_size.AppearanceHeader.Options.UseTextOptions = true;
            this.col_file_size.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_file_size.Caption = "File Size (MB)";
            this.col_file_size.DisplayFormat.FormatString = "N2";
            this.col_file_size.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_file_size.FieldName = "FileSizeMB";
            this.col_file_size.Name = "col_file_size";
            this.col_file_size.OptionsColumn.AllowShowHide = false;
            this.col_file_size.Visible = true;
            this.col_file_size.VisibleIndex = 10;
            // 
            // col_status
            // 
            this.col_status.AppearanceCell.Options.UseTextOptions = true;
            this.col_status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_status.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.col_status.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_status.Caption = "Status";
            this.col_status.ColumnEdit = this.repositoryItemMemoEdit_Status;
            this.col_status.FieldName = "col_status";
            this.col_status.Name = "col_status";
            this.col_status.OptionsColumn.AllowShowHide = false;
            this.col_status.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.col_status.Visible = true;
            this.col_status.VisibleIndex = 11;
            this.col_status.Width = 140;
            // 
            // repositoryItemMemoEdit_Status
            // 
            this.repositoryItemMemoEdit_Status.Name = "repositoryItemMemoEdit_Status";
            // 
            // tileView
            // 
            this.tileView.Appearance.ItemFocused.BackColor = System.Drawing.Color.Beige;
            this.tileView.Appearance.ItemFocused.BackColor2 = System.Drawing.Color.Beige;
            this.tileView.Appearance.ItemFocused.Options.UseBackColor = true;
            this.tileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.tile_col_play,
            this.tile_col_device_serial});
            this.tileView.FocusBorderColor = System.Drawing.Color.Transparent;
            this.tileView.GridControl = this.gridControl;
            this.tileView.Name = "tileView";
            this.tileView.OptionsBehavior.ReadOnly = true;
            this.tileView.OptionsFind.ShowClearButton = false;
            this.tileView.OptionsFind.ShowCloseButton = false;
            this.tileView.OptionsTiles.AllowPressAnimation = false;
            this.tileView.OptionsTiles.ColumnCount = 1;
            this.tileView.OptionsTiles.HorizontalContentAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.tileView.OptionsTiles.IndentBetweenGroups = 2;
            this.tileView.OptionsTiles.IndentBetweenItems = 2;
            this.tileView.OptionsTiles.ItemPadding = new System.Windows.Forms.Padding(4);
            this.tileView.OptionsTiles.ItemSize = new System.Drawing.Size(192, 70);
            this.tileView.OptionsTiles.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.tileView.OptionsTiles.Padding = new System.Windows.Forms.Padding(3);
            this.tileView.OptionsTiles.ShowGroupText = false;
            this.tileView.OptionsTiles.VerticalContentAlignment = DevExpress.Utils.VertAlignment.Top;
            this.tileView.TileTemplate.Add(new DevExpress.XtraGrid.Views.Tile.TileViewItemElement() { Column = null, Text = "1_item_type", TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft, Appearance = { Normal = { Font = new System.Drawing.Font("Tahoma", 6.75F), Options = { UseFont = true } } } });
            this.tileView.TileTemplate.Add(new DevExpress.XtraGrid.Views.Tile.TileViewItemElement() { Column = null, ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight, ImageSize = new System.Drawing.Size(20, 15), ImageScaleMode = DevExpress.XtraEditors.TileItemImageScaleMode.Squeeze, Text = "2_thumbnail_imported", Appearance = { Normal = { Font = new System.Drawing.Font("Tahoma", 6.75F), Options = { UseFont = true } } } });
            this.tileView.TileTemplate.Add(new DevExpress.XtraGrid.Views.Tile.TileViewItemElement() { ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft, ImageLocation = new System.Drawing.Point(0, 12), Column = this.tile_col_play, Text = "tile_col_play", TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.MiddleCenter, TextLocation = new System.Drawing.Point(-20, 0), Appearance = { Normal = { Font = new System.Drawing.Font("Tahoma", 6.75F), Options = { UseFont = true } } } });
            this.tileView.TileTemplate.Add(new DevExpress.XtraGrid.Views.Tile.TileViewItemElement() { Column = null, Text = "4_event", TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual, TextLocation = new System.Drawing.Point(110, 14), Appearance = { Normal = { Font = new System.Drawing.Font("Tahoma", 6.75F), Options = { UseFont = true } } } });
            this.tileView.TileTemplate.Add(new DevExpress.XtraGrid.Views.Tile.TileViewItemElement() { AnchorElementIndex = 3, AnchorIndent = 1, Column = null, Text = "5_event", Appearance = { Normal = { Font = new System.Drawing.Font("Tahoma", 6.75F), Options = { UseFont = true } } } });
            this.tileView.TileTemplate.Add(new DevExpress.XtraGrid.Views.Tile.TileViewItemElement() { AnchorElementIndex = 4, AnchorIndent = 1, Column = null, Text = "6_event", Appearance = { Normal = { Font = new System.Drawing.Font("Tahoma", 6.75F), Options = { UseFont = true } } } });
            this.tileView.TileTemplate.Add(new DevExpress.XtraGrid.Views.Tile.TileViewItemElement() { AnchorIndent = 1, Column = null, Text = "7_gps", TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.Manual, TextLocation = new System.Drawing.Point(0, 14), Appearance = { Normal = { Font = new System.Drawing.Font("Tahoma", 6.75F), Options = { UseFont = true } } } });
            this.tileView.TileTemplate.Add(new DevExpress.XtraGrid.Views.Tile.TileViewItemElement() { AnchorElementIndex = 6, AnchorIndent = 1, Column = null, Text = "8_gps", Appearance = { Normal = { Font = new System.Drawing.Font("Tahoma", 6.75F), Options = { UseFont = true } } } });
            this.tileView.TileTemplate.Add(new DevExpress.XtraGrid.Views.Tile.TileViewItemElement() { AnchorElementIndex = 7, AnchorIndent = 1, Column = null, Text = "9_gps", Appearance = { Normal = { Font = new System.Drawing.Font("Tahoma", 6.75F), Options = { UseFont = true } } } });
            this.tileView.TileTemplate.Add(new DevExpress.XtraGrid.Views.Tile.TileViewItemElement() { Column = null, Text = "10_fleet_name", TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft, TextLocation = new System.Drawing.Point(0, 2), Appearance = { Normal = { Font = new System.Drawing.Font("Tahoma", 6.75F), Options = { UseFont = true } } } });
            // 
            // tile_col_device_serial
            // 
            this.tile_col_device_serial.Caption = "tileViewColumn1";
            this.tile_col_device_serial.FieldName = "DeviceSerial";
            this.tile_col_device_serial.Name = "tile_col_device_serial";
            this.tile_col_device_serial.Visible = true;
            this.tile_col_device_serial.VisibleIndex = 1;
            // 
            // UCImportViewerList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.panelBottom);
            this.Name = "UCImportViewerList";
            this.Size = new System.Drawing.Size(643, 448);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Play)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_EventType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit_Status)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tileView)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion

        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_play;
        private DevExpress.XtraGrid.Columns.TileViewColumn tile_col_device_serial;
        private quaviVia.DevExpressEx.GridColumnEx col_play;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Play;
        private quaviVia.DevExpressEx.GridColumnEx col_event_type;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_EventType;
        private quaviVia.DevExpressEx.GridColumnEx col_vehicle;
        private quaviVia.DevExpressEx.GridColumnEx col_device;
        private quaviVia.DevExpressEx.GridColumnEx col_driver;
        private quaviVia.DevExpressEx.GridColumnEx col_record_date;
        private quaviVia.DevExpressEx.GridColumnEx col_gforce_max;
        private quaviVia.DevExpressEx.GridColumnEx col_speed_max;
        private quaviVia.DevExpressEx.GridColumnEx col_gforce_trigger;
        private quaviVia.DevExpressEx.GridColumnEx col_file_name;
        private quaviVia.DevExpressEx.GridColumnEx col_file_size;
        private quaviVia.DevExpressEx.GridColumnEx col_status;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit_Status;
    }
}
