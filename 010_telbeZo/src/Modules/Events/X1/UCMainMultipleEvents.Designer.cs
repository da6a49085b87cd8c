namespace telbeZo.Modules.Events.X1
{
    partial class UCMainMultipleEvents
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView widgetView;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition2;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentPlayer;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentEventList;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentMap;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition2;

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
            this.documentPlayer = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentEventList = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentMap = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.rowDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.rowDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEventList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 517);
            this.panelBottom.Size = new System.Drawing.Size(880, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(880, 30);
            // 
            // documentManager
            // 
            this.documentManager.ContainerControl = this;
            this.documentManager.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.False;
            this.documentManager.View = this.widgetView;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.widgetView});
            // 
            // widgetView
            // 
            this.widgetView.AllowDocumentStateChangeAnimation = DevExpress.Utils.DefaultBoolean.True;
            this.widgetView.Columns.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition[] {
            this.columnDefinition1,
            this.columnDefinition2});
            this.widgetView.DocumentProperties.AllowActivate = false;
            this.widgetView.DocumentProperties.AllowClose = false;
            this.widgetView.DocumentProperties.AllowDock = false;
            this.widgetView.DocumentProperties.AllowFloat = false;
            this.widgetView.DocumentProperties.AllowResize = false;
            this.widgetView.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.documentPlayer,
            this.documentEventList,
            this.documentMap});
            this.widgetView.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.TableLayout;
            this.widgetView.Rows.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition[] {
            this.rowDefinition1,
            this.rowDefinition2});
            // 
            // columnDefinition2
            // 
            this.columnDefinition2.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            this.columnDefinition2.Length.UnitValue = 220D;
            // 
            // documentPlayer
            // 
            this.documentPlayer.Caption = "Player";
            this.documentPlayer.ControlName = "document1";
            this.documentPlayer.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.True;
            this.documentPlayer.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.True;
            this.documentPlayer.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Width = 800;
            // 
            // documentEventList
            // 
            this.documentEventList.Caption = "Event List";
            this.documentEventList.ColumnIndex = 1;
            this.documentEventList.ControlName = "document1";
            this.documentEventList.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventList.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventList.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventList.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventList.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventList.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventList.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventList.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventList.RowSpan = 2;
            // 
            // documentMap
            // 
            this.documentMap.Caption = "";
            this.documentMap.ControlName = "document1";
            this.documentMap.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.RowIndex = 1;
            // 
            // rowDefinition2
            // 
            this.rowDefinition2.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Pixel;
            this.rowDefinition2.Length.UnitValue = 250D;
            // 
            // UCMainMultipleEvents
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCMainMultipleEvents";
            this.Size = new System.Drawing.Size(880, 567);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEventList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
