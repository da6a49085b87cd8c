namespace telbeZo.Modules.Settings.Devices.Base
{
    partial class UCConfigDevicesSpeed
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
            this.textEdit_bind_trigger_speed_seconds = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_trigger_super_speed = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind_trigger_speed = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_bind_trigger_speed_enabled = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_bind_super_speed_length_event = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_bind_super_speed_led_on = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_bind_speed_length_event = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_bind_speed_led_on = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_Speed = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem_SuperSpeed = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_trigger_speed_seconds.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_trigger_super_speed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_trigger_speed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_trigger_speed_enabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_super_speed_length_event.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_super_speed_led_on.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_speed_length_event.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_speed_led_on.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_Speed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_SuperSpeed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.textEdit_bind_trigger_speed_seconds);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_trigger_super_speed);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_trigger_speed);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_trigger_speed_enabled);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_super_speed_length_event);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_super_speed_led_on);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_speed_length_event);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_speed_led_on);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(730, 209);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // checkEdit_bind_speed_led_on
            // 
            this.checkEdit_bind_speed_led_on.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_speed_led_on.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_bind_speed_led_on.Name = "checkEdit_bind_speed_led_on";
            this.checkEdit_bind_speed_led_on.Properties.Caption = "Speed event Led ON";
            this.checkEdit_bind_speed_led_on.Size = new System.Drawing.Size(120, 19);
            this.checkEdit_bind_speed_led_on.StyleController = this.layoutControlMain;
            this.checkEdit_bind_speed_led_on.TabIndex = 4;
            // 
            // textEdit_bind_speed_length_event
            // 
            this.textEdit_bind_speed_length_event.Location = new System.Drawing.Point(215, 30);
            this.textEdit_bind_speed_length_event.Name = "textEdit_bind_speed_length_event";
            this.textEdit_bind_speed_length_event.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_bind_speed_length_event.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_speed_length_event.Size = new System.Drawing.Size(134, 20);
            this.textEdit_bind_speed_length_event.StyleController = this.layoutControlMain;
            this.textEdit_bind_speed_length_event.TabIndex = 5;
            // 
            // checkEdit_bind_super_speed_led_on
            // 
            this.checkEdit_bind_super_speed_led_on.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_super_speed_led_on.Location = new System.Drawing.Point(7, 54);
            this.checkEdit_bind_super_speed_led_on.Name = "checkEdit_bind_super_speed_led_on";
            this.checkEdit_bind_super_speed_led_on.Properties.Caption = "Super speed event Led ON";
            this.checkEdit_bind_super_speed_led_on.Size = new System.Drawing.Size(151, 19);
            this.checkEdit_bind_super_speed_led_on.StyleController = this.layoutControlMain;
            this.checkEdit_bind_super_speed_led_on.TabIndex = 6;
            // 
            // textEdit_bind_super_speed_length_event
            // 
            this.textEdit_bind_super_speed_length_event.Location = new System.Drawing.Point(215, 77);
            this.textEdit_bind_super_speed_length_event.Name = "textEdit_bind_super_speed_length_event";
            this.textEdit_bind_super_speed_length_event.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_bind_super_speed_length_event.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_super_speed_length_event.Size = new System.Drawing.Size(134, 20);
            this.textEdit_bind_super_speed_length_event.StyleController = this.layoutControlMain;
            this.textEdit_bind_super_speed_length_event.TabIndex = 7;
            // 
            // checkEdit_bind_trigger_speed_enabled
            // 
            this.checkEdit_bind_trigger_speed_enabled.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_trigger_speed_enabled.Location = new System.Drawing.Point(7, 101);
            this.checkEdit_bind_trigger_speed_enabled.Name = "checkEdit_bind_trigger_speed_enabled";
            this.checkEdit_bind_trigger_speed_enabled.Properties.Caption = "Trigger enabled";
            this.checkEdit_bind_trigger_speed_enabled.Size = new System.Drawing.Size(105, 19);
            this.checkEdit_bind_trigger_speed_enabled.StyleController = this.layoutControlMain;
            this.checkEdit_bind_trigger_speed_enabled.TabIndex = 8;
            // 
            // textEdit_bind_trigger_speed
            // 
            this.textEdit_bind_trigger_speed.Location = new System.Drawing.Point(215, 124);
            this.textEdit_bind_trigger_speed.Name = "textEdit_bind_trigger_speed";
            this.textEdit_bind_trigger_speed.Properties.DisplayFormat.FormatString = "n2";
            this.textEdit_bind_trigger_speed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_bind_trigger_speed.Properties.Mask.EditMask = "n2";
            this.textEdit_bind_trigger_speed.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_bind_trigger_speed.Size = new System.Drawing.Size(134, 20);
            this.textEdit_bind_trigger_speed.StyleController = this.layoutControlMain;
            this.textEdit_bind_trigger_speed.TabIndex = 9;
            // 
            // textEdit_bind_trigger_super_speed
            // 
            this.textEdit_bind_trigger_super_speed.Location = new System.Drawing.Point(215, 148);
            this.textEdit_bind_trigger_super_speed.Name = "textEdit_bind_trigger_super_speed";
            this.textEdit_bind_trigger_super_speed.Properties.DisplayFormat.FormatString = "n2";
            this.textEdit_bind_trigger_super_speed.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.textEdit_bind_trigger_super_speed.Properties.Mask.EditMask = "n2";
            this.textEdit_bind_trigger_super_speed.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEdit_bind_trigger_super_speed.Size = new System.Drawing.Size(134, 20);
            this.textEdit_bind_trigger_super_speed.StyleController = this.layoutControlMain;
            this.textEdit_bind_trigger_super_speed.TabIndex = 10;
            // 
            // textEdit_bind_trigger_speed_seconds
            // 
            this.textEdit_bind_trigger_speed_seconds.Location = new System.Drawing.Point(215, 172);
            this.textEdit_bind_trigger_speed_seconds.Name = "textEdit_bind_trigger_speed_seconds";
            this.textEdit_bind_trigger_speed_seconds.Properties.Mask.EditMask = "\\d{1,3}";
            this.textEdit_bind_trigger_speed_seconds.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_trigger_speed_seconds.Size = new System.Drawing.Size(134, 20);
            this.textEdit_bind_trigger_speed_seconds.StyleController = this.layoutControlMain;
            this.textEdit_bind_trigger_speed_seconds.TabIndex = 11;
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
            this.layoutControlItem6,
            this.emptySpaceItem_Speed,
            this.layoutControlItem7,
            this.emptySpaceItem_SuperSpeed,
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(730, 209);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEdit_bind_speed_led_on;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(720, 23);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_bind_speed_length_event;
            this.layoutControlItem2.CustomizationFormText = "Speed event length (4-30 seconds)";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(344, 24);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(344, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(720, 24);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "Speed event length (4-30 seconds)";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(203, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.checkEdit_bind_super_speed_led_on;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(720, 23);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.textEdit_bind_super_speed_length_event;
            this.layoutControlItem4.CustomizationFormText = "Super speed event length (4-30 seconds)";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 70);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(344, 24);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(344, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(720, 24);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "Super speed event length (4-30 seconds)";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(203, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.checkEdit_bind_trigger_speed_enabled;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 94);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(720, 23);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.textEdit_bind_trigger_speed;
            this.layoutControlItem6.CustomizationFormText = "Trigger speed";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 117);
            this.layoutControlItem6.MaxSize = new System.Drawing.Size(344, 24);
            this.layoutControlItem6.MinSize = new System.Drawing.Size(344, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(344, 24);
            this.layoutControlItem6.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem6.Text = "Trigger speed";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(203, 13);
            // 
            // emptySpaceItem_Speed
            // 
            this.emptySpaceItem_Speed.AllowHotTrack = false;
            this.emptySpaceItem_Speed.CustomizationFormText = "emptySpaceItem_Speed";
            this.emptySpaceItem_Speed.Location = new System.Drawing.Point(344, 117);
            this.emptySpaceItem_Speed.Name = "emptySpaceItem_Speed";
            this.emptySpaceItem_Speed.Size = new System.Drawing.Size(376, 24);
            this.emptySpaceItem_Speed.Text = "MPH";
            this.emptySpaceItem_Speed.TextSize = new System.Drawing.Size(203, 0);
            this.emptySpaceItem_Speed.TextVisible = true;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.textEdit_bind_trigger_super_speed;
            this.layoutControlItem7.CustomizationFormText = "Trigger super speed";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 141);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(344, 24);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(344, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(344, 24);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "Trigger super speed";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(203, 13);
            // 
            // emptySpaceItem_SuperSpeed
            // 
            this.emptySpaceItem_SuperSpeed.AllowHotTrack = false;
            this.emptySpaceItem_SuperSpeed.CustomizationFormText = "emptySpaceItem_SuperSpeed";
            this.emptySpaceItem_SuperSpeed.Location = new System.Drawing.Point(344, 141);
            this.emptySpaceItem_SuperSpeed.Name = "emptySpaceItem_SuperSpeed";
            this.emptySpaceItem_SuperSpeed.Size = new System.Drawing.Size(376, 24);
            this.emptySpaceItem_SuperSpeed.Text = "MPH";
            this.emptySpaceItem_SuperSpeed.TextSize = new System.Drawing.Size(203, 0);
            this.emptySpaceItem_SuperSpeed.TextVisible = true;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.textEdit_bind_trigger_speed_seconds;
            this.layoutControlItem8.CustomizationFormText = "Trigger after";
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 165);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(344, 24);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(344, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(344, 24);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "Trigger after";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(203, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(344, 165);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(376, 24);
            this.emptySpaceItem1.Text = "seconds";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(203, 0);
            this.emptySpaceItem1.TextVisible = true;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 189);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(720, 10);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCConfigDevicesSpeed
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCConfigDevicesSpeed";
            this.Size = new System.Drawing.Size(730, 209);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_trigger_speed_seconds.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_trigger_super_speed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_trigger_speed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_trigger_speed_enabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_super_speed_length_event.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_super_speed_led_on.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_speed_length_event.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_speed_led_on.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_Speed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem_SuperSpeed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_speed_led_on;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_speed_length_event;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_super_speed_led_on;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_super_speed_length_event;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_trigger_speed_enabled;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_trigger_speed;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_trigger_super_speed;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_trigger_speed_seconds;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_Speed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_SuperSpeed;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
