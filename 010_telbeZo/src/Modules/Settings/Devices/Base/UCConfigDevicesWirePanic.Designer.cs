namespace telbeZo.Modules.Settings.Devices.Base
{
    partial class UCConfigDevicesWirePanic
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
            this.textEdit_bind_wire_panic_length_event = new DevExpress.XtraEditors.TextEdit();
            this.checkEdit_bind_wire_panic_led_on = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_wire_panic_length_event.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_wire_panic_led_on.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.textEdit_bind_wire_panic_length_event);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_wire_panic_led_on);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(730, 174);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // checkEdit_bind_wire_panic_led_on
            // 
            this.checkEdit_bind_wire_panic_led_on.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_wire_panic_led_on.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_bind_wire_panic_led_on.Name = "checkEdit_bind_wire_panic_led_on";
            this.checkEdit_bind_wire_panic_led_on.Properties.Caption = "Led ON";
            this.checkEdit_bind_wire_panic_led_on.Size = new System.Drawing.Size(58, 19);
            this.checkEdit_bind_wire_panic_led_on.StyleController = this.layoutControlMain;
            this.checkEdit_bind_wire_panic_led_on.TabIndex = 4;
            // 
            // textEdit_bind_wire_panic_length_event
            // 
            this.textEdit_bind_wire_panic_length_event.Location = new System.Drawing.Point(121, 30);
            this.textEdit_bind_wire_panic_length_event.Name = "textEdit_bind_wire_panic_length_event";
            this.textEdit_bind_wire_panic_length_event.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_bind_wire_panic_length_event.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_wire_panic_length_event.Size = new System.Drawing.Size(134, 20);
            this.textEdit_bind_wire_panic_length_event.StyleController = this.layoutControlMain;
            this.textEdit_bind_wire_panic_length_event.TabIndex = 5;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem2});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(730, 174);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.checkEdit_bind_wire_panic_led_on;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(720, 23);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.textEdit_bind_wire_panic_length_event;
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
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 47);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(720, 117);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // UCConfigDevicesWirePanic
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCConfigDevicesWirePanic";
            this.Size = new System.Drawing.Size(730, 174);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_wire_panic_length_event.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_wire_panic_led_on.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_wire_panic_led_on;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_wire_panic_length_event;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
