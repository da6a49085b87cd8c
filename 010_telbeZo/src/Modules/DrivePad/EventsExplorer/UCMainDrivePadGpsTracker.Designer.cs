namespace telbeZo.Modules.DrivePad.EventsExplorer
{
    partial class UCMainDrivePadGpsTracker
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView widgetView;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentGpsReport;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentGpsList;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentMap;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentAdditional;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition2;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition2;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition3;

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
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.widgetView = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(this.components);
            this.columnDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.columnDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.documentGpsReport = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentGpsList = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentMap = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentAdditional = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.rowDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.rowDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.rowDefinition3 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGpsReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGpsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentAdditional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 527);
            this.panelBottom.Size = new System.Drawing.Size(989, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(989, 30);
            // 
            // documentManager
            // 
            this.documentManager.ContainerControl = this;
            this.documentManager.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.True;
            this.documentManager.View = this.widgetView;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.widgetView});
            // 
            // widgetView
            // 
            this.widgetView.Columns.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition[] {
            this.columnDefinition1,
            this.columnDefinition2});
            this.widgetView.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.documentGpsReport,
            this.documentGpsList,
            this.documentMap,
            this.documentAdditional});
            this.widgetView.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.Table;
            this.widgetView.Rows.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition[] {
            this.rowDefinition1,
            this.rowDefinition2,
            this.rowDefinition3});
            // 
            // columnDefinition1
            // 
            this.columnDefinition1.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Absolute;
            this.columnDefinition1.Length.UnitValue = 270D;
            // 
            // documentGpsReport
            // 
            this.documentGpsReport.Caption = "Info report";
            this.documentGpsReport.ControlName = "document1";
            this.documentGpsReport.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsReport.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsReport.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsReport.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsReport.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsReport.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsReport.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsReport.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsReport.Properties.ShowMaximizeButton = DevExpress.Utils.DefaultBoolean.True;
            // 
            // documentGpsList
            // 
            this.documentGpsList.Caption = "Gps list";
            this.documentGpsList.ControlName = "document2";
            this.documentGpsList.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.Properties.ShowMaximizeButton = DevExpress.Utils.DefaultBoolean.True;
            this.documentGpsList.RowIndex = 1;
            this.documentGpsList.RowSpan = 2;
            // 
            // documentMap
            // 
            this.documentMap.Caption = "";
            this.documentMap.ColumnIndex = 1;
            this.documentMap.ControlName = "document3";
            this.documentMap.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.RowSpan = 2;
            // 
            // documentAdditional
            // 
            this.documentAdditional.Caption = "";
            this.documentAdditional.ColumnIndex = 1;
            this.documentAdditional.ControlName = "document4";
            this.documentAdditional.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.True;
            this.documentAdditional.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.documentAdditional.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.False;
            this.documentAdditional.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            this.documentAdditional.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.documentAdditional.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.documentAdditional.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.False;
            this.documentAdditional.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.True;
            this.documentAdditional.RowIndex = 2;
            // 
            // rowDefinition1
            // 
            this.rowDefinition1.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Absolute;
            this.rowDefinition1.Length.UnitValue = 200D;
            // 
            // rowDefinition3
            // 
            this.rowDefinition3.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Absolute;
            this.rowDefinition3.Length.UnitValue = 300D;
            // 
            // UCMainDrivePadGpsTracker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCMainDrivePadGpsTracker";
            this.Size = new System.Drawing.Size(989, 577);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGpsReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGpsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentAdditional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
