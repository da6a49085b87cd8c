namespace telbeZo.Modules.DrivePad.EventsExplorer
{
    partial class UCMainDrivePadPlayEvent
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Docking2010.DocumentManager documentManager;
        private DevExpress.XtraBars.Docking2010.Views.Widget.WidgetView widgetView;
        private DevExpress.XtraBars.Docking2010.Views.Widget.ColumnDefinition columnDefinition1;
        private DevExpress.XtraBars.Docking2010.Views.Widget.Document documentPlayer;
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
            this.documentPlayer = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.documentMap = new DevExpress.XtraBars.Docking2010.Views.Widget.Document(this.components);
            this.rowDefinition1 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            this.rowDefinition2 = new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition();
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPlayer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).BeginInit();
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
            this.columnDefinition1});
            this.widgetView.Documents.AddRange(new DevExpress.XtraBars.Docking2010.Views.BaseDocument[] {
            this.documentPlayer,
            this.documentMap});
            this.widgetView.LayoutMode = DevExpress.XtraBars.Docking2010.Views.Widget.LayoutMode.Table;
            this.widgetView.Rows.AddRange(new DevExpress.XtraBars.Docking2010.Views.Widget.RowDefinition[] {
            this.rowDefinition1,
            this.rowDefinition2});
            // 
            // documentPlayer
            // 
            this.documentPlayer.Caption = "Player";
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
            // documentMap
            // 
            this.documentMap.Caption = "";
            this.documentMap.ControlName = "document2";
            this.documentMap.Properties.AllowActivate = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowClose = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowCollapse = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowDock = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowFloat = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowGlyphSkinning = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.Properties.AllowMaximize = DevExpress.Utils.DefaultBoolean.False;
            this.documentMap.Properties.AllowResize = DevExpress.Utils.DefaultBoolean.True;
            this.documentMap.RowIndex = 1;
            // 
            // rowDefinition2
            // 
            this.rowDefinition2.Length.UnitType = DevExpress.XtraBars.Docking2010.Views.Widget.LengthUnitType.Absolute;
            this.rowDefinition2.Length.UnitValue = 250D;
            // 
            // UCMainDrivePadPlayEvent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCMainSingleEvent";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            ((System.ComponentModel.ISupportInitialize)(this.documentManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.widgetView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.columnDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPlayer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentMap)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rowDefinition2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
