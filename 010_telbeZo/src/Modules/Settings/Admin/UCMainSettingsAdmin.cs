/*
 * Hosts a tabbed admin settings screen whose Backup, Player and Terminal tabs each wrap a child
 * control bound to one part of a single AdminModel. The GlobalSettings.C_IS_BASE_STATION flag
 * picks which tabs are visible: a base station shows Backup and Player, otherwise Player and
 * Terminal are shown. LoadData loads only the visible tabs behind a wait form. The bottom panel
 * has one save button; its label follows the selected tab and a click saves only that tab.
 * Deactivating the terminal license logs the user out through the ILogout service.
 */
using DevExpress.XtraTab;
using DevExpress.XtraLayout;
using telbeZo.Models.Settings.Admin;
using telbeZo.Modules.Settings.Admin.Backup;
using telbeZo.Modules.Settings.Admin.PlayerSettings;
using telbeZo.Modules.Settings.Admin.TerminalSettings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using telbeZo.Services;
using quaviVia.Settings;

namespace telbeZo.Modules.Settings.Admin
{
    public class UCMainSettingsAdmin : UCStandard
    {
        /// <summary>
        /// Holds the three sub-models that the constructor hands to the child controls, so each tab
        /// edits its own part of one model.
        /// </summary>
        private AdminModel model;
        private IContainer components = null;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        private XtraTabControl xtraTabControl;
        private XtraTabPage xtraTabPage_Backup;
        private XtraTabPage xtraTabPage_Player;
        private LayoutControlItem layoutControlItem_Settings;
        private XtraTabPage xtraTabPage_Terminal;
        private UCSettingsAdminBackup uBackup;
        private UCSettingsAdminPlayer uSettingsPlayer;
        private UCSettingsAdminTerminal uSettingsTerminal;

        public UCMainSettingsAdmin()
            : base(new Func<object>(UCBase.CreateModel<AdminModel>))
        {
            InitializeComponent();
            this.Caption = "Admin Settings";
            this.model = GetModel<AdminModel>();

            // These assignments must follow InitializeComponent, which creates the child controls,
            // and GetModel, which supplies the sub-models.
            this.uBackup.BaseModel = this.model.backupModel;
            this.uSettingsPlayer.BaseModel = this.model.playerSettingsModel;
            this.uSettingsTerminal.BaseModel = this.model.terminalSettingsModel;

            uSettingsTerminal.OnLicenseDeactivated += DeactivateTerminalLicense;

            // The Player tab stays visible in both modes. Only Backup or Terminal is hidden, and
            // the initial selection points at a page that remains visible.
            if (GlobalSettings.C_IS_BASE_STATION)
            {
                this.xtraTabControl.SelectedTabPage = this.xtraTabPage_Backup;
                this.xtraTabPage_Terminal.PageVisible = false;
            }
            else
            {
                this.xtraTabControl.SelectedTabPage = this.xtraTabPage_Player;
                this.xtraTabPage_Backup.PageVisible = false;
            }

            // The handler is attached after the initial selection is set, so that selection does
            // not rename the button. Only later tab switches update the label.
            xtraTabControl.SelectedPageChanged += xtraTabControl_SelectedPageChanged;
        }
        /// <summary>
        /// Each mode loads only its two visible tabs, so the hidden tab's control is never loaded.
        /// The bottom panel buttons are enabled only after both loads return.
        /// </summary>
        protected override void LoadData()
        {
            telbeZo.Common.WaitManager.ShowForm();
            if (GlobalSettings.C_IS_BASE_STATION)
            {
                this.uBackup.LoadData();
                this.uSettingsPlayer.LoadData();
            }
            else
            {
                this.uSettingsPlayer.LoadData();
                this.uSettingsTerminal.LoadData();
            }
            panelBottom.EnableAll();
            telbeZo.Common.WaitManager.CloseForm();
        }

        private string GetSaveSettingsButtonName()
        {
            // For example, with the "Player Settings" tab selected, this returns "Save (Player
            // Settings)".
            return "Save (" + this.xtraTabControl.SelectedTabPage.Text + ")";
        }

        private void ChangeSaveSettingsButtonName()
        {
            panelBottom.ChangeText("BtnSave", GetSaveSettingsButtonName());
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            ChangeSaveSettingsButtonName();
        }

        private void SaveSettings()
        {
            // Only the selected tab is saved, so edits on other tabs stay unsaved until their own
            // tab is selected and saved. If no branch matches, nothing happens.
            if (this.xtraTabControl.SelectedTabPage == this.xtraTabPage_Backup)
                this.uBackup.SaveData();
            else if (this.xtraTabControl.SelectedTabPage == this.xtraTabPage_Player)
                this.uSettingsPlayer.SaveData();
            else if (this.xtraTabControl.SelectedTabPage == this.xtraTabPage_Terminal)
                this.uSettingsTerminal.SaveData();
        }

        private void DeactivateTerminalLicense()
        {
            var logoutService = this.GetService<ILogout>();
            logoutService.DoLogout();
        }

        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttonInfos = new List<ButtonInfo>();
            // The name "BtnSave" must match the key that ChangeSaveSettingsButtonName passes to
            // ChangeText, or label updates will not reach this button.
            buttonInfos.Add(new ButtonInfo
            {
                Text = GetSaveSettingsButtonName(),
                Name = "BtnSave",
                MouseEventHandler = (object s, DevExpress.XtraEditors.TileItemEventArgs e) => {
                    SaveSettings();
                }
            });

            panelBottom.InitializePanel(buttonInfos, 185);
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not during finalization. Base
            // cleanup then runs in both cases.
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
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Backup = new DevExpress.XtraTab.XtraTabPage();
            this.uBackup = new telbeZo.Modules.Settings.Admin.Backup.UCSettingsAdminBackup();
            this.xtraTabPage_Player = new DevExpress.XtraTab.XtraTabPage();
            this.uSettingsPlayer = new telbeZo.Modules.Settings.Admin.PlayerSettings.UCSettingsAdminPlayer();
            this.xtraTabPage_Terminal = new DevExpress.XtraTab.XtraTabPage();
            this.uSettingsTerminal = new telbeZo.Modules.Settings.Admin.TerminalSettings.UCSettingsAdminTerminal();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_Settings = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPage_Backup.SuspendLayout();
            this.xtraTabPage_Player.SuspendLayout();
            this.xtraTabPage_Terminal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Settings)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 549);
            this.panelBottom.Size = new System.Drawing.Size(956, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(956, 35);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.xtraTabControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(956, 514);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Location = new System.Drawing.Point(7, 7);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPage_Backup;
            this.xtraTabControl.Size = new System.Drawing.Size(942, 486);
            this.xtraTabControl.TabIndex = 4;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Backup,
            this.xtraTabPage_Player,
            this.xtraTabPage_Terminal});
            // 
            // xtraTabPage_Backup
            // 
            this.xtraTabPage_Backup.Controls.Add(this.uBackup);
            this.xtraTabPage_Backup.Name = "xtraTabPage_Backup";
            this.xtraTabPage_Backup.Size = new System.Drawing.Size(936, 458);
            this.xtraTabPage_Backup.Text = "Backup and Delete";
            // 
            // uBackup
            // 
            this.uBackup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uBackup.Location = new System.Drawing.Point(0, 0);
            this.uBackup.Name = "uBackup";
            this.uBackup.Size = new System.Drawing.Size(936, 458);
            this.uBackup.TabIndex = 0;
            // 
            // xtraTabPage_Player
            // 
            this.xtraTabPage_Player.Controls.Add(this.uSettingsPlayer);
            this.xtraTabPage_Player.Name = "xtraTabPage_Player";
            this.xtraTabPage_Player.Size = new System.Drawing.Size(810, 458);
            this.xtraTabPage_Player.Text = "Player Settings";
            // 
            // uSettingsPlayer
            // 
            this.uSettingsPlayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uSettingsPlayer.Location = new System.Drawing.Point(0, 0);
            this.uSettingsPlayer.Name = "uSettingsPlayer";
            this.uSettingsPlayer.Size = new System.Drawing.Size(810, 458);
            this.uSettingsPlayer.TabIndex = 0;
            // 
            // xtraTabPage_Terminal
            // 
            this.xtraTabPage_Terminal.Controls.Add(this.uSettingsTerminal);
            this.xtraTabPage_Terminal.Name = "xtraTabPage_Terminal";
            this.xtraTabPage_Terminal.Size = new System.Drawing.Size(810, 458);
            this.xtraTabPage_Terminal.Text = "Terminal Settings";
            // 
            // uSettingsTerminal
            // 
            this.uSettingsTerminal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uSettingsTerminal.Location = new System.Drawing.Point(0, 0);
            this.uSettingsTerminal.Name = "uSettingsTerminal";
            this.uSettingsTerminal.Size = new System.Drawing.Size(810, 458);
            this.uSettingsTerminal.TabIndex = 0;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem_Settings});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(956, 514);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_Settings
            // 
            this.layoutControlItem_Settings.Control = this.xtraTabControl;
            this.layoutControlItem_Settings.CustomizationFormText = "layoutControlItem_Settings";
            this.layoutControlItem_Settings.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Settings.MaxSize = new System.Drawing.Size(0, 490);
            this.layoutControlItem_Settings.MinSize = new System.Drawing.Size(100, 490);
            this.layoutControlItem_Settings.Name = "layoutControlItem_Settings";
            this.layoutControlItem_Settings.Size = new System.Drawing.Size(946, 504);
            this.layoutControlItem_Settings.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Settings.Text = "layoutControlItem_Settings";
            this.layoutControlItem_Settings.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_Settings.TextToControlDistance = 0;
            this.layoutControlItem_Settings.TextVisible = false;
            // 
            // UCMainSettingsAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainSettingsAdmin";
            this.Size = new System.Drawing.Size(956, 599);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPage_Backup.ResumeLayout(false);
            this.xtraTabPage_Player.ResumeLayout(false);
            this.xtraTabPage_Terminal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_Settings)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
