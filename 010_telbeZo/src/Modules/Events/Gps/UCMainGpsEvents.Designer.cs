using System.Collections.Generic;
using System.Windows.Forms;
using quaviVia;
using quaviVia.PlayerGps;
using telbeZo.Common;
using telbeZo.Modules.Events.Base;
using telbeZo.Modules.Gps.Tracker;
using telbeZo.Models.Events;
using telbeZo.Modules.Fleet;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars;

namespace telbeZo.Modules.Events.Gps
{
    partial class UCMainGpsEvents
    {
        private System.ComponentModel.IContainer components;

        private DocumentManager documentManager;
        private WidgetView widgetView;
        private Document documentEventSearch;
        private Document documentGpsReport;
        private Document documentGpsList;
        private Document documentMap;
        private Document documentAdditional;
        private Document documentEventList;
        private RowDefinition rowDefinition1;
        private RowDefinition rowDefinition2;
        private RowDefinition rowDefinition3;
        private ColumnDefinition columnDefinition1;
        private ColumnDefinition columnDefinition2;
        private ColumnDefinition columnDefinition3;
        private ColumnDefinition columnDefinition4;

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
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.widgetView = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(this.components);
            this.documentEventSearch = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentGpsReport = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentGpsList = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentMap = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentAdditional = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentEventList = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.rowDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.rowDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.rowDefinition3 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.columnDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.columnDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.columnDefinition3 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.columnDefinition4 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEventSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGpsReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGpsList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentAdditional)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEventList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition4)).BeginInit();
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
            this.panelTop.Size = new System.Drawing.Size(956, 35);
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
            this.columnDefinition2,
            this.columnDefinition3,
            this.columnDefinition4});
            this.widgetView.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.documentEventSearch,
            this.documentGpsReport,
            this.documentGpsList,
            this.documentMap,
            this.documentAdditional,
            this.documentEventList});
            this.widgetView.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.Table;
            this.widgetView.Rows.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition[] {
            this.rowDefinition1,
            this.rowDefinition2,
            this.rowDefinition3});
            // 
            // documentEventSearch
            // 
            this.documentEventSearch.Caption = "Search";
            this.documentEventSearch.ControlName = "document1";
            this.documentEventSearch.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventSearch.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventSearch.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventSearch.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventSearch.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventSearch.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventSearch.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventSearch.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventSearch.RowSpan = 3;
            // 
            // documentGpsReport
            // 
            this.documentGpsReport.Caption = "Info report";
            this.documentGpsReport.ColumnIndex = 1;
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
            this.documentGpsList.ColumnIndex = 1;
            this.documentGpsList.ControlName = "document1";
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
            this.documentMap.ColumnIndex = 2;
            this.documentMap.ControlName = "document1";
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
            this.documentAdditional.ColumnIndex = 2;
            this.documentAdditional.ControlName = "document1";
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
            // documentEventList
            // 
            this.documentEventList.Caption = "Event List";
            this.documentEventList.ColumnIndex = 3;
            this.documentEventList.ControlName = "document1";
            this.documentEventList.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventList.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventList.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventList.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventList.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventList.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventList.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventList.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventList.RowSpan = 3;
            // 
            // rowDefinition1
            // 
            this.rowDefinition1.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Percent;
            this.rowDefinition1.Length.UnitValue = 200D;
            // 
            // rowDefinition3
            // 
            this.rowDefinition3.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Percent;
            this.rowDefinition3.Length.UnitValue = 300D;
            // 
            // columnDefinition1
            // 
            this.columnDefinition1.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Percent;
            this.columnDefinition1.Length.UnitValue = 180D;
            // 
            // columnDefinition2
            // 
            this.columnDefinition2.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Percent;
            this.columnDefinition2.Length.UnitValue = 270D;
            // 
            // columnDefinition4
            // 
            this.columnDefinition4.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Percent;
            this.columnDefinition4.Length.UnitValue = 220D;
            // 
            // UCMainGpsEvents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCMainGpsEvents";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEventSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGpsReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentGpsList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentAdditional)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEventList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition4)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
