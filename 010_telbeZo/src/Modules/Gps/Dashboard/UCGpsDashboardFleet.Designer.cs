namespace telbeZo.Modules.Gps.Dashboard
{
    partial class UCGpsDashboardFleet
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
            components = new System.ComponentModel.Container();
            dataSet = new telbeZo.DataSets.GpsDashboard();
            bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(components);
            layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            gridControl = new quaviVia.DevExpressEx.GridControlEx();
            gridView = new quaviVia.DevExpressEx.GridViewEx();
            col_entity_name = new quaviVia.DevExpressEx.GridColumnEx();
            col_location_name = new quaviVia.DevExpressEx.GridColumnEx();
            col_department_name = new quaviVia.DevExpressEx.GridColumnEx();
            col_distance = new quaviVia.DevExpressEx.GridColumnEx();
            col_max_speed = new quaviVia.DevExpressEx.GridColumnEx();
            col_journey_time = new quaviVia.DevExpressEx.GridColumnEx();
            col_idle_time = new quaviVia.DevExpressEx.GridColumnEx();
            col_journey_time_higher_speed = new quaviVia.DevExpressEx.GridColumnEx();
            col_journey_time_lower_speed = new quaviVia.DevExpressEx.GridColumnEx();
            col_stops = new quaviVia.DevExpressEx.GridColumnEx();
            layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)dataSet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlMain).BeginInit();
            layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)gridControl).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
            SuspendLayout();
            // 
            // dataSet
            // 
            dataSet.DataSetName = "GpsDashboard";
            dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSource
            // 
            bindingSource.DataMember = "VehiclesDashboard";
            bindingSource.DataSource = dataSet;
            // 
            // layoutControlMain
            // 
            layoutControlMain.Controls.Add(gridControl);
            layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            layoutControlMain.Location = new System.Drawing.Point(0, 0);
            layoutControlMain.Name = "layoutControlMain";
            layoutControlMain.Root = layoutControlGroupMain;
            layoutControlMain.Size = new System.Drawing.Size(792, 553);
            layoutControlMain.TabIndex = 0;
            layoutControlMain.Text = "layoutControl1";
            // 
            // gridControl
            // 
            gridControl.Cursor = System.Windows.Forms.Cursors.Default;
            gridControl.DataSource = bindingSource;
            gridControl.EmbeddedNavigator.Appearance.BackColor = System.Drawing.Color.FromArgb(192, 255, 255);
            gridControl.EmbeddedNavigator.Appearance.Options.UseBackColor = true;
            gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            gridControl.EmbeddedNavigator.CustomButtons.AddRange(new DevExpress.XtraEditors.NavigatorCustomButton[] { });
            gridControl.Location = new System.Drawing.Point(7, 7);
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridControl.Size = new System.Drawing.Size(778, 539);
            gridControl.TabIndex = 4;
            gridControl.UseEmbeddedNavigator = true;
            gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // gridView
            // 
            gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
            gridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
            gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            gridView.Appearance.FocusedRow.Options.UseBackColor = true;
            gridView.Appearance.FocusedRow.Options.UseForeColor = true;
            gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.Beige;
            gridView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Beige;
            gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            gridView.Appearance.SelectedRow.Options.UseBackColor = true;
            gridView.Appearance.SelectedRow.Options.UseForeColor = true;
            gridView.ColumnPanelRowHeight = 40;
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { col_entity_name, col_location_name, col_department_name, col_distance, col_max_speed, col_journey_time, col_idle_time, col_journey_time_higher_speed, col_journey_time_lower_speed, col_stops });
            gridView.GridControl = gridControl;
            gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] { new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "location_name", null, "({0} vehicles)") });
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsCustomization.AllowColumnMoving = false;
            gridView.OptionsCustomization.AllowGroup = false;
            gridView.OptionsFind.AlwaysVisible = true;
            gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            gridView.OptionsSelection.EnableAppearanceHideSelection = false;
            gridView.OptionsView.ColumnAutoWidth = false;
            gridView.OptionsView.ShowGroupPanel = false;
            // 
            // col_entity_name
            // 
            col_entity_name.AppearanceHeader.Options.UseTextOptions = true;
            col_entity_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_entity_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_entity_name.Caption = "Vehicle";
            col_entity_name.FieldName = "vehicle_name";
            col_entity_name.Name = "col_entity_name";
            col_entity_name.Visible = true;
            col_entity_name.VisibleIndex = 0;
            col_entity_name.Width = 150;
            // 
            // col_location_name
            // 
            col_location_name.AppearanceHeader.Options.UseTextOptions = true;
            col_location_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_location_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_location_name.Caption = "Location";
            col_location_name.FieldName = "location_name";
            col_location_name.Name = "col_location_name";
            col_location_name.Visible = true;
            col_location_name.VisibleIndex = 1;
            col_location_name.Width = 100;
            // 
            // col_department_name
            // 
            col_department_name.AppearanceHeader.Options.UseTextOptions = true;
            col_department_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_department_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_department_name.Caption = "Department";
            col_department_name.FieldName = "department_name";
            col_department_name.Name = "col_department_name";
            col_department_name.Visible = true;
            col_department_name.VisibleIndex = 2;
            col_department_name.Width = 100;
            // 
            // col_distance
            // 
            col_distance.AppearanceHeader.Options.UseTextOptions = true;
            col_distance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_distance.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_distance.Caption = "Distance";
            col_distance.DisplayFormat.FormatString = "n2";
            col_distance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_distance.FieldName = "distance";
            col_distance.Name = "col_distance";
            col_distance.Visible = true;
            col_distance.VisibleIndex = 3;
            // 
            // col_max_speed
            // 
            col_max_speed.AppearanceHeader.Options.UseTextOptions = true;
            col_max_speed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_max_speed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_max_speed.Caption = "Max Speed";
            col_max_speed.DisplayFormat.FormatString = "n2";
            col_max_speed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_max_speed.FieldName = "max_speed";
            col_max_speed.Name = "col_max_speed";
            col_max_speed.Visible = true;
            col_max_speed.VisibleIndex = 4;
            // 
            // col_journey_time
            // 
            col_journey_time.AppearanceHeader.Options.UseTextOptions = true;
            col_journey_time.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_journey_time.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_journey_time.Caption = "Journey Time";
            col_journey_time.DisplayFormat.FormatString = "n2";
            col_journey_time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_journey_time.FieldName = "journey_time_percent";
            col_journey_time.Name = "col_journey_time";
            col_journey_time.Visible = true;
            col_journey_time.VisibleIndex = 5;
            col_journey_time.Width = 100;
            // 
            // col_idle_time
            // 
            col_idle_time.AppearanceHeader.Options.UseTextOptions = true;
            col_idle_time.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_idle_time.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_idle_time.Caption = "Idle Time";
            col_idle_time.DisplayFormat.FormatString = "n2";
            col_idle_time.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_idle_time.FieldName = "idle_time_percent";
            col_idle_time.Name = "col_idle_time";
            col_idle_time.Visible = true;
            col_idle_time.VisibleIndex = 6;
            col_idle_time.Width = 100;
            // 
            // col_journey_time_higher_speed
            // 
            col_journey_time_higher_speed.AppearanceHeader.Options.UseTextOptions = true;
            col_journey_time_higher_speed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_journey_time_higher_speed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_journey_time_higher_speed.Caption = "Journey Time Higher";
            col_journey_time_higher_speed.DisplayFormat.FormatString = "n2";
            col_journey_time_higher_speed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_journey_time_higher_speed.FieldName = "journey_time_higher_speed_percent";
            col_journey_time_higher_speed.Name = "col_journey_time_higher_speed";
            col_journey_time_higher_speed.Visible = true;
            col_journey_time_higher_speed.VisibleIndex = 7;
            col_journey_time_higher_speed.Width = 100;
            // 
            // col_journey_time_lower_speed
            // 
            col_journey_time_lower_speed.AppearanceHeader.Options.UseTextOptions = true;
            col_journey_time_lower_speed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_journey_time_lower_speed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_journey_time_lower_speed.Caption = "Journey Time Lower";
            col_journey_time_lower_speed.DisplayFormat.FormatString = "n2";
            col_journey_time_lower_speed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            col_journey_time_lower_speed.FieldName = "journey_time_lower_speed_percent";
            col_journey_time_lower_speed.Name = "col_journey_time_lower_speed";
            col_journey_time_lower_speed.Visible = true;
            col_journey_time_lower_speed.VisibleIndex = 8;
            col_journey_time_lower_speed.Width = 100;
            // 
            // col_stops
            // 
            col_stops.AppearanceHeader.Options.UseTextOptions = true;
            col_stops.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            col_stops.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            col_stops.Caption = "Stops";
            col_stops.FieldName = "stops";
            col_stops.Name = "col_stops";
            col_stops.Visible = true;
            col_stops.VisibleIndex = 9;
            // 
            // layoutControlGroupMain
            // 
            layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroupMain.GroupBordersVisible = false;
            layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlItem1 });
            layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            layoutControlGroupMain.Name = "layoutControlGroupMain";
            layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            layoutControlGroupMain.Size = new System.Drawing.Size(792, 553);
            layoutControlGroupMain.Text = "layoutControlGroupMain";
            layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            layoutControlItem1.Control = gridControl;
            layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            layoutControlItem1.Name = "layoutControlItem1";
            layoutControlItem1.Size = new System.Drawing.Size(782, 543);
            layoutControlItem1.Text = "layoutControlItem1";
            layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            layoutControlItem1.TextToControlDistance = 0;
            layoutControlItem1.TextVisible = false;
            // 
            // UCGpsDashboardFleet
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(layoutControlMain);
            Name = "UCGpsDashboardFleet";
            Size = new System.Drawing.Size(792, 553);
            ((System.ComponentModel.ISupportInitialize)dataSet).EndInit();
            ((System.ComponentModel.ISupportInitialize)bindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlMain).EndInit();
            layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)gridControl).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroupMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private DataSets.GpsDashboard dataSet;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private quaviVia.DevExpressEx.GridControlEx gridControl;
        private quaviVia.DevExpressEx.GridViewEx gridView;
        private quaviVia.DevExpressEx.GridColumnEx col_department_name;
        private quaviVia.DevExpressEx.GridColumnEx col_location_name;
        private quaviVia.DevExpressEx.GridColumnEx col_distance;
        private quaviVia.DevExpressEx.GridColumnEx col_entity_name;
        private quaviVia.DevExpressEx.GridColumnEx col_max_speed;
        private quaviVia.DevExpressEx.GridColumnEx col_stops;
        private quaviVia.DevExpressEx.GridColumnEx col_journey_time;
        private quaviVia.DevExpressEx.GridColumnEx col_idle_time;
        private quaviVia.DevExpressEx.GridColumnEx col_journey_time_higher_speed;
        private quaviVia.DevExpressEx.GridColumnEx col_journey_time_lower_speed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
