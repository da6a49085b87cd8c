namespace telbeZo.Modules.Events.D4
{
    partial class UCMainD4Events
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
            this.documentManager = new DevExpress.XtraBars.Docking2010.DocumentManager(this.components);
            this.widgetView1 = new DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView(this.components);
            this.columnDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.columnDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.columnDefinition3 = new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition();
            this.documentPlayer = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentEventList = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentEventSearch = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.rowDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEventList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEventSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).BeginInit();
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
            // documentManager
            // 
            this.documentManager.ContainerControl = this;
            this.documentManager.ShowThumbnailsInTaskBar = DevExpress.Utils.DefaultBoolean.True;
            this.documentManager.View = this.widgetView1;
            this.documentManager.ViewCollection.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseView[] {
            this.widgetView1});
            // 
            // widgetView1
            // 
            this.widgetView1.AllowDocumentStateChangeAnimation = DevExpress.Utils.DefaultBoolean.False;
            this.widgetView1.Columns.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition[] {
            this.columnDefinition1,
            this.columnDefinition2,
            this.columnDefinition3});
            this.widgetView1.DocumentProperties.AllowActivate = false;
            this.widgetView1.DocumentProperties.AllowClose = false;
            this.widgetView1.DocumentProperties.AllowDock = false;
            this.widgetView1.DocumentProperties.AllowFloat = false;
            this.widgetView1.DocumentProperties.AllowResize = false;
            this.widgetView1.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.documentPlayer,
            this.documentEventList,
            this.documentEventSearch});
            this.widgetView1.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.Table;
            this.widgetView1.Rows.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition[] {
            this.rowDefinition1});
            // 
            // columnDefinition1
            // 
            this.columnDefinition1.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Absolute;
            this.columnDefinition1.Length.UnitValue = 180D;
            // 
            // columnDefinition3
            // 
            this.columnDefinition3.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Absolute;
            this.columnDefinition3.Length.UnitValue = 220D;
            // 
            // documentPlayer
            // 
            this.documentPlayer.Caption = "Player";
            this.documentPlayer.ColumnIndex = 1;
            this.documentPlayer.ControlName = "document1";
            this.documentPlayer.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.True;
            this.documentPlayer.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.documentPlayer.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            this.documentPlayer.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.documentPlayer.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.documentPlayer.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.False;
            this.documentPlayer.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.True;
            // 
            // documentEventList
            // 
            this.documentEventList.Caption = "Event List";
            this.documentEventList.ColumnIndex = 2;
            this.documentEventList.ControlName = "document1";
            this.documentEventList.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventList.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventList.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventList.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventList.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventList.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.documentEventList.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.False;
            this.documentEventList.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.True;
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
            // 
            // UCMainD4Events
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCMainD4Events";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEventList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentEventSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).EndInit();
            this.ResumeLayout(false);

        }
        #region Private Fields

        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView widgetView1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition2;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition3;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentPlayer;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentEventList;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentEventSearch;
        private DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition rowDefinition1;
        #endregion
        #endregion
    }
}
