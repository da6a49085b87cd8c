namespace telbeZo.Modules.Events.EventEditor {
    partial class UCMainEventEditor {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.eventFiltersControl = new quaviVia.EventEditor.EventFiltersControl();
            this.eventEditorSchedulerControl = new quaviVia.EventEditor.EventEditorSchedulerControl();
            this.eventEditorControl = new quaviVia.EventEditor.EventEditorControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_Player = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Scheduler = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Filters = new DevExpress.XtraLayout.LayoutControlItem();
            this.splitterItem1 = new DevExpress.XtraLayout.SplitterItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Player)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Scheduler)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Filters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).BeginInit();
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
            this.layoutControlMain.Controls.Add(this.eventFiltersControl);
            this.layoutControlMain.Controls.Add(this.eventEditorSchedulerControl);
            this.layoutControlMain.Controls.Add(this.eventEditorControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2693, 203, 450, 400);
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(956, 452);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // eventFiltersControl
            // 
            this.eventFiltersControl.Location = new System.Drawing.Point(7, 7);
            this.eventFiltersControl.Name = "eventFiltersControl";
            this.eventFiltersControl.Size = new System.Drawing.Size(176, 295);
            this.eventFiltersControl.TabIndex = 6;
            // 
            // eventEditorSchedulerControl
            // 
            this.eventEditorSchedulerControl.Location = new System.Drawing.Point(7, 311);
            this.eventEditorSchedulerControl.Name = "eventEditorSchedulerControl";
            this.eventEditorSchedulerControl.Size = new System.Drawing.Size(942, 134);
            this.eventEditorSchedulerControl.TabIndex = 5;
            // 
            // eventEditorControl
            // 
            this.eventEditorControl.Location = new System.Drawing.Point(187, 7);
            this.eventEditorControl.Name = "eventEditorControl";
            this.eventEditorControl.Size = new System.Drawing.Size(762, 295);
            this.eventEditorControl.TabIndex = 4;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Player,
            this.layoutControlItem_Scheduler,
            this.layoutControlItem_Filters,
            this.splitterItem1});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "Root";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(956, 452);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_Player
            // 
            this.layoutControlItem_Player.Control = this.eventEditorControl;
            this.layoutControlItem_Player.Location = new System.Drawing.Point(180, 0);
            this.layoutControlItem_Player.Name = "layoutControlItem_Player";
            this.layoutControlItem_Player.Size = new System.Drawing.Size(766, 299);
            this.layoutControlItem_Player.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Player.TextVisible = false;
            // 
            // layoutControlItem_Scheduler
            // 
            this.layoutControlItem_Scheduler.Control = this.eventEditorSchedulerControl;
            this.layoutControlItem_Scheduler.Location = new System.Drawing.Point(0, 304);
            this.layoutControlItem_Scheduler.Name = "layoutControlItem_Scheduler";
            this.layoutControlItem_Scheduler.Size = new System.Drawing.Size(946, 138);
            this.layoutControlItem_Scheduler.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Scheduler.TextVisible = false;
            // 
            // layoutControlItem_Filters
            // 
            this.layoutControlItem_Filters.Control = this.eventFiltersControl;
            this.layoutControlItem_Filters.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Filters.MaxSize = new System.Drawing.Size(180, 0);
            this.layoutControlItem_Filters.MinSize = new System.Drawing.Size(180, 66);
            this.layoutControlItem_Filters.Name = "layoutControlItem_Filters";
            this.layoutControlItem_Filters.Size = new System.Drawing.Size(180, 299);
            this.layoutControlItem_Filters.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Filters.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Filters.TextVisible = false;
            // 
            // splitterItem1
            // 
            this.splitterItem1.AllowHotTrack = true;
            this.splitterItem1.Location = new System.Drawing.Point(0, 299);
            this.splitterItem1.Name = "splitterItem1";
            this.splitterItem1.Size = new System.Drawing.Size(946, 5);
            // 
            // UCMainEventEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainEventEditor";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Player)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Scheduler)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Filters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitterItem1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private quaviVia.EventEditor.EventEditorControl eventEditorControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Player;
        private quaviVia.EventEditor.EventEditorSchedulerControl eventEditorSchedulerControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Scheduler;
        private quaviVia.EventEditor.EventFiltersControl eventFiltersControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Filters;
        private DevExpress.XtraLayout.SplitterItem splitterItem1;
    }
}
