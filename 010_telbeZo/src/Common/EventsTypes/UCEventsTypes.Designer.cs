namespace telbeZo.Common.EventsTypes
{
    partial class UCEventsTypes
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
            this.dataSet = new telbeZo.DataSets.EventsTypes();
            this.gridControl_EventsTypes = new DevExpress.XtraGrid.GridControl();
            this.gridView_EventsTypes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_selected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_event_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_EventsTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_EventsTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "EventsTypes";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridControl_EventsTypes
            // 
            this.gridControl_EventsTypes.DataSource = this.bindingSource;
            this.gridControl_EventsTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl_EventsTypes.Location = new System.Drawing.Point(0, 0);
            this.gridControl_EventsTypes.MainView = this.gridView_EventsTypes;
            this.gridControl_EventsTypes.Name = "gridControl_EventsTypes";
            this.gridControl_EventsTypes.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEditSelect});
            this.gridControl_EventsTypes.Size = new System.Drawing.Size(237, 317);
            this.gridControl_EventsTypes.TabIndex = 0;
            this.gridControl_EventsTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_EventsTypes});
            // 
            // gridView_EventsTypes
            // 
            this.gridView_EventsTypes.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_selected,
            this.col_event_name});
            this.gridView_EventsTypes.GridControl = this.gridControl_EventsTypes;
            this.gridView_EventsTypes.Name = "gridView_EventsTypes";
            this.gridView_EventsTypes.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_EventsTypes.OptionsCustomization.AllowColumnResizing = false;
            this.gridView_EventsTypes.OptionsCustomization.AllowFilter = false;
            this.gridView_EventsTypes.OptionsCustomization.AllowGroup = false;
            this.gridView_EventsTypes.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView_EventsTypes.OptionsCustomization.AllowSort = false;
            this.gridView_EventsTypes.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_EventsTypes.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gridView_EventsTypes.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_EventsTypes.OptionsSelection.UseIndicatorForSelection = false;
            this.gridView_EventsTypes.OptionsView.ShowColumnHeaders = false;
            this.gridView_EventsTypes.OptionsView.ShowGroupPanel = false;
            this.gridView_EventsTypes.OptionsView.ShowIndicator = false;
            this.gridView_EventsTypes.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView_EventsTypes_CustomUnboundColumnData);
            // 
            // col_selected
            // 
            this.col_selected.ColumnEdit = this.repositoryItemCheckEditSelect;
            this.col_selected.FieldName = "selected";
            this.col_selected.Name = "col_selected";
            this.col_selected.OptionsColumn.FixedWidth = true;
            this.col_selected.Visible = true;
            this.col_selected.VisibleIndex = 0;
            this.col_selected.Width = 20;
            // 
            // repositoryItemCheckEditSelect
            // 
            this.repositoryItemCheckEditSelect.AutoHeight = false;
            this.repositoryItemCheckEditSelect.Caption = "Check";
            this.repositoryItemCheckEditSelect.Name = "repositoryItemCheckEditSelect";
            // 
            // col_event_name
            // 
            this.col_event_name.FieldName = "col_event_name";
            this.col_event_name.Name = "col_event_name";
            this.col_event_name.OptionsColumn.AllowEdit = false;
            this.col_event_name.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_event_name.Visible = true;
            this.col_event_name.VisibleIndex = 1;
            this.col_event_name.Width = 213;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "EventsTypes";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // UCEventsTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl_EventsTypes);
            this.Name = "UCEventsTypes";
            this.Size = new System.Drawing.Size(237, 317);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_EventsTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_EventsTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DataSets.EventsTypes dataSet;
        private DevExpress.XtraGrid.GridControl gridControl_EventsTypes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_EventsTypes;
        private DevExpress.XtraGrid.Columns.GridColumn col_selected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelect;
        private DevExpress.XtraGrid.Columns.GridColumn col_event_name;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
    }
}
