using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Base
{
    partial class UCConfigDevicesShock
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.checkEdit_bind_vertical_axis_enabled = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_lateral_axis_enabled = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_bind_frontal_axis_enabled = new DevExpress.XtraEditors.CheckEdit();
            this.lookUpEdit_bind_gforce_value_sleep = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEdit_bind_shock_led_on = new DevExpress.XtraEditors.CheckEdit();
            this.textEdit_bind_shock_length_event = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_Length = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_GforceValueSleep = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem_FrontalAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_LateralAxis = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_VerticalAxis = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_vertical_axis_enabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_lateral_axis_enabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_frontal_axis_enabled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_gforce_value_sleep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_shock_led_on.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_shock_length_event.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Length)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GforceValueSleep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FrontalAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LateralAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_VerticalAxis)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_vertical_axis_enabled);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_lateral_axis_enabled);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_frontal_axis_enabled);
            this.layoutControlMain.Controls.Add(this.lookUpEdit_bind_gforce_value_sleep);
            this.layoutControlMain.Controls.Add(this.checkEdit_bind_shock_led_on);
            this.layoutControlMain.Controls.Add(this.textEdit_bind_shock_length_event);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(572, 111);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // checkEdit_bind_vertical_axis_enabled
            // 
            this.checkEdit_bind_vertical_axis_enabled.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_vertical_axis_enabled.Location = new System.Drawing.Point(377, 78);
            this.checkEdit_bind_vertical_axis_enabled.Name = "checkEdit_bind_vertical_axis_enabled";
            this.checkEdit_bind_vertical_axis_enabled.Properties.Caption = "Enable trigger for the vertical axis";
            this.checkEdit_bind_vertical_axis_enabled.Size = new System.Drawing.Size(185, 19);
            this.checkEdit_bind_vertical_axis_enabled.StyleController = this.layoutControlMain;
            this.checkEdit_bind_vertical_axis_enabled.TabIndex = 18;
            // 
            // checkEdit_bind_lateral_axis_enabled
            // 
            this.checkEdit_bind_lateral_axis_enabled.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_lateral_axis_enabled.Location = new System.Drawing.Point(193, 78);
            this.checkEdit_bind_lateral_axis_enabled.Name = "checkEdit_bind_lateral_axis_enabled";
            this.checkEdit_bind_lateral_axis_enabled.Properties.Caption = "Enable trigger for the lateral axis";
            this.checkEdit_bind_lateral_axis_enabled.Size = new System.Drawing.Size(180, 19);
            this.checkEdit_bind_lateral_axis_enabled.StyleController = this.layoutControlMain;
            this.checkEdit_bind_lateral_axis_enabled.TabIndex = 17;
            // 
            // checkEdit_bind_frontal_axis_enabled
            // 
            this.checkEdit_bind_frontal_axis_enabled.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_frontal_axis_enabled.Location = new System.Drawing.Point(7, 78);
            this.checkEdit_bind_frontal_axis_enabled.Name = "checkEdit_bind_frontal_axis_enabled";
            this.checkEdit_bind_frontal_axis_enabled.Properties.Caption = "Enable trigger for the frontal axis";
            this.checkEdit_bind_frontal_axis_enabled.Size = new System.Drawing.Size(182, 19);
            this.checkEdit_bind_frontal_axis_enabled.StyleController = this.layoutControlMain;
            this.checkEdit_bind_frontal_axis_enabled.TabIndex = 16;
            // 
            // lookUpEdit_bind_gforce_value_sleep
            // 
            this.lookUpEdit_bind_gforce_value_sleep.Location = new System.Drawing.Point(172, 54);
            this.lookUpEdit_bind_gforce_value_sleep.Name = "lookUpEdit_bind_gforce_value_sleep";
            this.lookUpEdit_bind_gforce_value_sleep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_bind_gforce_value_sleep.Properties.DisplayFormat.FormatString = "n2";
            this.lookUpEdit_bind_gforce_value_sleep.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.lookUpEdit_bind_gforce_value_sleep.Properties.NullText = "";
            this.lookUpEdit_bind_gforce_value_sleep.Size = new System.Drawing.Size(110, 20);
            this.lookUpEdit_bind_gforce_value_sleep.StyleController = this.layoutControlMain;
            this.lookUpEdit_bind_gforce_value_sleep.TabIndex = 7;
            // 
            // checkEdit_bind_shock_led_on
            // 
            this.checkEdit_bind_shock_led_on.AutoSizeInLayoutControl = true;
            this.checkEdit_bind_shock_led_on.Location = new System.Drawing.Point(7, 7);
            this.checkEdit_bind_shock_led_on.Name = "checkEdit_bind_shock_led_on";
            this.checkEdit_bind_shock_led_on.Properties.Caption = "Led ON";
            this.checkEdit_bind_shock_led_on.Size = new System.Drawing.Size(57, 19);
            this.checkEdit_bind_shock_led_on.StyleController = this.layoutControlMain;
            this.checkEdit_bind_shock_led_on.TabIndex = 5;
            // 
            // textEdit_bind_shock_length_event
            // 
            this.textEdit_bind_shock_length_event.Location = new System.Drawing.Point(172, 30);
            this.textEdit_bind_shock_length_event.Name = "textEdit_bind_shock_length_event";
            this.textEdit_bind_shock_length_event.Properties.Mask.EditMask = "[4-9]|[1][0-9]|[2][0-9]|[3][0]";
            this.textEdit_bind_shock_length_event.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind_shock_length_event.Size = new System.Drawing.Size(110, 20);
            this.textEdit_bind_shock_length_event.StyleController = this.layoutControlMain;
            this.textEdit_bind_shock_length_event.TabIndex = 4;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Length,
            this.layoutControlItem2,
            this.layoutControlItem_GforceValueSleep,
            this.emptySpaceItem2,
            this.layoutControlItem_FrontalAxis,
            this.layoutControlItem_LateralAxis,
            this.layoutControlItem_VerticalAxis});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(572, 181);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_Length
            // 
            this.layoutControlItem_Length.Control = this.textEdit_bind_shock_length_event;
            this.layoutControlItem_Length.CustomizationFormText = "Length";
            this.layoutControlItem_Length.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem_Length.MaxSize = new System.Drawing.Size(279, 24);
            this.layoutControlItem_Length.MinSize = new System.Drawing.Size(279, 24);
            this.layoutControlItem_Length.Name = "layoutControlItem_Length";
            this.layoutControlItem_Length.Size = new System.Drawing.Size(562, 24);
            this.layoutControlItem_Length.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Length.Text = "Length (4-30 seconds)";
            this.layoutControlItem_Length.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_Length.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem_Length.TextToControlDistance = 5;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkEdit_bind_shock_led_on;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(562, 23);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem_GforceValueSleep
            // 
            this.layoutControlItem_GforceValueSleep.Control = this.lookUpEdit_bind_gforce_value_sleep;
            this.layoutControlItem_GforceValueSleep.CustomizationFormText = "G-Force value (sleep mode)";
            this.layoutControlItem_GforceValueSleep.Location = new System.Drawing.Point(0, 47);
            this.layoutControlItem_GforceValueSleep.MaxSize = new System.Drawing.Size(279, 24);
            this.layoutControlItem_GforceValueSleep.MinSize = new System.Drawing.Size(279, 24);
            this.layoutControlItem_GforceValueSleep.Name = "layoutControlItem_GforceValueSleep";
            this.layoutControlItem_GforceValueSleep.Size = new System.Drawing.Size(279, 24);
            this.layoutControlItem_GforceValueSleep.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_GforceValueSleep.Text = "G-Force value in sleep mode";
            this.layoutControlItem_GforceValueSleep.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem_GforceValueSleep.TextSize = new System.Drawing.Size(160, 13);
            this.layoutControlItem_GforceValueSleep.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(279, 47);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(283, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem_FrontalAxis
            // 
            this.layoutControlItem_FrontalAxis.Control = this.checkEdit_bind_frontal_axis_enabled;
            this.layoutControlItem_FrontalAxis.CustomizationFormText = "layoutControlItem_FrontalAxis";
            this.layoutControlItem_FrontalAxis.Location = new System.Drawing.Point(0, 71);
            this.layoutControlItem_FrontalAxis.Name = "layoutControlItem_FrontalAxis";
            this.layoutControlItem_FrontalAxis.Size = new System.Drawing.Size(186, 30);
            this.layoutControlItem_FrontalAxis.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_FrontalAxis.TextVisible = false;
            // 
            // layoutControlItem_LateralAxis
            // 
            this.layoutControlItem_LateralAxis.Control = this.checkEdit_bind_lateral_axis_enabled;
            this.layoutControlItem_LateralAxis.CustomizationFormText = "layoutControlItem_LateralAxis";
            this.layoutControlItem_LateralAxis.Location = new System.Drawing.Point(186, 71);
            this.layoutControlItem_LateralAxis.Name = "layoutControlItem_LateralAxis";
            this.layoutControlItem_LateralAxis.Size = new System.Drawing.Size(184, 30);
            this.layoutControlItem_LateralAxis.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_LateralAxis.TextVisible = false;
            // 
            // layoutControlItem_VerticalAxis
            // 
            this.layoutControlItem_VerticalAxis.Control = this.checkEdit_bind_vertical_axis_enabled;
            this.layoutControlItem_VerticalAxis.CustomizationFormText = "layoutControlItem_VerticalAxis";
            this.layoutControlItem_VerticalAxis.Location = new System.Drawing.Point(370, 71);
            this.layoutControlItem_VerticalAxis.Name = "layoutControlItem_VerticalAxis";
            this.layoutControlItem_VerticalAxis.Size = new System.Drawing.Size(192, 30);
            this.layoutControlItem_VerticalAxis.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_VerticalAxis.TextVisible = false;
            // 
            // UCConfigDevicesShock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCConfigDevicesShock";
            this.Size = new System.Drawing.Size(572, 111);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_vertical_axis_enabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_lateral_axis_enabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_frontal_axis_enabled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_bind_gforce_value_sleep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_bind_shock_led_on.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind_shock_length_event.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Length)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_GforceValueSleep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_FrontalAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_LateralAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_VerticalAxis)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_shock_length_event;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Length;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_bind_gforce_value_sleep;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_shock_led_on;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_GforceValueSleep;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_vertical_axis_enabled;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_lateral_axis_enabled;
        private DevExpress.XtraEditors.CheckEdit checkEdit_bind_frontal_axis_enabled;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_FrontalAxis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_LateralAxis;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_VerticalAxis;
    }

}
