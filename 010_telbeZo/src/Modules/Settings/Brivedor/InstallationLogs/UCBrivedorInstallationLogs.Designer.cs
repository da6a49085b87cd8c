namespace telbeZo.Modules.Settings.Brivedor.InstallationLogs
{
	#region Using directives

	using System.ComponentModel;
	using DevExpress.Mvvm.POCO;
	using DevExpress.XtraEditors;
	using System.Windows.Forms;
	using DevExpress.XtraBars;
	using DevExpress.XtraEditors.Repository;
	using DevExpress.Utils;
	using DevExpress.XtraGrid;
	using DevExpress.XtraGrid.Columns;
	using DevExpress.XtraGrid.Views.Grid.ViewInfo;
	using DevExpress.Data;
	using DevExpress.XtraGrid.Views.Grid;
	using DevExpress.XtraLayout;
	using DevExpress.XtraLayout.Utils;
	using DevExpress.XtraTreeList;

    #endregion
    public partial class UCBrivedorInstallationLogs : telbeZo.Modules.UCInternal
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
        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupControl7 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl13 = new DevExpress.XtraLayout.LayoutControl();
            this.memoEdit_Log_CC = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit_UserLog_CC = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_StatusLog_CC = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DateLog_CC = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup13 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem91 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem93 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem95 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem97 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl8 = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl14 = new DevExpress.XtraLayout.LayoutControl();
            this.memoEdit_Log_Installer = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit_UserLog_Installer = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_StatusLog_Installer = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_DateLog_Installer = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup14 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem92 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem94 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem96 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem98 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).BeginInit();
            this.groupControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).BeginInit();
            this.layoutControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Log_CC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UserLog_CC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_StatusLog_CC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DateLog_CC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).BeginInit();
            this.groupControl8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).BeginInit();
            this.layoutControl14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Log_Installer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UserLog_Installer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_StatusLog_Installer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DateLog_Installer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.groupControl8);
            this.layoutControlMain.Controls.Add(this.groupControl7);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(819, 418);
            this.layoutControlMain.TabIndex = 0;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(985, 660);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // groupControl7
            // 
            this.groupControl7.Controls.Add(this.layoutControl13);
            this.groupControl7.Location = new System.Drawing.Point(7, 7);
            this.groupControl7.Name = "groupControl7";
            this.groupControl7.Size = new System.Drawing.Size(396, 396);
            this.groupControl7.TabIndex = 5;
            this.groupControl7.Text = "WelvoVia Log (before installation)";
            // 
            // layoutControl13
            // 
            this.layoutControl13.Controls.Add(this.memoEdit_Log_CC);
            this.layoutControl13.Controls.Add(this.textEdit_UserLog_CC);
            this.layoutControl13.Controls.Add(this.textEdit_StatusLog_CC);
            this.layoutControl13.Controls.Add(this.textEdit_DateLog_CC);
            this.layoutControl13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl13.Location = new System.Drawing.Point(2, 21);
            this.layoutControl13.Name = "layoutControl13";
            this.layoutControl13.Root = this.layoutControlGroup13;
            this.layoutControl13.Size = new System.Drawing.Size(392, 373);
            this.layoutControl13.TabIndex = 0;
            this.layoutControl13.Text = "layoutControl13";
            // 
            // memoEdit_Log_CC
            // 
            this.memoEdit_Log_CC.Location = new System.Drawing.Point(7, 79);
            this.memoEdit_Log_CC.Name = "memoEdit_Log_CC";
            this.memoEdit_Log_CC.Properties.ReadOnly = true;
            this.memoEdit_Log_CC.Size = new System.Drawing.Size(378, 287);
            this.memoEdit_Log_CC.StyleController = this.layoutControl13;
            this.memoEdit_Log_CC.TabIndex = 7;
            this.memoEdit_Log_CC.UseOptimizedRendering = true;
            // 
            // textEdit_UserLog_CC
            // 
            this.textEdit_UserLog_CC.Location = new System.Drawing.Point(41, 55);
            this.textEdit_UserLog_CC.Name = "textEdit_UserLog_CC";
            this.textEdit_UserLog_CC.Properties.ReadOnly = true;
            this.textEdit_UserLog_CC.Size = new System.Drawing.Size(344, 20);
            this.textEdit_UserLog_CC.StyleController = this.layoutControl13;
            this.textEdit_UserLog_CC.TabIndex = 6;
            // 
            // textEdit_StatusLog_CC
            // 
            this.textEdit_StatusLog_CC.Location = new System.Drawing.Point(41, 31);
            this.textEdit_StatusLog_CC.Name = "textEdit_StatusLog_CC";
            this.textEdit_StatusLog_CC.Properties.ReadOnly = true;
            this.textEdit_StatusLog_CC.Size = new System.Drawing.Size(344, 20);
            this.textEdit_StatusLog_CC.StyleController = this.layoutControl13;
            this.textEdit_StatusLog_CC.TabIndex = 5;
            // 
            // textEdit_DateLog_CC
            // 
            this.textEdit_DateLog_CC.Location = new System.Drawing.Point(41, 7);
            this.textEdit_DateLog_CC.Name = "textEdit_DateLog_CC";
            this.textEdit_DateLog_CC.Properties.ReadOnly = true;
            this.textEdit_DateLog_CC.Size = new System.Drawing.Size(344, 20);
            this.textEdit_DateLog_CC.StyleController = this.layoutControl13;
            this.textEdit_DateLog_CC.TabIndex = 4;
            // 
            // layoutControlGroup13
            // 
            this.layoutControlGroup13.CustomizationFormText = "layoutControlGroup13";
            this.layoutControlGroup13.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup13.GroupBordersVisible = false;
            this.layoutControlGroup13.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem91,
            this.layoutControlItem93,
            this.layoutControlItem95,
            this.layoutControlItem97});
            this.layoutControlGroup13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup13.Name = "layoutControlGroup13";
            this.layoutControlGroup13.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup13.Size = new System.Drawing.Size(392, 373);
            this.layoutControlGroup13.Text = "layoutControlGroup13";
            this.layoutControlGroup13.TextVisible = false;
            // 
            // layoutControlItem91
            // 
            this.layoutControlItem91.Control = this.textEdit_DateLog_CC;
            this.layoutControlItem91.CustomizationFormText = "Date";
            this.layoutControlItem91.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem91.Name = "layoutControlItem91";
            this.layoutControlItem91.Size = new System.Drawing.Size(382, 24);
            this.layoutControlItem91.Text = "Date";
            this.layoutControlItem91.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutControlItem93
            // 
            this.layoutControlItem93.Control = this.textEdit_StatusLog_CC;
            this.layoutControlItem93.CustomizationFormText = "Status";
            this.layoutControlItem93.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem93.Name = "layoutControlItem93";
            this.layoutControlItem93.Size = new System.Drawing.Size(382, 24);
            this.layoutControlItem93.Text = "Status";
            this.layoutControlItem93.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutControlItem95
            // 
            this.layoutControlItem95.Control = this.textEdit_UserLog_CC;
            this.layoutControlItem95.CustomizationFormText = "User";
            this.layoutControlItem95.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem95.Name = "layoutControlItem95";
            this.layoutControlItem95.Size = new System.Drawing.Size(382, 24);
            this.layoutControlItem95.Text = "User";
            this.layoutControlItem95.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutControlItem97
            // 
            this.layoutControlItem97.Control = this.memoEdit_Log_CC;
            this.layoutControlItem97.CustomizationFormText = "layoutControlItem97";
            this.layoutControlItem97.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem97.Name = "layoutControlItem97";
            this.layoutControlItem97.Size = new System.Drawing.Size(382, 291);
            this.layoutControlItem97.Text = "layoutControlItem97";
            this.layoutControlItem97.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem97.TextToControlDistance = 0;
            this.layoutControlItem97.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.groupControl7;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.MaxSize = new System.Drawing.Size(400, 400);
            this.layoutControlItem1.MinSize = new System.Drawing.Size(400, 400);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(400, 408);
            this.layoutControlItem1.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // groupControl8
            // 
            this.groupControl8.Controls.Add(this.layoutControl14);
            this.groupControl8.Location = new System.Drawing.Point(407, 7);
            this.groupControl8.Name = "groupControl8";
            this.groupControl8.Size = new System.Drawing.Size(396, 396);
            this.groupControl8.TabIndex = 6;
            this.groupControl8.Text = "Installer Log (during installation)";
            // 
            // layoutControl14
            // 
            this.layoutControl14.Controls.Add(this.memoEdit_Log_Installer);
            this.layoutControl14.Controls.Add(this.textEdit_UserLog_Installer);
            this.layoutControl14.Controls.Add(this.textEdit_StatusLog_Installer);
            this.layoutControl14.Controls.Add(this.textEdit_DateLog_Installer);
            this.layoutControl14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl14.Location = new System.Drawing.Point(2, 21);
            this.layoutControl14.Name = "layoutControl14";
            this.layoutControl14.Root = this.layoutControlGroup14;
            this.layoutControl14.Size = new System.Drawing.Size(392, 373);
            this.layoutControl14.TabIndex = 0;
            this.layoutControl14.Text = "layoutControl14";
            // 
            // memoEdit_Log_Installer
            // 
            this.memoEdit_Log_Installer.Location = new System.Drawing.Point(7, 79);
            this.memoEdit_Log_Installer.Name = "memoEdit_Log_Installer";
            this.memoEdit_Log_Installer.Properties.ReadOnly = true;
            this.memoEdit_Log_Installer.Size = new System.Drawing.Size(378, 287);
            this.memoEdit_Log_Installer.StyleController = this.layoutControl14;
            this.memoEdit_Log_Installer.TabIndex = 7;
            this.memoEdit_Log_Installer.UseOptimizedRendering = true;
            // 
            // textEdit_UserLog_Installer
            // 
            this.textEdit_UserLog_Installer.Location = new System.Drawing.Point(41, 55);
            this.textEdit_UserLog_Installer.Name = "textEdit_UserLog_Installer";
            this.textEdit_UserLog_Installer.Properties.ReadOnly = true;
            this.textEdit_UserLog_Installer.Size = new System.Drawing.Size(344, 20);
            this.textEdit_UserLog_Installer.StyleController = this.layoutControl14;
            this.textEdit_UserLog_Installer.TabIndex = 6;
            // 
            // textEdit_StatusLog_Installer
            // 
            this.textEdit_StatusLog_Installer.Location = new System.Drawing.Point(41, 31);
            this.textEdit_StatusLog_Installer.Name = "textEdit_StatusLog_Installer";
            this.textEdit_StatusLog_Installer.Properties.ReadOnly = true;
            this.textEdit_StatusLog_Installer.Size = new System.Drawing.Size(344, 20);
            this.textEdit_StatusLog_Installer.StyleController = this.layoutControl14;
            this.textEdit_StatusLog_Installer.TabIndex = 5;
            // 
            // textEdit_DateLog_Installer
            // 
            this.textEdit_DateLog_Installer.Location = new System.Drawing.Point(41, 7);
            this.textEdit_DateLog_Installer.Name = "textEdit_DateLog_Installer";
            this.textEdit_DateLog_Installer.Properties.ReadOnly = true;
            this.textEdit_DateLog_Installer.Size = new System.Drawing.Size(344, 20);
            this.textEdit_DateLog_Installer.StyleController = this.layoutControl14;
            this.textEdit_DateLog_Installer.TabIndex = 4;
            // 
            // layoutControlGroup14
            // 
            this.layoutControlGroup14.CustomizationFormText = "layoutControlGroup14";
            this.layoutControlGroup14.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup14.GroupBordersVisible = false;
            this.layoutControlGroup14.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem92,
            this.layoutControlItem94,
            this.layoutControlItem96,
            this.layoutControlItem98});
            this.layoutControlGroup14.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup14.Name = "layoutControlGroup14";
            this.layoutControlGroup14.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup14.Size = new System.Drawing.Size(392, 373);
            this.layoutControlGroup14.Text = "layoutControlGroup14";
            this.layoutControlGroup14.TextVisible = false;
            // 
            // layoutControlItem92
            // 
            this.layoutControlItem92.Control = this.textEdit_DateLog_Installer;
            this.layoutControlItem92.CustomizationFormText = "Date";
            this.layoutControlItem92.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem92.Name = "layoutControlItem92";
            this.layoutControlItem92.Size = new System.Drawing.Size(382, 24);
            this.layoutControlItem92.Text = "Date";
            this.layoutControlItem92.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutControlItem94
            // 
            this.layoutControlItem94.Control = this.textEdit_StatusLog_Installer;
            this.layoutControlItem94.CustomizationFormText = "Status";
            this.layoutControlItem94.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem94.Name = "layoutControlItem94";
            this.layoutControlItem94.Size = new System.Drawing.Size(382, 24);
            this.layoutControlItem94.Text = "Status";
            this.layoutControlItem94.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutControlItem96
            // 
            this.layoutControlItem96.Control = this.textEdit_UserLog_Installer;
            this.layoutControlItem96.CustomizationFormText = "User";
            this.layoutControlItem96.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem96.Name = "layoutControlItem96";
            this.layoutControlItem96.Size = new System.Drawing.Size(382, 24);
            this.layoutControlItem96.Text = "User";
            this.layoutControlItem96.TextSize = new System.Drawing.Size(31, 13);
            // 
            // layoutControlItem98
            // 
            this.layoutControlItem98.Control = this.memoEdit_Log_Installer;
            this.layoutControlItem98.CustomizationFormText = "layoutControlItem98";
            this.layoutControlItem98.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem98.Name = "layoutControlItem98";
            this.layoutControlItem98.Size = new System.Drawing.Size(382, 291);
            this.layoutControlItem98.Text = "layoutControlItem98";
            this.layoutControlItem98.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem98.TextToControlDistance = 0;
            this.layoutControlItem98.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.groupControl8;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(400, 0);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(400, 400);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(400, 400);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(409, 408);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // UCBrivedorInstallationLogs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCBrivedorInstallationLogs";
            this.Size = new System.Drawing.Size(819, 418);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl7)).EndInit();
            this.groupControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl13)).EndInit();
            this.layoutControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Log_CC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UserLog_CC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_StatusLog_CC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DateLog_CC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem91)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl8)).EndInit();
            this.groupControl8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl14)).EndInit();
            this.layoutControl14.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_Log_Installer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_UserLog_Installer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_StatusLog_Installer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_DateLog_Installer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);

        }
		#endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraEditors.GroupControl groupControl7;
        private DevExpress.XtraLayout.LayoutControl layoutControl13;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Log_CC;
        private DevExpress.XtraEditors.TextEdit textEdit_UserLog_CC;
        private DevExpress.XtraEditors.TextEdit textEdit_StatusLog_CC;
        private DevExpress.XtraEditors.TextEdit textEdit_DateLog_CC;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem91;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem93;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem95;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem97;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.GroupControl groupControl8;
        private DevExpress.XtraLayout.LayoutControl layoutControl14;
        private DevExpress.XtraEditors.MemoEdit memoEdit_Log_Installer;
        private DevExpress.XtraEditors.TextEdit textEdit_UserLog_Installer;
        private DevExpress.XtraEditors.TextEdit textEdit_StatusLog_Installer;
        private DevExpress.XtraEditors.TextEdit textEdit_DateLog_Installer;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem92;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem94;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem96;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem98;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    }
}
