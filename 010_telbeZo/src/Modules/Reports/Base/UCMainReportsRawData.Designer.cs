namespace telbeZo.Modules.Reports.Base {
    partial class UCMainReportsRawData {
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
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.dataSet = new telbeZo.DataSets.Reports();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_entity_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_total_events = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_total_incidents = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_score_4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_score_3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_score_2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_score_1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_distance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_max_speed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.uSearchReports = new telbeZo.Modules.Reports.Base.UCSearchReports();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemSearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearch)).BeginInit();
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
            this.layoutControlMain.Controls.Add(this.uSearchReports);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.Root;
            this.layoutControlMain.Size = new System.Drawing.Size(956, 452);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // gridControl
            // 
            this.gridControl.DataSource = this.bindingSource;
            this.gridControl.Location = new System.Drawing.Point(227, 7);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(722, 438);
            this.gridControl.TabIndex = 5;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "ReportRawData";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "Reports";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView
            // 
            this.gridView.ColumnPanelRowHeight = 50;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_entity_name,
            this.col_total_events,
            this.col_total_incidents,
            this.col_score_4,
            this.col_score_3,
            this.col_score_2,
            this.col_score_1,
            this.col_distance,
            this.col_max_speed});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ColumnAutoWidth = false;
            // 
            // col_entity_name
            // 
            this.col_entity_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_entity_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_entity_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_entity_name.Caption = "Drivers";
            this.col_entity_name.FieldName = "entity_name";
            this.col_entity_name.Name = "col_entity_name";
            this.col_entity_name.Visible = true;
            this.col_entity_name.VisibleIndex = 0;
            this.col_entity_name.Width = 150;
            // 
            // col_total_events
            // 
            this.col_total_events.AppearanceHeader.Options.UseTextOptions = true;
            this.col_total_events.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_total_events.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_total_events.Caption = "Total events";
            this.col_total_events.FieldName = "total_events";
            this.col_total_events.Name = "col_total_events";
            this.col_total_events.Visible = true;
            this.col_total_events.VisibleIndex = 1;
            // 
            // col_total_incidents
            // 
            this.col_total_incidents.AppearanceHeader.Options.UseTextOptions = true;
            this.col_total_incidents.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_total_incidents.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_total_incidents.Caption = "Incidents";
            this.col_total_incidents.FieldName = "total_incidents";
            this.col_total_incidents.Name = "col_total_incidents";
            this.col_total_incidents.Visible = true;
            this.col_total_incidents.VisibleIndex = 2;
            // 
            // col_score_4
            // 
            this.col_score_4.AppearanceHeader.Options.UseTextOptions = true;
            this.col_score_4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_score_4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_score_4.Caption = "Severity 4";
            this.col_score_4.FieldName = "total_events_score_4";
            this.col_score_4.Name = "col_score_4";
            this.col_score_4.Visible = true;
            this.col_score_4.VisibleIndex = 3;
            // 
            // col_score_3
            // 
            this.col_score_3.AppearanceHeader.Options.UseTextOptions = true;
            this.col_score_3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_score_3.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_score_3.Caption = "Severity 3";
            this.col_score_3.FieldName = "total_events_score_3";
            this.col_score_3.Name = "col_score_3";
            this.col_score_3.Visible = true;
            this.col_score_3.VisibleIndex = 4;
            // 
            // col_score_2
            // 
            this.col_score_2.AppearanceHeader.Options.UseTextOptions = true;
            this.col_score_2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_score_2.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_score_2.Caption = "Severity 2";
            this.col_score_2.FieldName = "total_events_score_2";
            this.col_score_2.Name = "col_score_2";
            this.col_score_2.Visible = true;
            this.col_score_2.VisibleIndex = 5;
            // 
            // col_score_1
            // 
            this.col_score_1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_score_1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_score_1.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_score_1.Caption = "Severity 1";
            this.col_score_1.FieldName = "total_events_score_1";
            this.col_score_1.Name = "col_score_1";
            this.col_score_1.Visible = true;
            this.col_score_1.VisibleIndex = 6;
            // 
            // col_distance
            // 
            this.col_distance.AppearanceHeader.Options.UseTextOptions = true;
            this.col_distance.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_distance.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_distance.Caption = "Distance";
            this.col_distance.FieldName = "distance";
            this.col_distance.Name = "col_distance";
            this.col_distance.Visible = true;
            this.col_distance.VisibleIndex = 7;
            // 
            // col_max_speed
            // 
            this.col_max_speed.AppearanceHeader.Options.UseTextOptions = true;
            this.col_max_speed.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_max_speed.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.col_max_speed.Caption = "Max speed";
            this.col_max_speed.FieldName = "max_speed";
            this.col_max_speed.Name = "col_max_speed";
            this.col_max_speed.Visible = true;
            this.col_max_speed.VisibleIndex = 8;
            // 
            // uSearchReports
            // 
            this.uSearchReports.Location = new System.Drawing.Point(7, 7);
            this.uSearchReports.Name = "uSearchReports";
            this.uSearchReports.Size = new System.Drawing.Size(216, 438);
            this.uSearchReports.TabIndex = 4;
            // 
            // Root
            // 
            this.Root.CustomizationFormText = "Root";
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemSearch,
            this.layoutControlItem1});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = "Root";
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.Root.Size = new System.Drawing.Size(956, 452);
            this.Root.TextVisible = false;
            // 
            // layoutControlItemSearch
            // 
            this.layoutControlItemSearch.Control = this.uSearchReports;
            this.layoutControlItemSearch.CustomizationFormText = "layoutControlItemSearch";
            this.layoutControlItemSearch.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemSearch.MaxSize = new System.Drawing.Size(220, 0);
            this.layoutControlItemSearch.MinSize = new System.Drawing.Size(220, 5);
            this.layoutControlItemSearch.Name = "layoutControlItemSearch";
            this.layoutControlItemSearch.Size = new System.Drawing.Size(220, 442);
            this.layoutControlItemSearch.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemSearch.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemSearch.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(220, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(726, 442);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // UCMainReportsRawData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainReportsRawData";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private telbeZo.Modules.Reports.Base.UCSearchReports uSearchReports;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemSearch;
        private DataSets.Reports dataSet;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn col_entity_name;
        private DevExpress.XtraGrid.Columns.GridColumn col_total_events;
        private DevExpress.XtraGrid.Columns.GridColumn col_total_incidents;
        private DevExpress.XtraGrid.Columns.GridColumn col_distance;
        private DevExpress.XtraGrid.Columns.GridColumn col_max_speed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn col_score_4;
        private DevExpress.XtraGrid.Columns.GridColumn col_score_3;
        private DevExpress.XtraGrid.Columns.GridColumn col_score_2;
        private DevExpress.XtraGrid.Columns.GridColumn col_score_1;
    }
}
