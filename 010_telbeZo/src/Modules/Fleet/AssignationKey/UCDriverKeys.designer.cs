namespace telbeZo.Modules.Fleet.AssignationKey
{
    partial class UCDriverKeys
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

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
			this.pbValidation = new DevExpress.XtraEditors.PictureEdit();
			this.pictureEdit_DriverKeyManualHelp = new DevExpress.XtraEditors.PictureEdit();
			this.btnUnassign = new DevExpress.XtraEditors.SimpleButton();
			this.btnAssign = new DevExpress.XtraEditors.SimpleButton();
			this.pictureEdit_DriverKeyHelp = new DevExpress.XtraEditors.PictureEdit();
			this.textEdit_SerialNumber = new quaviVia.DevExpressEx.TextEditEx();
			this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem_DriverKeyHelp = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem_Unassign = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem_Assign = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem_SerialNumber = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem_DriverKeyManualHelp = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItemValidation = new DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItemError = new DevExpress.XtraLayout.EmptySpaceItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
			this.layoutControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pbValidation.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit_DriverKeyManualHelp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit_DriverKeyHelp.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_SerialNumber.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DriverKeyHelp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Unassign)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Assign)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SerialNumber)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DriverKeyManualHelp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValidation)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemError)).BeginInit();
			this.SuspendLayout();
			// 
			// panelBottom
			// 
			this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
			this.panelBottom.Appearance.Options.UseBackColor = true;
			this.panelBottom.Location = new System.Drawing.Point(0, 320);
			this.panelBottom.Size = new System.Drawing.Size(600, 50);
			// 
			// panelTop
			// 
			this.panelTop.MinimumSize = new System.Drawing.Size(200, 35);
			this.panelTop.Size = new System.Drawing.Size(600, 35);
			// 
			// layoutControlMain
			// 
			this.layoutControlMain.Controls.Add(this.pbValidation);
			this.layoutControlMain.Controls.Add(this.pictureEdit_DriverKeyManualHelp);
			this.layoutControlMain.Controls.Add(this.btnUnassign);
			this.layoutControlMain.Controls.Add(this.btnAssign);
			this.layoutControlMain.Controls.Add(this.pictureEdit_DriverKeyHelp);
			this.layoutControlMain.Controls.Add(this.textEdit_SerialNumber);
			this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
			this.layoutControlMain.Name = "layoutControlMain";
			this.layoutControlMain.Root = this.layoutControlGroupMain;
			this.layoutControlMain.Size = new System.Drawing.Size(600, 285);
			this.layoutControlMain.TabIndex = 3;
			this.layoutControlMain.Text = "layoutControl1";
			// 
			// pbValidation
			// 
			this.pbValidation.Location = new System.Drawing.Point(327, 172);
			this.pbValidation.Name = "pbValidation";
			this.pbValidation.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pbValidation.Properties.Appearance.Options.UseBackColor = true;
			this.pbValidation.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pbValidation.Properties.NullText = " ";
			this.pbValidation.Size = new System.Drawing.Size(30, 30);
			this.pbValidation.StyleController = this.layoutControlMain;
			this.pbValidation.TabIndex = 10;
			// 
			// pictureEdit_DriverKeyManualHelp
			// 
			this.pictureEdit_DriverKeyManualHelp.EditValue = global::telbeZo.Properties.Resources.help_driver_key_manual;
			this.pictureEdit_DriverKeyManualHelp.Location = new System.Drawing.Point(240, 23);
			this.pictureEdit_DriverKeyManualHelp.Name = "pictureEdit_DriverKeyManualHelp";
			this.pictureEdit_DriverKeyManualHelp.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit_DriverKeyManualHelp.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit_DriverKeyManualHelp.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
			this.pictureEdit_DriverKeyManualHelp.Size = new System.Drawing.Size(353, 145);
			this.pictureEdit_DriverKeyManualHelp.StyleController = this.layoutControlMain;
			this.pictureEdit_DriverKeyManualHelp.TabIndex = 9;
			// 
			// btnUnassign
			// 
			this.btnUnassign.Location = new System.Drawing.Point(157, 256);
			this.btnUnassign.Name = "btnUnassign";
			this.btnUnassign.Size = new System.Drawing.Size(146, 22);
			this.btnUnassign.StyleController = this.layoutControlMain;
			this.btnUnassign.TabIndex = 8;
			this.btnUnassign.Text = "Unassign";
			// 
			// btnAssign
			// 
			this.btnAssign.Location = new System.Drawing.Point(7, 256);
			this.btnAssign.Name = "btnAssign";
			this.btnAssign.Size = new System.Drawing.Size(146, 22);
			this.btnAssign.StyleController = this.layoutControlMain;
			this.btnAssign.TabIndex = 7;
			this.btnAssign.Text = "Assign";
			// 
			// pictureEdit_DriverKeyHelp
			// 
			this.pictureEdit_DriverKeyHelp.EditValue = global::telbeZo.Properties.Resources.help_driver_key;
			this.pictureEdit_DriverKeyHelp.Location = new System.Drawing.Point(7, 23);
			this.pictureEdit_DriverKeyHelp.Name = "pictureEdit_DriverKeyHelp";
			this.pictureEdit_DriverKeyHelp.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit_DriverKeyHelp.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit_DriverKeyHelp.Size = new System.Drawing.Size(229, 145);
			this.pictureEdit_DriverKeyHelp.StyleController = this.layoutControlMain;
			this.pictureEdit_DriverKeyHelp.TabIndex = 5;
			// 
			// textEdit_SerialNumber
			// 
			this.textEdit_SerialNumber.Cue = null;
			this.textEdit_SerialNumber.Location = new System.Drawing.Point(7, 176);
			this.textEdit_SerialNumber.Name = "textEdit_SerialNumber";
			this.textEdit_SerialNumber.Properties.MaxLength = 16;
			this.textEdit_SerialNumber.Size = new System.Drawing.Size(316, 20);
			this.textEdit_SerialNumber.StyleController = this.layoutControlMain;
			this.textEdit_SerialNumber.TabIndex = 4;
			// 
			// layoutControlGroupMain
			// 
			this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
			this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroupMain.GroupBordersVisible = false;
			this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_DriverKeyHelp,
            this.layoutControlItem_Unassign,
            this.layoutControlItem_Assign,
            this.layoutControlItem_SerialNumber,
            this.layoutControlItem_DriverKeyManualHelp,
            this.layoutControlItemValidation,
            this.emptySpaceItemError});
			this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupMain.Name = "layoutControlGroupMain";
			this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroupMain.Size = new System.Drawing.Size(600, 285);
			this.layoutControlGroupMain.TextVisible = false;
			// 
			// layoutControlItem_DriverKeyHelp
			// 
			this.layoutControlItem_DriverKeyHelp.Control = this.pictureEdit_DriverKeyHelp;
			this.layoutControlItem_DriverKeyHelp.CustomizationFormText = "layoutControlItem_DriverKeyHelp";
			this.layoutControlItem_DriverKeyHelp.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem_DriverKeyHelp.MaxSize = new System.Drawing.Size(0, 165);
			this.layoutControlItem_DriverKeyHelp.MinSize = new System.Drawing.Size(152, 165);
			this.layoutControlItem_DriverKeyHelp.Name = "layoutControlItem_DriverKeyHelp";
			this.layoutControlItem_DriverKeyHelp.Size = new System.Drawing.Size(233, 165);
			this.layoutControlItem_DriverKeyHelp.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem_DriverKeyHelp.Text = "Use scanner";
			this.layoutControlItem_DriverKeyHelp.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem_DriverKeyHelp.TextSize = new System.Drawing.Size(148, 13);
			// 
			// layoutControlItem_Unassign
			// 
			this.layoutControlItem_Unassign.Control = this.btnUnassign;
			this.layoutControlItem_Unassign.CustomizationFormText = "layoutControlItem_Unassign";
			this.layoutControlItem_Unassign.Location = new System.Drawing.Point(150, 249);
			this.layoutControlItem_Unassign.MaxSize = new System.Drawing.Size(150, 26);
			this.layoutControlItem_Unassign.MinSize = new System.Drawing.Size(150, 26);
			this.layoutControlItem_Unassign.Name = "layoutControlItem_Unassign";
			this.layoutControlItem_Unassign.Size = new System.Drawing.Size(440, 26);
			this.layoutControlItem_Unassign.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem_Unassign.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem_Unassign.TextVisible = false;
			// 
			// layoutControlItem_Assign
			// 
			this.layoutControlItem_Assign.Control = this.btnAssign;
			this.layoutControlItem_Assign.CustomizationFormText = "layoutControlItem_Assign";
			this.layoutControlItem_Assign.Location = new System.Drawing.Point(0, 249);
			this.layoutControlItem_Assign.MaxSize = new System.Drawing.Size(150, 26);
			this.layoutControlItem_Assign.MinSize = new System.Drawing.Size(150, 26);
			this.layoutControlItem_Assign.Name = "layoutControlItem_Assign";
			this.layoutControlItem_Assign.Size = new System.Drawing.Size(150, 26);
			this.layoutControlItem_Assign.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem_Assign.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem_Assign.TextVisible = false;
			// 
			// layoutControlItem_SerialNumber
			// 
			this.layoutControlItem_SerialNumber.Control = this.textEdit_SerialNumber;
			this.layoutControlItem_SerialNumber.CustomizationFormText = "Driver key";
			this.layoutControlItem_SerialNumber.Location = new System.Drawing.Point(0, 165);
			this.layoutControlItem_SerialNumber.MaxSize = new System.Drawing.Size(320, 34);
			this.layoutControlItem_SerialNumber.MinSize = new System.Drawing.Size(320, 34);
			this.layoutControlItem_SerialNumber.Name = "layoutControlItem_SerialNumber";
			this.layoutControlItem_SerialNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 6, 2);
			this.layoutControlItem_SerialNumber.Size = new System.Drawing.Size(320, 34);
			this.layoutControlItem_SerialNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItem_SerialNumber.Text = "Driver key";
			this.layoutControlItem_SerialNumber.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
			this.layoutControlItem_SerialNumber.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem_SerialNumber.TextToControlDistance = 0;
			this.layoutControlItem_SerialNumber.TextVisible = false;
			// 
			// layoutControlItem_DriverKeyManualHelp
			// 
			this.layoutControlItem_DriverKeyManualHelp.Control = this.pictureEdit_DriverKeyManualHelp;
			this.layoutControlItem_DriverKeyManualHelp.CustomizationFormText = "layoutControlItem_DriverKeyManualHelp";
			this.layoutControlItem_DriverKeyManualHelp.Location = new System.Drawing.Point(233, 0);
			this.layoutControlItem_DriverKeyManualHelp.Name = "layoutControlItem_DriverKeyManualHelp";
			this.layoutControlItem_DriverKeyManualHelp.Size = new System.Drawing.Size(357, 165);
			this.layoutControlItem_DriverKeyManualHelp.Text = "Or type the 16 digits like below";
			this.layoutControlItem_DriverKeyManualHelp.TextLocation = DevExpress.Utils.Locations.Top;
			this.layoutControlItem_DriverKeyManualHelp.TextSize = new System.Drawing.Size(148, 13);
			// 
			// layoutControlItemValidation
			// 
			this.layoutControlItemValidation.Control = this.pbValidation;
			this.layoutControlItemValidation.CustomizationFormText = "layoutControlItem2";
			this.layoutControlItemValidation.Location = new System.Drawing.Point(320, 165);
			this.layoutControlItemValidation.MaxSize = new System.Drawing.Size(34, 34);
			this.layoutControlItemValidation.MinSize = new System.Drawing.Size(34, 34);
			this.layoutControlItemValidation.Name = "layoutControlItemValidation";
			this.layoutControlItemValidation.Size = new System.Drawing.Size(270, 34);
			this.layoutControlItemValidation.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
			this.layoutControlItemValidation.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItemValidation.TextVisible = false;
			// 
			// emptySpaceItemError
			// 
			this.emptySpaceItemError.AllowHotTrack = false;
			this.emptySpaceItemError.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.emptySpaceItemError.AppearanceItemCaption.ForeColor = System.Drawing.Color.Red;
			this.emptySpaceItemError.AppearanceItemCaption.Options.UseFont = true;
			this.emptySpaceItemError.AppearanceItemCaption.Options.UseForeColor = true;
			this.emptySpaceItemError.AppearanceItemCaption.Options.UseTextOptions = true;
			this.emptySpaceItemError.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.emptySpaceItemError.CustomizationFormText = "emptySpaceItemError";
			this.emptySpaceItemError.Location = new System.Drawing.Point(0, 199);
			this.emptySpaceItemError.Name = "emptySpaceItemError";
			this.emptySpaceItemError.Size = new System.Drawing.Size(590, 50);
			this.emptySpaceItemError.TextSize = new System.Drawing.Size(148, 0);
			this.emptySpaceItemError.TextVisible = true;
			// 
			// UCDriverKeys
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControlMain);
			this.Name = "UCDriverKeys";
			this.Size = new System.Drawing.Size(600, 370);
			this.Controls.SetChildIndex(this.panelBottom, 0);
			this.Controls.SetChildIndex(this.panelTop, 0);
			this.Controls.SetChildIndex(this.layoutControlMain, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
			this.layoutControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pbValidation.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit_DriverKeyManualHelp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit_DriverKeyHelp.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.textEdit_SerialNumber.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DriverKeyHelp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Unassign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Assign)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_SerialNumber)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DriverKeyManualHelp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItemValidation)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.emptySpaceItemError)).EndInit();
			this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private quaviVia.DevExpressEx.TextEditEx textEdit_SerialNumber;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_SerialNumber;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_DriverKeyHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DriverKeyHelp;
        private DevExpress.XtraEditors.SimpleButton btnUnassign;
        private DevExpress.XtraEditors.SimpleButton btnAssign;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Assign;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Unassign;
        private DevExpress.XtraEditors.PictureEdit pictureEdit_DriverKeyManualHelp;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DriverKeyManualHelp;
        private DevExpress.XtraEditors.PictureEdit pbValidation;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemValidation;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItemError;
    }
}
