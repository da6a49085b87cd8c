using quaviVia.DevExpressEx;
namespace telbeZo.Modules.DrivePad.DriverSelection
{
    partial class UCMainDrivePadDriverSelection
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DataSets.DrivePadDriversFaces dataSet;
        private BindingSourceExt bindingSource;
        private GridControlEx gridControl;
        private GridViewEx gridView;
        private GridColumnEx col_thumbnail;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Thumbnail;
        private GridColumnEx col_title;
        private GridColumnEx col_driver_name;
        private GridColumnEx col_user_type_str;
        private GridColumnEx col_user_accout_type_str;
        private GridColumnEx col_location_name;
        private GridColumnEx col_department_name;
        private GridColumnEx col_age;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private GridColumnEx col_total_faces;
        private GridColumnEx col_selection;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_Select;
        private GridColumnEx col_days;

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
            this.gridControl = new GridControlEx();
            this.bindingSource = new BindingSourceExt(this.components);
            this.dataSet = new telbeZo.DataSets.DrivePadDriversFaces();
            this.gridView = new GridViewEx();
            this.col_selection = new GridColumnEx();
            this.repositoryItemCheckEdit_Select = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_thumbnail = new GridColumnEx();
            this.repositoryItemPictureEdit_Thumbnail = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.col_title = new GridColumnEx();
            this.col_driver_name = new GridColumnEx();
            this.col_total_faces = new GridColumnEx();
            this.col_days = new GridColumnEx();
            this.col_user_type_str = new GridColumnEx();
            this.col_user_accout_type_str = new GridColumnEx();
            this.col_location_name = new GridColumnEx();
            this.col_department_name = new GridColumnEx();
            this.col_age = new GridColumnEx();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Select)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Thumbnail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Size = new System.Drawing.Size(1106, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1106, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.gridControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1106, 452);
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
            this.repositoryItemPictureEdit_Thumbnail,
            this.repositoryItemCheckEdit_Select});
            this.gridControl.Size = new System.Drawing.Size(1102, 448);
            this.gridControl.TabIndex = 4;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "DriverSelection";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "DrivePadDriversFaces";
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
            this.col_thumbnail,
            this.col_title,
            this.col_driver_name,
            this.col_total_faces,
            this.col_days,
            this.col_user_type_str,
            this.col_user_accout_type_str,
            this.col_location_name,
            this.col_department_name,
            this.col_age});
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "location_name", null, "({0} drivers)")});
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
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
            // col_thumbnail
            // 
            this.col_thumbnail.AppearanceHeader.Options.UseTextOptions = true;
            this.col_thumbnail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_thumbnail.Caption = " ";
            this.col_thumbnail.ColumnEdit = this.repositoryItemPictureEdit_Thumbnail;
            this.col_thumbnail.FieldName = "col_thumbnail";
            this.col_thumbnail.Name = "col_thumbnail";
            this.col_thumbnail.OptionsColumn.AllowShowHide = false;
            this.col_thumbnail.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_thumbnail.Visible = true;
            this.col_thumbnail.VisibleIndex = 1;
            this.col_thumbnail.Width = 100;
            // 
            // repositoryItemPictureEdit_Thumbnail
            // 
            this.repositoryItemPictureEdit_Thumbnail.Name = "repositoryItemPictureEdit_Thumbnail";
            this.repositoryItemPictureEdit_Thumbnail.NullText = " ";
            this.repositoryItemPictureEdit_Thumbnail.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Clip;
            // 
            // col_title
            // 
            this.col_title.AppearanceCell.Options.UseTextOptions = true;
            this.col_title.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_title.AppearanceHeader.Options.UseTextOptions = true;
            this.col_title.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_title.Caption = "Title";
            this.col_title.FieldName = "title";
            this.col_title.Name = "col_title";
            this.col_title.OptionsColumn.AllowShowHide = false;
            this.col_title.Visible = true;
            this.col_title.VisibleIndex = 2;
            // 
            // col_driver_name
            // 
            this.col_driver_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_driver_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_driver_name.Caption = "Name";
            this.col_driver_name.FieldName = "full_name";
            this.col_driver_name.Name = "col_driver_name";
            this.col_driver_name.OptionsColumn.AllowShowHide = false;
            this.col_driver_name.Visible = true;
            this.col_driver_name.VisibleIndex = 3;
            this.col_driver_name.Width = 105;
            // 
            // col_total_faces
            // 
            this.col_total_faces.AppearanceCell.Options.UseTextOptions = true;
            this.col_total_faces.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_total_faces.AppearanceHeader.Options.UseTextOptions = true;
            this.col_total_faces.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_total_faces.Caption = "Learned faces";
            this.col_total_faces.FieldName = "total_faces";
            this.col_total_faces.Name = "col_total_faces";
            this.col_total_faces.OptionsColumn.AllowShowHide = false;
            this.col_total_faces.Visible = true;
            this.col_total_faces.VisibleIndex = 4;
            this.col_total_faces.Width = 85;
            // 
            // col_days
            // 
            this.col_days.AppearanceCell.Options.UseTextOptions = true;
            this.col_days.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_days.AppearanceHeader.Options.UseTextOptions = true;
            this.col_days.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_days.Caption = "Last face saved";
            this.col_days.FieldName = "total_days";
            this.col_days.Name = "col_days";
            this.col_days.OptionsColumn.AllowShowHide = false;
            this.col_days.Visible = true;
            this.col_days.VisibleIndex = 5;
            this.col_days.Width = 100;
            // 
            // col_user_type_str
            // 
            this.col_user_type_str.AppearanceCell.Options.UseTextOptions = true;
            this.col_user_type_str.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_user_type_str.AppearanceHeader.Options.UseTextOptions = true;
            this.col_user_type_str.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_user_type_str.Caption = "Type";
            this.col_user_type_str.FieldName = "user_type_str";
            this.col_user_type_str.Name = "col_user_type_str";
            this.col_user_type_str.OptionsColumn.AllowShowHide = false;
            this.col_user_type_str.Visible = true;
            this.col_user_type_str.VisibleIndex = 6;
            this.col_user_type_str.Width = 150;
            // 
            // col_user_accout_type_str
            // 
            this.col_user_accout_type_str.AppearanceCell.Options.UseTextOptions = true;
            this.col_user_accout_type_str.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_user_accout_type_str.AppearanceHeader.Options.UseTextOptions = true;
            this.col_user_accout_type_str.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_user_accout_type_str.Caption = "Account type";
            this.col_user_accout_type_str.FieldName = "user_accout_type_str";
            this.col_user_accout_type_str.Name = "col_user_accout_type_str";
            this.col_user_accout_type_str.OptionsColumn.AllowShowHide = false;
            this.col_user_accout_type_str.Visible = true;
            this.col_user_accout_type_str.VisibleIndex = 7;
            this.col_user_accout_type_str.Width = 90;
            // 
            // col_location_name
            // 
            this.col_location_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_location_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_location_name.Caption = "Location";
            this.col_location_name.FieldName = "location_name";
            this.col_location_name.Name = "col_location_name";
            this.col_location_name.OptionsColumn.AllowShowHide = false;
            this.col_location_name.Visible = true;
            this.col_location_name.VisibleIndex = 8;
            this.col_location_name.Width = 120;
            // 
            // col_department_name
            // 
            this.col_department_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_department_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_department_name.Caption = "Department";
            this.col_department_name.FieldName = "department_name";
            this.col_department_name.Name = "col_department_name";
            this.col_department_name.OptionsColumn.AllowShowHide = false;
            this.col_department_name.Visible = true;
            this.col_department_name.VisibleIndex = 9;
            this.col_department_name.Width = 120;
            // 
            // col_age
            // 
            this.col_age.AppearanceCell.Options.UseTextOptions = true;
            this.col_age.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_age.AppearanceHeader.Options.UseTextOptions = true;
            this.col_age.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_age.Caption = "Age";
            this.col_age.FieldName = "age";
            this.col_age.Name = "col_age";
            this.col_age.OptionsColumn.AllowShowHide = false;
            this.col_age.Visible = true;
            this.col_age.VisibleIndex = 10;
            this.col_age.Width = 65;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1106, 452);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1106, 452);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // UCMainDrivePadDriverSelection
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainDrivePadDriverSelection";
            this.Size = new System.Drawing.Size(1106, 532);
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
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Thumbnail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
