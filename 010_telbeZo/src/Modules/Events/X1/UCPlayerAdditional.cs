/*
 * Groups the map, the speed chart and the g-force chart on vertical tabs with headers on the left,
 * beside an info panel docked to the right. Each inner control is exposed through a read-only
 * property so the event screen can pass it to its model. The info panel is hidden right after
 * initialization, so the tab control takes the full width.
 */
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using quaviVia.Player;
using DevExpress.XtraTab;

namespace telbeZo.Modules.Events.X1
{
    public class UCPlayerAdditional : XtraUserControl
    {
        private IContainer components = null;
        private XtraTabControl tabControl;
        private XtraTabPage xtraTabPageMap;
        private XtraTabPage xtraTabPageSpeed;
        private PlayerMap playerMap;
        private XtraTabPage xtraTabPageGforces;
        private PlayerSpeed playerSpeed;
        private PlayerGforce playerGforce;
        private PlayerInfo playerInfo;

        /// <summary>
        /// These return the designer-created instances, so every caller gets the same control
        /// objects.
        /// </summary>
        public PlayerMap PlayerMap { get { return playerMap; } }
        public PlayerSpeed PlayerSpeed { get { return playerSpeed; } }
        public PlayerGforce PlayerGforce { get { return playerGforce; } }
        public PlayerInfo PlayerInfo { get { return playerInfo; } }

        public UCPlayerAdditional()
        {
            InitializeComponent();

            // This runs after InitializeComponent, so the panel still exists and is reachable
            // through PlayerInfo while hidden. Hiding it lets the tab control, docked Fill, take
            // over the 205 pixels the right-docked panel occupied.
            this.playerInfo.Visible = false;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so only the base disposal runs.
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
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageMap = new DevExpress.XtraTab.XtraTabPage();
            this.playerMap = new quaviVia.Player.PlayerMap();
            this.xtraTabPageSpeed = new DevExpress.XtraTab.XtraTabPage();
            this.playerSpeed = new quaviVia.Player.PlayerSpeed();
            this.xtraTabPageGforces = new DevExpress.XtraTab.XtraTabPage();
            this.playerGforce = new quaviVia.Player.PlayerGforce();
            this.playerInfo = new quaviVia.Player.PlayerInfo();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.xtraTabPageMap.SuspendLayout();
            this.xtraTabPageSpeed.SuspendLayout();
            this.xtraTabPageGforces.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.tabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Vertical;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.xtraTabPageMap;
            this.tabControl.Size = new System.Drawing.Size(493, 474);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageMap,
            this.xtraTabPageSpeed,
            this.xtraTabPageGforces});
            // 
            // xtraTabPageMap
            // 
            this.xtraTabPageMap.Controls.Add(this.playerMap);
            this.xtraTabPageMap.Name = "xtraTabPageMap";
            this.xtraTabPageMap.Size = new System.Drawing.Size(405, 468);
            this.xtraTabPageMap.Text = "Map";
            // 
            // playerMap
            // 
            this.playerMap.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerMap.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.playerMap.ForeColor = System.Drawing.Color.Red;
            this.playerMap.Location = new System.Drawing.Point(0, 0);
            this.playerMap.Name = "playerMap";
            this.playerMap.Size = new System.Drawing.Size(405, 468);
            this.playerMap.TabIndex = 0;
            // 
            // xtraTabPageSpeed
            // 
            this.xtraTabPageSpeed.Controls.Add(this.playerSpeed);
            this.xtraTabPageSpeed.Name = "xtraTabPageSpeed";
            this.xtraTabPageSpeed.Size = new System.Drawing.Size(410, 468);
            this.xtraTabPageSpeed.Text = "Speed Chart";
            // 
            // playerSpeed
            // 
            this.playerSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerSpeed.Location = new System.Drawing.Point(0, 0);
            this.playerSpeed.Name = "playerSpeed";
            this.playerSpeed.Size = new System.Drawing.Size(410, 468);
            this.playerSpeed.TabIndex = 0;
            // 
            // xtraTabPageGforces
            // 
            this.xtraTabPageGforces.Controls.Add(this.playerGforce);
            this.xtraTabPageGforces.Name = "xtraTabPageGforces";
            this.xtraTabPageGforces.Size = new System.Drawing.Size(410, 468);
            this.xtraTabPageGforces.Text = "G-Force Chart";
            // 
            // playerGforce
            // 
            this.playerGforce.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerGforce.Location = new System.Drawing.Point(0, 0);
            this.playerGforce.Name = "playerGforce";
            this.playerGforce.Size = new System.Drawing.Size(410, 468);
            this.playerGforce.TabIndex = 0;
            // 
            // playerInfo
            // 
            this.playerInfo.Dock = System.Windows.Forms.DockStyle.Right;
            this.playerInfo.Location = new System.Drawing.Point(493, 0);
            this.playerInfo.Name = "playerInfo";
            this.playerInfo.Size = new System.Drawing.Size(205, 474);
            this.playerInfo.TabIndex = 1;
            // 
            // UCPlayerAdditional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.playerInfo);
            this.Name = "UCPlayerAdditional";
            this.Size = new System.Drawing.Size(698, 474);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.xtraTabPageMap.ResumeLayout(false);
            this.xtraTabPageSpeed.ResumeLayout(false);
            this.xtraTabPageGforces.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
