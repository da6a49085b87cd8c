namespace telbeZo.Modules.DrivePad.DriverSelectionGroup
{
	partial class UCMainDrivePadDriverSelectionGroup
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
			this.gridControl = new DevExpress.XtraGrid.GridControl();
			this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
			this.gridView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.gridBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
			this.col_selection = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.repositoryItemCheckEdit_Select = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.col_driver_name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.col_location_name = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
			this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
			this.layoutControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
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
			this.panelBottom.Size = new System.Drawing.Size(956, 50);
			// 
			// panelTop
			// 
			this.panelTop.Size = new System.Drawing.Size(956, 30);
			// 
			// layoutControlMain
			// 
			this.layoutControlMain.Controls.Add(this.gridControl);
			this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
			this.layoutControlMain.Name = "layoutControlMain";
			this.layoutControlMain.Root = this.layoutControlGroupMain;
			this.layoutControlMain.Size = new System.Drawing.Size(956, 452);
			this.layoutControlMain.TabIndex = 2;
			this.layoutControlMain.Text = "layoutControl1";
			// 
			// gridControl
			// 
			this.gridControl.DataSource = this.bindingSource;
			this.gridControl.Location = new System.Drawing.Point(2, 2);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit_Select});
			this.gridControl.Size = new System.Drawing.Size(952, 448);
			this.gridControl.TabIndex = 4;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
			// 
			// bindingSource
			// 
			this.bindingSource.Parent = this;
			// 
			// gridView
			// 
			this.gridView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand});
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.col_selection,
            this.col_driver_name,
            this.col_location_name});
			this.gridView.GridControl = this.gridControl;
			this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "location_name", null, "({0} drivers)")});
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.Editable = false;
			this.gridView.OptionsCustomization.AllowBandMoving = false;
			this.gridView.OptionsCustomization.AllowColumnMoving = false;
			this.gridView.OptionsCustomization.AllowGroup = false;
			this.gridView.OptionsFind.AlwaysVisible = true;
			this.gridView.OptionsMenu.ShowAutoFilterRowItem = false;
			this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowGroupPanel = false;
			// 
			// gridBand
			// 
			this.gridBand.AppearanceHeader.Options.UseTextOptions = true;
			this.gridBand.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridBand.Columns.Add(this.col_selection);
			this.gridBand.Columns.Add(this.col_driver_name);
			this.gridBand.Name = "gridBand";
			this.gridBand.VisibleIndex = 0;
			this.gridBand.Width = 180;
			// 
			// col_selection
			// 
			this.col_selection.AppearanceHeader.Options.UseTextOptions = true;
			this.col_selection.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_selection.Caption = "Select";
			this.col_selection.ColumnEdit = this.repositoryItemCheckEdit_Select;
			this.col_selection.FieldName = "selected";
			this.col_selection.Name = "col_selection";
			this.col_selection.Visible = true;
			// 
			// repositoryItemCheckEdit_Select
			// 
			this.repositoryItemCheckEdit_Select.AutoHeight = false;
			this.repositoryItemCheckEdit_Select.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Standard;
			this.repositoryItemCheckEdit_Select.Name = "repositoryItemCheckEdit_Select";
			// 
			// col_driver_name
			// 
			this.col_driver_name.AppearanceHeader.Options.UseTextOptions = true;
			this.col_driver_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_driver_name.Caption = "Name";
			this.col_driver_name.FieldName = "full_name";
			this.col_driver_name.Name = "col_driver_name";
			this.col_driver_name.Visible = true;
			this.col_driver_name.Width = 105;
			// 
			// col_location_name
			// 
			this.col_location_name.AppearanceHeader.Options.UseTextOptions = true;
			this.col_location_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_location_name.Caption = "Location";
			this.col_location_name.FieldName = "location_name";
			this.col_location_name.Name = "col_location_name";
			this.col_location_name.Width = 120;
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
			this.layoutControlGroupMain.Size = new System.Drawing.Size(956, 452);
			this.layoutControlGroupMain.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.gridControl;
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(956, 452);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// UCMainDrivePadDriverSelectionGroup
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControlMain);
			this.Name = "UCMainDrivePadDriverSelectionGroup";
			this.Controls.SetChildIndex(this.panelBottom, 0);
			this.Controls.SetChildIndex(this.panelTop, 0);
			this.Controls.SetChildIndex(this.layoutControlMain, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
			this.layoutControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit_Select)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControlMain;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
		private DevExpress.XtraGrid.GridControl gridControl;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gridView;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_selection;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit_Select;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_driver_name;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col_location_name;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand;
	}
}
