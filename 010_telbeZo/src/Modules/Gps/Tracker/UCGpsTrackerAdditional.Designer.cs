namespace telbeZo.Modules.Gps.Tracker
{
    partial class UCGpsTrackerAdditional
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_TimeReport = new DevExpress.XtraTab.XtraTabPage();
            this.playerGpsTimes = new quaviVia.PlayerGps.PlayerGpsTimes();
            this.xtraTabPage_Speed = new DevExpress.XtraTab.XtraTabPage();
            this.playerGpsSpeed = new quaviVia.PlayerGps.PlayerGpsSpeed();
            this.xtraTabPage_RouteReport = new DevExpress.XtraTab.XtraTabPage();
            this.playerGpsRoute = new quaviVia.PlayerGps.PlayerGpsRoute();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPage_TimeReport.SuspendLayout();
            this.xtraTabPage_Speed.SuspendLayout();
            this.xtraTabPage_RouteReport.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Top;
            this.xtraTabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPage_TimeReport;
            this.xtraTabControl.Size = new System.Drawing.Size(730, 265);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_TimeReport,
            this.xtraTabPage_Speed,
            this.xtraTabPage_RouteReport});
            // 
            // xtraTabPage_TimeReport
            // 
            this.xtraTabPage_TimeReport.Controls.Add(this.playerGpsTimes);
            this.xtraTabPage_TimeReport.Name = "xtraTabPage_TimeReport";
            this.xtraTabPage_TimeReport.Size = new System.Drawing.Size(642, 259);
            this.xtraTabPage_TimeReport.Text = "Time report";
            // 
            // playerGpsTimes
            // 
            this.playerGpsTimes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerGpsTimes.Location = new System.Drawing.Point(0, 0);
            this.playerGpsTimes.Name = "playerGpsTimes";
            this.playerGpsTimes.Size = new System.Drawing.Size(642, 259);
            this.playerGpsTimes.TabIndex = 0;
            // 
            // xtraTabPage_Speed
            // 
            this.xtraTabPage_Speed.Controls.Add(this.playerGpsSpeed);
            this.xtraTabPage_Speed.Name = "xtraTabPage_Speed";
            this.xtraTabPage_Speed.Size = new System.Drawing.Size(724, 237);
            this.xtraTabPage_Speed.Text = "Speed graphic";
            // 
            // playerGpsSpeed
            // 
            this.playerGpsSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerGpsSpeed.Location = new System.Drawing.Point(0, 0);
            this.playerGpsSpeed.Name = "playerGpsSpeed";
            this.playerGpsSpeed.Size = new System.Drawing.Size(724, 237);
            this.playerGpsSpeed.TabIndex = 0;
            // 
            // xtraTabPage_RouteReport
            // 
            this.xtraTabPage_RouteReport.Controls.Add(this.playerGpsRoute);
            this.xtraTabPage_RouteReport.Name = "xtraTabPage_RouteReport";
            this.xtraTabPage_RouteReport.Size = new System.Drawing.Size(724, 237);
            this.xtraTabPage_RouteReport.Text = "Route report";
            // 
            // playerGpsRoute
            // 
            this.playerGpsRoute.Dock = System.Windows.Forms.DockStyle.Fill;
            this.playerGpsRoute.Location = new System.Drawing.Point(0, 0);
            this.playerGpsRoute.Name = "playerGpsRoute";
            this.playerGpsRoute.Size = new System.Drawing.Size(724, 237);
            this.playerGpsRoute.TabIndex = 0;
            // 
            // UCGpsTrackerAdditional
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl);
            this.Name = "UCGpsTrackerAdditional";
            this.Size = new System.Drawing.Size(730, 265);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPage_TimeReport.ResumeLayout(false);
            this.xtraTabPage_Speed.ResumeLayout(false);
            this.xtraTabPage_RouteReport.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_TimeReport;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Speed;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_RouteReport;
        private quaviVia.PlayerGps.PlayerGpsTimes playerGpsTimes;
        private quaviVia.PlayerGps.PlayerGpsSpeed playerGpsSpeed;
        private quaviVia.PlayerGps.PlayerGpsRoute playerGpsRoute;

        public quaviVia.PlayerGps.PlayerGpsTimes PlayerGpsTimes
        {
            get { return playerGpsTimes; }
        }

        public quaviVia.PlayerGps.PlayerGpsSpeed PlayerGpsSpeed
        {
            get { return playerGpsSpeed; }
        }

        public quaviVia.PlayerGps.PlayerGpsRoute PlayerGpsRoute
        {
            get { return playerGpsRoute; }
        }
    }
}
