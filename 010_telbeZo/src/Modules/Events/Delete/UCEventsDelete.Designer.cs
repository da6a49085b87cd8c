namespace telbeZo.Modules.Events.Delete {
    partial class UCEventsDelete {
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
            this.btnStartWithBackup = new DevExpress.XtraEditors.SimpleButton();
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.checkEdit_DeleteScored = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_KeepHighScored = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_KeepScored = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_KeepLocked = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_KeepIncidents = new DevExpress.XtraEditors.CheckEdit();
            this.memoEditLog = new DevExpress.XtraEditors.MemoEdit();
            this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_KeepIncidents = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_KeepLocked = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_KeepScored = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_KeepHighScored = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_DeleteScored = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_Delete = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_DeleteBackup = new DevExpress.XtraLayout.LayoutControlItem();
            this.checkEdit_KeepAdditionalEvents = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem_KeepAdditionalEvents = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DeleteScored.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeepHighScored.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeepScored.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeepLocked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeepIncidents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_KeepIncidents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_KeepLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_KeepScored)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_KeepHighScored)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeleteScored)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Delete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeleteBackup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeepAdditionalEvents.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_KeepAdditionalEvents)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 450);
            this.panelBottom.Size = new System.Drawing.Size(750, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(750, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.checkEdit_KeepAdditionalEvents);
            this.layoutControlMain.Controls.Add(this.btnStartWithBackup);
            this.layoutControlMain.Controls.Add(this.btnStart);
            this.layoutControlMain.Controls.Add(this.checkEdit_DeleteScored);
            this.layoutControlMain.Controls.Add(this.checkEdit_KeepHighScored);
            this.layoutControlMain.Controls.Add(this.checkEdit_KeepScored);
            this.layoutControlMain.Controls.Add(this.checkEdit_KeepLocked);
            this.layoutControlMain.Controls.Add(this.checkEdit_KeepIncidents);
            this.layoutControlMain.Controls.Add(this.memoEditLog);
            this.layoutControlMain.Controls.Add(this.progressBarControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(750, 420);
            this.layoutControlMain.TabIndex = 3;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // btnStartWithBackup
            // 
            this.btnStartWithBackup.Location = new System.Drawing.Point(157, 391);
            this.btnStartWithBackup.Name = "btnStartWithBackup";
            this.btnStartWithBackup.Size = new System.Drawing.Size(146, 22);
            this.btnStartWithBackup.StyleController = this.layoutControlMain;
            this.btnStartWithBackup.TabIndex = 19;
            this.btnStartWithBackup.Text = "Perform Delete With Backup";
            // 
            // btnStart
            // 
            this.btnStart.Location = new System.Drawing.Point(7, 391);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(146, 22);
            this.btnStart.StyleController = this.layoutControlMain;
            this.btnStart.TabIndex = 18;
            this.btnStart.Text = "Perform Delete";
            // 
            // checkEdit_DeleteScored
            // 
            this.checkEdit_DeleteScored.AutoSizeInLayoutControl = true;
            this.checkEdit_DeleteScored.Location = new System.Drawing.Point(618, 368);
            this.checkEdit_DeleteScored.Name = "checkEdit_DeleteScored";
            this.checkEdit_DeleteScored.Properties.Caption = "Delete scored events";
            this.checkEdit_DeleteScored.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Default;
            this.checkEdit_DeleteScored.Properties.RadioGroupIndex = 0;
            this.checkEdit_DeleteScored.Size = new System.Drawing.Size(124, 19);
            this.checkEdit_DeleteScored.StyleController = this.layoutControlMain;
            this.checkEdit_DeleteScored.TabIndex = 14;
            this.checkEdit_DeleteScored.TabStop = false;
            // 
            // checkEdit_KeepHighScored
            // 
            this.checkEdit_KeepHighScored.AutoSizeInLayoutControl = true;
            this.checkEdit_KeepHighScored.EditValue = true;
            this.checkEdit_KeepHighScored.Location = new System.Drawing.Point(475, 368);
            this.checkEdit_KeepHighScored.Name = "checkEdit_KeepHighScored";
            this.checkEdit_KeepHighScored.Properties.Caption = "Keep high scores events";
            this.checkEdit_KeepHighScored.Size = new System.Drawing.Size(139, 19);
            this.checkEdit_KeepHighScored.StyleController = this.layoutControlMain;
            this.checkEdit_KeepHighScored.TabIndex = 13;
            // 
            // checkEdit_KeepScored
            // 
            this.checkEdit_KeepScored.AutoSizeInLayoutControl = true;
            this.checkEdit_KeepScored.EditValue = true;
            this.checkEdit_KeepScored.Location = new System.Drawing.Point(354, 368);
            this.checkEdit_KeepScored.Name = "checkEdit_KeepScored";
            this.checkEdit_KeepScored.Properties.Caption = "Keep scored events";
            this.checkEdit_KeepScored.Size = new System.Drawing.Size(117, 19);
            this.checkEdit_KeepScored.StyleController = this.layoutControlMain;
            this.checkEdit_KeepScored.TabIndex = 12;
            // 
            // checkEdit_KeepLocked
            // 
            this.checkEdit_KeepLocked.AutoSizeInLayoutControl = true;
            this.checkEdit_KeepLocked.EditValue = true;
            this.checkEdit_KeepLocked.Location = new System.Drawing.Point(235, 368);
            this.checkEdit_KeepLocked.Name = "checkEdit_KeepLocked";
            this.checkEdit_KeepLocked.Properties.Caption = "Keep locked events";
            this.checkEdit_KeepLocked.Size = new System.Drawing.Size(115, 19);
            this.checkEdit_KeepLocked.StyleController = this.layoutControlMain;
            this.checkEdit_KeepLocked.TabIndex = 17;
            // 
            // checkEdit_KeepIncidents
            // 
            this.checkEdit_KeepIncidents.AutoSizeInLayoutControl = true;
            this.checkEdit_KeepIncidents.EditValue = true;
            this.checkEdit_KeepIncidents.Location = new System.Drawing.Point(140, 368);
            this.checkEdit_KeepIncidents.Name = "checkEdit_KeepIncidents";
            this.checkEdit_KeepIncidents.Properties.Caption = "Keep incidents";
            this.checkEdit_KeepIncidents.Size = new System.Drawing.Size(91, 19);
            this.checkEdit_KeepIncidents.StyleController = this.layoutControlMain;
            this.checkEdit_KeepIncidents.TabIndex = 16;
            // 
            // memoEditLog
            // 
            this.memoEditLog.Location = new System.Drawing.Point(7, 53);
            this.memoEditLog.Name = "memoEditLog";
            this.memoEditLog.Properties.ReadOnly = true;
            this.memoEditLog.Size = new System.Drawing.Size(736, 311);
            this.memoEditLog.StyleController = this.layoutControlMain;
            this.memoEditLog.TabIndex = 6;
            // 
            // progressBarControl
            // 
            this.progressBarControl.Location = new System.Drawing.Point(56, 7);
            this.progressBarControl.Name = "progressBarControl";
            this.progressBarControl.Properties.ShowTitle = true;
            this.progressBarControl.Size = new System.Drawing.Size(687, 26);
            this.progressBarControl.StyleController = this.layoutControlMain;
            this.progressBarControl.TabIndex = 15;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem_KeepIncidents,
            this.layoutControlItem_KeepLocked,
            this.layoutControlItem_KeepScored,
            this.layoutControlItem_KeepHighScored,
            this.layoutControlItem_DeleteScored,
            this.layoutControlItem_Delete,
            this.layoutControlItem_DeleteBackup,
            this.layoutControlItem_KeepAdditionalEvents});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(750, 420);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.progressBarControl;
            this.layoutControlItem1.CustomizationFormText = "Progress:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(0, 30);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(103, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(740, 30);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "Progress:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(46, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.memoEditLog;
            this.layoutControlItem2.CustomizationFormText = "Status:";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(740, 331);
            this.layoutControlItem2.Text = "Status:";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(46, 13);
            // 
            // layoutControlItem_KeepIncidents
            // 
            this.layoutControlItem_KeepIncidents.Control = this.checkEdit_KeepIncidents;
            this.layoutControlItem_KeepIncidents.CustomizationFormText = "layoutControlItem_KeepIncidents";
            this.layoutControlItem_KeepIncidents.Location = new System.Drawing.Point(133, 361);
            this.layoutControlItem_KeepIncidents.Name = "layoutControlItem_KeepIncidents";
            this.layoutControlItem_KeepIncidents.Size = new System.Drawing.Size(95, 23);
            this.layoutControlItem_KeepIncidents.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_KeepIncidents.TextVisible = false;
            // 
            // layoutControlItem_KeepLocked
            // 
            this.layoutControlItem_KeepLocked.Control = this.checkEdit_KeepLocked;
            this.layoutControlItem_KeepLocked.CustomizationFormText = "layoutControlItem_KeepLocked";
            this.layoutControlItem_KeepLocked.Location = new System.Drawing.Point(228, 361);
            this.layoutControlItem_KeepLocked.Name = "layoutControlItem_KeepLocked";
            this.layoutControlItem_KeepLocked.Size = new System.Drawing.Size(119, 23);
            this.layoutControlItem_KeepLocked.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_KeepLocked.TextVisible = false;
            // 
            // layoutControlItem_KeepScored
            // 
            this.layoutControlItem_KeepScored.Control = this.checkEdit_KeepScored;
            this.layoutControlItem_KeepScored.CustomizationFormText = "layoutControlItem_KeepScored";
            this.layoutControlItem_KeepScored.Location = new System.Drawing.Point(347, 361);
            this.layoutControlItem_KeepScored.Name = "layoutControlItem_KeepScored";
            this.layoutControlItem_KeepScored.Size = new System.Drawing.Size(121, 23);
            this.layoutControlItem_KeepScored.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_KeepScored.TextVisible = false;
            // 
            // layoutControlItem_KeepHighScored
            // 
            this.layoutControlItem_KeepHighScored.Control = this.checkEdit_KeepHighScored;
            this.layoutControlItem_KeepHighScored.CustomizationFormText = "layoutControlItem_KeepHighScored";
            this.layoutControlItem_KeepHighScored.Location = new System.Drawing.Point(468, 361);
            this.layoutControlItem_KeepHighScored.Name = "layoutControlItem_KeepHighScored";
            this.layoutControlItem_KeepHighScored.Size = new System.Drawing.Size(143, 23);
            this.layoutControlItem_KeepHighScored.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_KeepHighScored.TextVisible = false;
            // 
            // layoutControlItem_DeleteScored
            // 
            this.layoutControlItem_DeleteScored.Control = this.checkEdit_DeleteScored;
            this.layoutControlItem_DeleteScored.CustomizationFormText = "layoutControlItem_DeleteScored";
            this.layoutControlItem_DeleteScored.Location = new System.Drawing.Point(611, 361);
            this.layoutControlItem_DeleteScored.Name = "layoutControlItem_DeleteScored";
            this.layoutControlItem_DeleteScored.Size = new System.Drawing.Size(129, 23);
            this.layoutControlItem_DeleteScored.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_DeleteScored.TextVisible = false;
            // 
            // layoutControlItem_Delete
            // 
            this.layoutControlItem_Delete.Control = this.btnStart;
            this.layoutControlItem_Delete.CustomizationFormText = "layoutControlItem_Delete";
            this.layoutControlItem_Delete.Location = new System.Drawing.Point(0, 384);
            this.layoutControlItem_Delete.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem_Delete.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem_Delete.Name = "layoutControlItem_Delete";
            this.layoutControlItem_Delete.Size = new System.Drawing.Size(150, 26);
            this.layoutControlItem_Delete.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Delete.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Delete.TextVisible = false;
            // 
            // layoutControlItem_DeleteBackup
            // 
            this.layoutControlItem_DeleteBackup.Control = this.btnStartWithBackup;
            this.layoutControlItem_DeleteBackup.CustomizationFormText = "layoutControlItem_DeleteBackup";
            this.layoutControlItem_DeleteBackup.Location = new System.Drawing.Point(150, 384);
            this.layoutControlItem_DeleteBackup.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem_DeleteBackup.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem_DeleteBackup.Name = "layoutControlItem_DeleteBackup";
            this.layoutControlItem_DeleteBackup.Size = new System.Drawing.Size(590, 26);
            this.layoutControlItem_DeleteBackup.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_DeleteBackup.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_DeleteBackup.TextVisible = false;
            // 
            // checkEdit_KeepAdditionalEvents
            // 
            this.checkEdit_KeepAdditionalEvents.AutoSizeInLayoutControl = true;
            this.checkEdit_KeepAdditionalEvents.Location = new System.Drawing.Point(7, 368);
            this.checkEdit_KeepAdditionalEvents.Name = "checkEdit_KeepAdditionalEvents";
            this.checkEdit_KeepAdditionalEvents.Properties.Caption = "Keep extended videos";
            this.checkEdit_KeepAdditionalEvents.Size = new System.Drawing.Size(129, 19);
            this.checkEdit_KeepAdditionalEvents.StyleController = this.layoutControlMain;
            this.checkEdit_KeepAdditionalEvents.TabIndex = 20;
            // 
            // layoutControlItem_KeepAdditionalEvents
            // 
            this.layoutControlItem_KeepAdditionalEvents.Control = this.checkEdit_KeepAdditionalEvents;
            this.layoutControlItem_KeepAdditionalEvents.Location = new System.Drawing.Point(0, 361);
            this.layoutControlItem_KeepAdditionalEvents.Name = "layoutControlItem_KeepAdditionalEvents";
            this.layoutControlItem_KeepAdditionalEvents.Size = new System.Drawing.Size(133, 23);
            this.layoutControlItem_KeepAdditionalEvents.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_KeepAdditionalEvents.TextVisible = false;
            // 
            // UCEventsDelete
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCEventsDelete";
            this.Size = new System.Drawing.Size(750, 500);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_DeleteScored.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeepHighScored.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeepScored.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeepLocked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeepIncidents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.memoEditLog.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_KeepIncidents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_KeepLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_KeepScored)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_KeepHighScored)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeleteScored)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Delete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeleteBackup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_KeepAdditionalEvents.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_KeepAdditionalEvents)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.MemoEdit memoEditLog;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_KeepLocked;
        private DevExpress.XtraEditors.CheckEdit checkEdit_KeepIncidents;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_KeepIncidents;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_KeepLocked;
        private DevExpress.XtraEditors.SimpleButton btnStartWithBackup;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private DevExpress.XtraEditors.CheckEdit checkEdit_DeleteScored;
        private DevExpress.XtraEditors.CheckEdit checkEdit_KeepHighScored;
        private DevExpress.XtraEditors.CheckEdit checkEdit_KeepScored;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_KeepScored;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_KeepHighScored;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DeleteScored;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Delete;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DeleteBackup;
        private DevExpress.XtraEditors.CheckEdit checkEdit_KeepAdditionalEvents;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_KeepAdditionalEvents;
    }
}
