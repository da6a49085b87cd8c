namespace telbeZo.Modules.Alerts
{
    partial class UCMainAlerts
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
            this.dataSet = new telbeZo.DataSets.Alerts();
            this.gridView = new quaviVia.DevExpressEx.GridViewEx();
            this.col_serial_number = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_location_name = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_firmware_version = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_last_connection = new quaviVia.DevExpressEx.GridColumnEx();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_Grid = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Grid)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 63, 63);
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 598);
            this.panelBottom.Size = new System.Drawing.Size(1081, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(1081, 35);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.gridControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(1081, 563);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Location = new System.Drawing.Point(7, 7);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(1067, 549);
            this.gridControl.TabIndex = 4;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "DevicesUnassigned";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "Alerts";
            // 
            // gridView
            // 
            this.gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_serial_number,
            this.col_location_name,
            this.col_firmware_version,
            this.col_last_connection});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.SelectionActivated = false;
            // 
            // col_serial_number
            // 
            this.col_serial_number.Caption = "Serial number";
            this.col_serial_number.FieldName = "serial_number";
            this.col_serial_number.Name = "col_serial_number";
            this.col_serial_number.Visible = true;
            this.col_serial_number.VisibleIndex = 0;
            this.col_serial_number.Width = 150;
            // 
            // col_location_name
            // 
            this.col_location_name.Caption = "Location";
            this.col_location_name.FieldName = "location_name";
            this.col_location_name.Name = "col_location_name";
            this.col_location_name.Visible = true;
            this.col_location_name.VisibleIndex = 1;
            this.col_location_name.Width = 150;
            // 
            // col_firmware_version
            // 
            this.col_firmware_version.Caption = "Firmware";
            this.col_firmware_version.FieldName = "firmware_version";
            this.col_firmware_version.Name = "col_firmware_version";
            this.col_firmware_version.Visible = true;
            this.col_firmware_version.VisibleIndex = 2;
            this.col_firmware_version.Width = 100;
            // 
            // col_last_connection
            // 
            this.col_last_connection.Caption = "Last connection";
            this.col_last_connection.DisplayFormat.FormatString = "g";
            this.col_last_connection.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_last_connection.FieldName = "last_connection";
            this.col_last_connection.Name = "col_last_connection";
            this.col_last_connection.Visible = true;
            this.col_last_connection.VisibleIndex = 3;
            this.col_last_connection.Width = 150;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Grid});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(1081, 563);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_Grid
            // 
            this.layoutControlItem_Grid.Control = this.gridControl;
            this.layoutControlItem_Grid.CustomizationFormText = "layoutControlItem_Grid";
            this.layoutControlItem_Grid.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Grid.Name = "layoutControlItem_Grid";
            this.layoutControlItem_Grid.Size = new System.Drawing.Size(1071, 553);
            this.layoutControlItem_Grid.Text = "layoutControlItem_Grid";
            this.layoutControlItem_Grid.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Grid.TextToControlDistance = 0;
            this.layoutControlItem_Grid.TextVisible = false;
            // 
            // UCMainAlerts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainAlerts";
            this.Size = new System.Drawing.Size(1081, 648);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Grid)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private quaviVia.DevExpressEx.GridControlEx gridControl;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private telbeZo.DataSets.Alerts dataSet;
        private quaviVia.DevExpressEx.GridViewEx gridView;
        private quaviVia.DevExpressEx.GridColumnEx col_serial_number;
        private quaviVia.DevExpressEx.GridColumnEx col_location_name;
        private quaviVia.DevExpressEx.GridColumnEx col_firmware_version;
        private quaviVia.DevExpressEx.GridColumnEx col_last_connection;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Grid;
    }
}
