namespace telbeZo.Modules.Settings.Devices.Base
{
    partial class UCConfigDevicesPeriod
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
            this.textEdit_bind_periodic_minutes = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_bind_periodic_random = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_periodic_enabled = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_bind_periodic_length_event = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_bind_periodic_led_on = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_periodic_minutes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_periodic_random.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_periodic_enabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_periodic_length_event.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_periodic_led_on.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.textEdit_bind_periodic_minutes);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_periodic_random);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_periodic_enabled);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_periodic_length_event);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_periodic_led_on);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(730, 174);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // checkEdit_bind_periodic_led_on
            // 
            this.checkEdit_bind_periodic_led_on.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_periodic_led_on.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_bind_periodic_led_on.Name = "checkEdit_bind_periodic_led_on";
            this.checkEdit_bind_periodic_led_on.Properties.Caption = "Led ON";
            this.checkEdit_bind_periodic_led_on.Size = new System.Drawing.Size(58, 19);
            this.checkEdit_bind_periodic_led_on.StyleController = this.layoutControlMain;
            this.checkEdit_bind_periodic_led_on.TabIndex = 4;
            // 
            // textEdit_bind_periodic_length_event
            // 
            this.textEdit_bind_periodic_length_event.Location = new System.Drawing.Point(121, 30);
            this.textEdit_bind_periodic_length_event.Name = "textEdit_bind_periodic_length_event";
            this.textEdit_bind_periodic_length_event.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_bind_periodic_length_event.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_periodic_length_event.Size = new System.Drawing.Size(134, 20);
            this.textEdit_bind_periodic_length_event.StyleController = this.layoutControlMain;
            this.textEdit_bind_periodic_length_event.TabIndex = 5;
            // 
            // checkEdit_bind_periodic_enabled
            // 
            this.checkEdit_bind_periodic_enabled.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_periodic_enabled.Location = new System.Drawing.Point(7, 54);
            this.checkEdit_bind_periodic_enabled.Name = "checkEdit_bind_periodic_enabled";
            this.checkEdit_bind_periodic_enabled.Properties.Caption = "Trigger enabled";
            this.checkEdit_bind_periodic_enabled.Size = new System.Drawing.Size(105, 19);
            this.checkEdit_bind_periodic_enabled.StyleController = this.layoutControlMain;
            this.checkEdit_bind_periodic_enabled.TabIndex = 6;
            // 
            // checkEdit_bind_periodic_random
            // 
            this.checkEdit_bind_periodic_random.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_periodic_random.Location = new System.Drawing.Point(7, 77);
            this.checkEdit_bind_periodic_random.Name = "checkEdit_bind_periodic_random";
            this.checkEdit_bind_periodic_random.Properties.Caption = "Random";
            this.checkEdit_bind_periodic_random.Size = new System.Drawing.Size(58, 19);
            this.checkEdit_bind_periodic_random.StyleController = this.layoutControlMain;
            this.checkEdit_bind_periodic_random.TabIndex = 7;
            // 
            // textEdit_bind_periodic_minutes
            // 
            this.textEdit_bind_periodic_minutes.Location = new System.Drawing.Point(121, 100);
            this.textEdit_bind_periodic_minutes.Name = "textEdit_bind_periodic_minutes";
            this.textEdit_bind_periodic_minutes.Properties.Mask.EditMask = "\\d{1,4}";
            this.textEdit_bind_periodic_minutes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_periodic_minutes.Size = new System.Drawing.Size(134, 20);
            this.textEdit_bind_periodic_minutes.StyleController = this.layoutControlMain;
            this.textEdit_bind_periodic_minutes.TabIndex = 8;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(730, 174);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEdit_bind_periodic_led_on;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(720, 23);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_bind_periodic_length_event;
            this.layoutControlItem2.CustomizationFormText = "Length (4-30 seconds)";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(720, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Length (4-30 seconds)";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(109, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkEdit_bind_periodic_enabled;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(720, 23);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.checkEdit_bind_periodic_random;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(720, 23);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.textEdit_bind_periodic_minutes;
            this.layoutControlItem5.CustomizationFormText = "Trigger after";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 93);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(250, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(250, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Trigger after";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(109, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(250, 93);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(470, 24);
            this.emptySpaceItem1.Text = "minutes";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(109, 0);
            this.emptySpaceItem1.TextVisible = true;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 117);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(720, 47);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCConfigDevicesPeriod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCConfigDevicesPeriod";
            this.Size = new System.Drawing.Size(730, 174);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_periodic_minutes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_periodic_random.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_periodic_enabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_periodic_length_event.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_periodic_led_on.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_periodic_led_on;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_periodic_length_event;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_periodic_enabled;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_periodic_random;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_periodic_minutes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
