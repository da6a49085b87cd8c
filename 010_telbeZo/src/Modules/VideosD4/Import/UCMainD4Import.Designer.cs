using DevExpress.XtraEditors;
using quaviVia.DevExpressEx;
using quaviVia.PlayerDvr;
using System;
using System.Windows.Forms;

namespace telbeZo.Modules.VideosD4.Import
{
    partial class UCMainD4Import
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.player = new PlayerDvrControl();
            this.lookUpEdit_bind_vehicle_id = new DevExpress.XtraEditors.LookUpEdit();
            this.textEdit_bind_serial_number = new DevExpress.XtraEditors.TextEdit();
            this.gridControl = new GridControlEx();
            this.bindingSourceList = new BindingSourceExt(this.components);
            this.dataSet = new telbeZo.DataSets.ImportDvr();
            this.gridView = new GridViewEx();
            this.col_play = new GridColumnEx();
            this.repositoryItemPictureEdit_Play = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.col_start_date = new GridColumnEx();
            this.col_end_date = new GridColumnEx();
            this.col_duration = new GridColumnEx();
            this.col_event_path = new GridColumnEx();
            this.col_event_size = new GridColumnEx();
            this.btnBrowse = new SimpleButton();
            this.textEdit_Path = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_List = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_SerialNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Vehicle = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.bindingSource = new BindingSourceExt(this.components);
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_vehicle_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_serial_number.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Play)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Path.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_List)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SerialNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Vehicle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Size = new System.Drawing.Size(1042, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1042, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.player);
            this.layoutControlMain.Controls.Add(this.lookUpEdit_bind_vehicle_id);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_serial_number);
            this.layoutControlMain.Controls.Add(this.gridControl);
            this.layoutControlMain.Controls.Add(this.btnBrowse);
            this.layoutControlMain.Controls.Add(this.textEdit_Path);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2798, 253, 250, 350);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1042, 452);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // player
            // 
            this.player.Location = new System.Drawing.Point(307, 7);
            this.player.Name = "player";
            this.player.Size = new System.Drawing.Size(728, 438);
            this.player.TabIndex = 16;
            // 
            // lookUpEdit_bind_vehicle_id
            // 
            this.lookUpEdit_bind_vehicle_id.Location = new System.Drawing.Point(77, 425);
            this.lookUpEdit_bind_vehicle_id.Name = "lookUpEdit_bind_vehicle_id";
            this.lookUpEdit_bind_vehicle_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_vehicle_id.Properties.NullText = "";
            this.lookUpEdit_bind_vehicle_id.Size = new System.Drawing.Size(226, 20);
            this.lookUpEdit_bind_vehicle_id.StyleController = this.layoutControlMain;
            this.lookUpEdit_bind_vehicle_id.TabIndex = 15;
            // 
            // textEdit_bind_serial_number
            // 
            this.textEdit_bind_serial_number.Location = new System.Drawing.Point(77, 401);
            this.textEdit_bind_serial_number.Name = "textEdit_bind_serial_number";
            this.textEdit_bind_serial_number.Properties.ReadOnly = true;
            this.textEdit_bind_serial_number.Size = new System.Drawing.Size(226, 20);
            this.textEdit_bind_serial_number.StyleController = this.layoutControlMain;
            this.textEdit_bind_serial_number.TabIndex = 14;
            // 
            // gridControl
            // 
            this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl.DataSource = this.bindingSourceList;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.Location = new System.Drawing.Point(7, 33);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit_Play});
            this.gridControl.Size = new System.Drawing.Size(296, 364);
            this.gridControl.TabIndex = 9;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSourceList
            // 
            this.bindingSourceList.DataMember = "Import_List";
            this.bindingSourceList.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "ImportDvr";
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
            this.col_play,
            this.col_start_date,
            this.col_end_date,
            this.col_duration,
            this.col_event_path,
            this.col_event_size});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsFind.ShowClearButton = false;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsFind.ShowFindButton = false;
            this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.RowHeight = 28;
            // 
            // col_play
            // 
            this.col_play.AppearanceHeader.Options.UseTextOptions = true;
            this.col_play.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_play.Caption = " ";
            this.col_play.ColumnEdit = this.repositoryItemPictureEdit_Play;
            this.col_play.FieldName = "col_play";
            this.col_play.Name = "col_play";
            this.col_play.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_play.Visible = true;
            this.col_play.VisibleIndex = 0;
            this.col_play.Width = 30;
            // 
            // repositoryItemPictureEdit_Play
            // 
            this.repositoryItemPictureEdit_Play.Name = "repositoryItemPictureEdit_Play";
            this.repositoryItemPictureEdit_Play.NullText = " ";
            // 
            // col_start_date
            // 
            this.col_start_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_start_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_start_date.Caption = "Start date";
            this.col_start_date.DisplayFormat.FormatString = "G";
            this.col_start_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_start_date.FieldName = "start_date";
            this.col_start_date.Name = "col_start_date";
            this.col_start_date.Visible = true;
            this.col_start_date.VisibleIndex = 1;
            this.col_start_date.Width = 135;
            // 
            // col_end_date
            // 
            this.col_end_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_end_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_end_date.Caption = "End date";
            this.col_end_date.DisplayFormat.FormatString = "G";
            this.col_end_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_end_date.FieldName = "end_date";
            this.col_end_date.Name = "col_end_date";
            this.col_end_date.Width = 140;
            // 
            // col_duration
            // 
            this.col_duration.AppearanceHeader.Options.UseTextOptions = true;
            this.col_duration.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_duration.Caption = "Duration";
            this.col_duration.FieldName = "duration";
            this.col_duration.Name = "col_duration";
            this.col_duration.Visible = true;
            this.col_duration.VisibleIndex = 2;
            this.col_duration.Width = 80;
            // 
            // col_event_path
            // 
            this.col_event_path.AppearanceHeader.Options.UseTextOptions = true;
            this.col_event_path.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_event_path.Caption = "Video path";
            this.col_event_path.FieldName = "event_path";
            this.col_event_path.Name = "col_event_path";
            this.col_event_path.Width = 250;
            // 
            // col_event_size
            // 
            this.col_event_size.AppearanceHeader.Options.UseTextOptions = true;
            this.col_event_size.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_event_size.Caption = "Video size (MB)";
            this.col_event_size.DisplayFormat.FormatString = "n2";
            this.col_event_size.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_event_size.FieldName = "event_size";
            this.col_event_size.Name = "col_event_size";
            this.col_event_size.Width = 110;
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new System.Drawing.Point(267, 7);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(36, 22);
            this.btnBrowse.StyleController = this.layoutControlMain;
            this.btnBrowse.TabIndex = 6;
            this.btnBrowse.Text = "...";
            // 
            // textEdit_Path
            // 
            this.textEdit_Path.Location = new System.Drawing.Point(55, 7);
            this.textEdit_Path.Name = "textEdit_Path";
            this.textEdit_Path.Properties.ReadOnly = true;
            this.textEdit_Path.Size = new System.Drawing.Size(208, 20);
            this.textEdit_Path.StyleController = this.layoutControlMain;
            this.textEdit_Path.TabIndex = 5;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_List,
            this.layoutControlItem_SerialNumber,
            this.layoutControlItem_Vehicle,
            this.layoutControlItem2,
            this.layoutControlItem1,
            this.layoutControlItem5});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1042, 452);
            this.layoutControlGroupMain.Text = "Root";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_List
            // 
            this.layoutControlItem_List.Control = this.gridControl;
            this.layoutControlItem_List.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem_List.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem_List.MaxSize = new System.Drawing.Size(300, 0);
            this.layoutControlItem_List.MinSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem_List.Name = "layoutControlItem_List";
            this.layoutControlItem_List.Size = new System.Drawing.Size(300, 368);
            this.layoutControlItem_List.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_List.Text = "layoutControlItem_List";
            this.layoutControlItem_List.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_List.TextToControlDistance = 0;
            this.layoutControlItem_List.TextVisible = false;
            // 
            // layoutControlItem_SerialNumber
            // 
            this.layoutControlItem_SerialNumber.Control = this.textEdit_bind_serial_number;
            this.layoutControlItem_SerialNumber.CustomizationFormText = "Serial number";
            this.layoutControlItem_SerialNumber.Location = new System.Drawing.Point(0, 394);
            this.layoutControlItem_SerialNumber.MaxSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem_SerialNumber.MinSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem_SerialNumber.Name = "layoutControlItem_SerialNumber";
            this.layoutControlItem_SerialNumber.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem_SerialNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_SerialNumber.Text = "Serial number";
            this.layoutControlItem_SerialNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_SerialNumber.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem_SerialNumber.TextToControlDistance = 5;
            this.layoutControlItem_SerialNumber.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem_Vehicle
            // 
            this.layoutControlItem_Vehicle.Control = this.lookUpEdit_bind_vehicle_id;
            this.layoutControlItem_Vehicle.CustomizationFormText = "Vehicle";
            this.layoutControlItem_Vehicle.Location = new System.Drawing.Point(0, 418);
            this.layoutControlItem_Vehicle.MaxSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem_Vehicle.MinSize = new System.Drawing.Size(300, 24);
            this.layoutControlItem_Vehicle.Name = "layoutControlItem_Vehicle";
            this.layoutControlItem_Vehicle.Size = new System.Drawing.Size(300, 24);
            this.layoutControlItem_Vehicle.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Vehicle.Text = "Vehicle";
            this.layoutControlItem_Vehicle.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_Vehicle.TextSize = new System.Drawing.Size(65, 13);
            this.layoutControlItem_Vehicle.TextToControlDistance = 5;
            this.layoutControlItem_Vehicle.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnBrowse;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(260, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(40, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(40, 26);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit_Path;
            this.layoutControlItem1.CustomizationFormText = "Select the path to the mounted DVR hard disk";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(260, 26);
            this.layoutControlItem1.Text = "DVR Path";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(45, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.player;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(300, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(732, 442);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextToControlDistance = 0;
            this.layoutControlItem5.TextVisible = false;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "Fleet";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // UCMainD4Import
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainD4Import";
            this.Size = new System.Drawing.Size(1042, 532);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_vehicle_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_serial_number.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSourceList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Play)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_Path.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_List)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SerialNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Vehicle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private SimpleButton btnBrowse;
        private TextEdit textEdit_Path;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private GridControlEx gridControl;
        private GridViewEx gridView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_List;

        private DataSets.ImportDvr dataSet;
        private BindingSourceExt bindingSource;
        private BindingSourceExt bindingSourceList;
        private GridColumnEx col_play;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Play;
        private GridColumnEx col_start_date;
        private GridColumnEx col_end_date;
        private GridColumnEx col_duration;
        private GridColumnEx col_event_path;
        private GridColumnEx col_event_size;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_vehicle_id;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_serial_number;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SerialNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Vehicle;
        private PlayerDvrControl player;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        
    }
}
