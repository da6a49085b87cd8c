namespace telbeZo.Modules.Settings.Devices.Base
{
    partial class UCConfigDevicesContRecording
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_cont_recording_video_minutes = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_cont_recording_video_percentage = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_bind_cont_recording_enabled = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_cont_recording_video_minutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_cont_recording_video_percentage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_cont_recording_enabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.textEdit_bind_cont_recording_video_minutes);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_cont_recording_video_percentage);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_cont_recording_enabled);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(730, 174);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // checkEdit_bind_cont_recording_enabled
            // 
            this.checkEdit_bind_cont_recording_enabled.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_cont_recording_enabled.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_bind_cont_recording_enabled.Name = "checkEdit_bind_cont_recording_enabled";
            this.checkEdit_bind_cont_recording_enabled.Properties.Caption = "Continuous recording enabled";
            this.checkEdit_bind_cont_recording_enabled.Size = new System.Drawing.Size(172, 19);
            this.checkEdit_bind_cont_recording_enabled.StyleController = this.layoutControlMain;
            this.checkEdit_bind_cont_recording_enabled.TabIndex = 4;
            // 
            // textEdit_bind_cont_recording_video_percentage
            // 
            this.textEdit_bind_cont_recording_video_percentage.Location = new System.Drawing.Point(95, 30);
            this.textEdit_bind_cont_recording_video_percentage.Name = "textEdit_bind_cont_recording_video_percentage";
            this.textEdit_bind_cont_recording_video_percentage.Properties.Mask.EditMask = "[0-9]|[1-9][0-9]|100";
            this.textEdit_bind_cont_recording_video_percentage.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_cont_recording_video_percentage.Size = new System.Drawing.Size(134, 20);
            this.textEdit_bind_cont_recording_video_percentage.StyleController = this.layoutControlMain;
            this.textEdit_bind_cont_recording_video_percentage.TabIndex = 5;
            // 
            // textEdit_bind_cont_recording_video_minutes
            // 
            this.textEdit_bind_cont_recording_video_minutes.Location = new System.Drawing.Point(95, 54);
            this.textEdit_bind_cont_recording_video_minutes.Name = "textEdit_bind_cont_recording_video_minutes";
            this.textEdit_bind_cont_recording_video_minutes.Properties.Mask.EditMask = "\\d{1,4}";
            this.textEdit_bind_cont_recording_video_minutes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_cont_recording_video_minutes.Size = new System.Drawing.Size(134, 20);
            this.textEdit_bind_cont_recording_video_minutes.StyleController = this.layoutControlMain;
            this.textEdit_bind_cont_recording_video_minutes.TabIndex = 6;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem3,
            this.emptySpaceItem3,
            this.emptySpaceItem2});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(730, 174);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEdit_bind_cont_recording_enabled;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(720, 23);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_bind_cont_recording_video_percentage;
            this.layoutControlItem2.CustomizationFormText = "Video percentage";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(224, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(224, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(224, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Video percentage";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(83, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(224, 23);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(496, 24);
            this.emptySpaceItem1.Text = "%";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(83, 0);
            this.emptySpaceItem1.TextVisible = true;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit_bind_cont_recording_video_minutes;
            this.layoutControlItem3.CustomizationFormText = "Video length";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(224, 24);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(224, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(224, 24);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Video length";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(83, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            this.emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
            this.emptySpaceItem3.Location = new System.Drawing.Point(224, 47);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(496, 24);
            this.emptySpaceItem3.Text = "minutes";
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(83, 0);
            this.emptySpaceItem3.TextVisible = true;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 71);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(720, 93);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCConfigDevicesContRecording
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCConfigDevicesContRecording";
            this.Size = new System.Drawing.Size(730, 174);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_cont_recording_video_minutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_cont_recording_video_percentage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_cont_recording_enabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_cont_recording_enabled;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_cont_recording_video_percentage;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_cont_recording_video_minutes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
