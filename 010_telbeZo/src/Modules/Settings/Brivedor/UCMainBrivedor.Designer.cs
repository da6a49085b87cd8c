namespace telbeZo.Modules.Settings.Brivedor
{
   partial class UCMainBrivedor
   {
      /// <summary> 
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
		private DevExpress.XtraLayout.LayoutControl layoutControlMain;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_DeviceSettings;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_Services;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_WiFi_Commands;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_GlobalCenter;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_EventsUpload;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_DownloadPoint;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_DataPath;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_Installer;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_Other;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
      private Brivedor.DeviceSettings.UCBrivedorDeviceSettings uDeviceSettings;
      private Brivedor.Services.UCBrivedorServices uServices;
		private Brivedor.WiFiCommands.UCBrivedorWifiCommands uWifiCommands;
		private Brivedor.GlobalCenterConnections.UCBrivedorGlobalCenterConnections uGlobalCenterConnections;
		private Brivedor.GlobalCenterUploads.UCBrivedorGlobalCenterUploads uGlobalCenterUploads;
		private Brivedor.DownloadPoint.UCBrivedorDownloadPoint uDownloadPoint;
		private Brivedor.CustomDataPath.UCBrivedorCustomDataPath uCustomDataPath;
		private Brivedor.InstallationLogs.UCBrivedorInstallationLogs uInstallationLogs;
		private Brivedor.OtherSettings.UCBrivedorOtherSettings uOtherSettings;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_EventsTools;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_MapSettings;
		private Brivedor.MapSettings.UCBrivedorMapSettings uMapSettings;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_BetaUploads;
		private Brivedor.BetaUploads.UCBrivedorBetaUploads uBetaUploads;
		private Brivedor.EventsTools.UCBrivedorEventsTools uEventsTools;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
      {
         if (disposing &&(components != null))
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
			this.xtraTabPage_DeviceSettings = new DevExpress.XtraTab.XtraTabPage();
			this.uDeviceSettings = new telbeZo.Modules.Settings.Brivedor.DeviceSettings.UCBrivedorDeviceSettings();
			this.xtraTabPage_Services = new DevExpress.XtraTab.XtraTabPage();
			this.uServices = new telbeZo.Modules.Settings.Brivedor.Services.UCBrivedorServices();
			this.xtraTabPage_WiFi_Commands = new DevExpress.XtraTab.XtraTabPage();
			this.uWifiCommands = new telbeZo.Modules.Settings.Brivedor.WiFiCommands.UCBrivedorWifiCommands();
			this.xtraTabPage_GlobalCenter = new DevExpress.XtraTab.XtraTabPage();
			this.uGlobalCenterConnections = new telbeZo.Modules.Settings.Brivedor.GlobalCenterConnections.UCBrivedorGlobalCenterConnections();
			this.xtraTabPage_EventsUpload = new DevExpress.XtraTab.XtraTabPage();
			this.uGlobalCenterUploads = new telbeZo.Modules.Settings.Brivedor.GlobalCenterUploads.UCBrivedorGlobalCenterUploads();
			this.xtraTabPage_DownloadPoint = new DevExpress.XtraTab.XtraTabPage();
			this.uDownloadPoint = new telbeZo.Modules.Settings.Brivedor.DownloadPoint.UCBrivedorDownloadPoint();
			this.xtraTabPage_DataPath = new DevExpress.XtraTab.XtraTabPage();
			this.uCustomDataPath = new telbeZo.Modules.Settings.Brivedor.CustomDataPath.UCBrivedorCustomDataPath();
			this.xtraTabPage_Installer = new DevExpress.XtraTab.XtraTabPage();
			this.uInstallationLogs = new telbeZo.Modules.Settings.Brivedor.InstallationLogs.UCBrivedorInstallationLogs();
			this.xtraTabPage_EventsTools = new DevExpress.XtraTab.XtraTabPage();
			this.uEventsTools = new telbeZo.Modules.Settings.Brivedor.EventsTools.UCBrivedorEventsTools();
			this.xtraTabPage_BetaUploads = new DevExpress.XtraTab.XtraTabPage();
			this.uBetaUploads = new telbeZo.Modules.Settings.Brivedor.BetaUploads.UCBrivedorBetaUploads();
			this.xtraTabPage_MapSettings = new DevExpress.XtraTab.XtraTabPage();
			this.uMapSettings = new telbeZo.Modules.Settings.Brivedor.MapSettings.UCBrivedorMapSettings();
			this.xtraTabPage_Other = new DevExpress.XtraTab.XtraTabPage();
			this.uOtherSettings = new telbeZo.Modules.Settings.Brivedor.OtherSettings.UCBrivedorOtherSettings();
			this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
			this.layoutControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
			this.xtraTabControl.SuspendLayout();
			this.xtraTabPage_DeviceSettings.SuspendLayout();
			this.xtraTabPage_Services.SuspendLayout();
			this.xtraTabPage_WiFi_Commands.SuspendLayout();
			this.xtraTabPage_GlobalCenter.SuspendLayout();
			this.xtraTabPage_EventsUpload.SuspendLayout();
			this.xtraTabPage_DownloadPoint.SuspendLayout();
			this.xtraTabPage_DataPath.SuspendLayout();
			this.xtraTabPage_Installer.SuspendLayout();
			this.xtraTabPage_EventsTools.SuspendLayout();
			this.xtraTabPage_BetaUploads.SuspendLayout();
			this.xtraTabPage_MapSettings.SuspendLayout();
			this.xtraTabPage_Other.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// panelBottom
			// 
			this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
			this.panelBottom.Appearance.Options.UseBackColor = true;
			this.panelBottom.Location = new System.Drawing.Point(0, 676);
			this.panelBottom.Size = new System.Drawing.Size(1163, 50);
			// 
			// panelTop
			// 
			this.panelTop.Size = new System.Drawing.Size(1163, 30);
			// 
			// layoutControlMain
			// 
			this.layoutControlMain.Controls.Add(this.xtraTabControl);
			this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
			this.layoutControlMain.Name = "layoutControlMain";
			this.layoutControlMain.Root = this.layoutControlGroupMain;
			this.layoutControlMain.Size = new System.Drawing.Size(1163, 646);
			this.layoutControlMain.TabIndex = 2;
			this.layoutControlMain.Text = "layoutControl1";
			// 
			// xtraTabControl
			// 
			this.xtraTabControl.Location = new System.Drawing.Point(7, 7);
			this.xtraTabControl.Name = "xtraTabControl";
			this.xtraTabControl.SelectedTabPage = this.xtraTabPage_DeviceSettings;
			this.xtraTabControl.Size = new System.Drawing.Size(1149, 632);
			this.xtraTabControl.TabIndex = 4;
			this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPage_DeviceSettings,
			this.xtraTabPage_Services,
			this.xtraTabPage_WiFi_Commands,
			this.xtraTabPage_GlobalCenter,
			this.xtraTabPage_EventsUpload,
			this.xtraTabPage_DownloadPoint,
			this.xtraTabPage_DataPath,
			this.xtraTabPage_Installer,
			this.xtraTabPage_EventsTools,
			this.xtraTabPage_BetaUploads,
			this.xtraTabPage_MapSettings,
			this.xtraTabPage_Other});
			// 
			// xtraTabPage_DeviceSettings
			// 
			this.xtraTabPage_DeviceSettings.Controls.Add(this.uDeviceSettings);
			this.xtraTabPage_DeviceSettings.Name = "xtraTabPage_DeviceSettings";
			this.xtraTabPage_DeviceSettings.Size = new System.Drawing.Size(1143, 604);
			this.xtraTabPage_DeviceSettings.Text = "Device Settings";
			// 
			// uDeviceSettings
			// 
			this.uDeviceSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uDeviceSettings.Location = new System.Drawing.Point(0, 0);
			this.uDeviceSettings.Name = "uDeviceSettings";
			this.uDeviceSettings.Size = new System.Drawing.Size(1143, 604);
			this.uDeviceSettings.TabIndex = 0;
			// 
			// xtraTabPage_Services
			// 
			this.xtraTabPage_Services.Controls.Add(this.uServices);
			this.xtraTabPage_Services.Name = "xtraTabPage_Services";
			this.xtraTabPage_Services.Size = new System.Drawing.Size(1143, 604);
			this.xtraTabPage_Services.Text = "Brivedor Services";
			// 
			// uServices
			// 
			this.uServices.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uServices.Location = new System.Drawing.Point(0, 0);
			this.uServices.Name = "uServices";
			this.uServices.Size = new System.Drawing.Size(1143, 604);
			this.uServices.TabIndex = 0;
			// 
			// xtraTabPage_WiFi_Commands
			// 
			this.xtraTabPage_WiFi_Commands.Controls.Add(this.uWifiCommands);
			this.xtraTabPage_WiFi_Commands.Name = "xtraTabPage_WiFi_Commands";
			this.xtraTabPage_WiFi_Commands.Size = new System.Drawing.Size(1143, 604);
			this.xtraTabPage_WiFi_Commands.Text = "WiFi Commands";
			// 
			// uWifiCommands
			// 
			this.uWifiCommands.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uWifiCommands.Location = new System.Drawing.Point(0, 0);
			this.uWifiCommands.Name = "uWifiCommands";
			this.uWifiCommands.Size = new System.Drawing.Size(1143, 604);
			this.uWifiCommands.TabIndex = 0;
			// 
			// xtraTabPage_GlobalCenter
			// 
			this.xtraTabPage_GlobalCenter.Controls.Add(this.uGlobalCenterConnections);
			this.xtraTabPage_GlobalCenter.Name = "xtraTabPage_GlobalCenter";
			this.xtraTabPage_GlobalCenter.Size = new System.Drawing.Size(1143, 604);
			this.xtraTabPage_GlobalCenter.Text = "Global Center Connections";
			// 
			// uGlobalCenterConnections
			// 
			this.uGlobalCenterConnections.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uGlobalCenterConnections.Location = new System.Drawing.Point(0, 0);
			this.uGlobalCenterConnections.Name = "uGlobalCenterConnections";
			this.uGlobalCenterConnections.Size = new System.Drawing.Size(1143, 604);
			this.uGlobalCenterConnections.TabIndex = 0;
			// 
			// xtraTabPage_EventsUpload
			// 
			this.xtraTabPage_EventsUpload.Controls.Add(this.uGlobalCenterUploads);
			this.xtraTabPage_EventsUpload.Name = "xtraTabPage_EventsUpload";
			this.xtraTabPage_EventsUpload.Size = new System.Drawing.Size(1143, 604);
			this.xtraTabPage_EventsUpload.Text = "Global Center Events and Gps Upload";
			// 
			// uGlobalCenterUploads
			// 
			this.uGlobalCenterUploads.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uGlobalCenterUploads.Location = new System.Drawing.Point(0, 0);
			this.uGlobalCenterUploads.Name = "uGlobalCenterUploads";
			this.uGlobalCenterUploads.Size = new System.Drawing.Size(1143, 604);
			this.uGlobalCenterUploads.TabIndex = 0;
			// 
			// xtraTabPage_DownloadPoint
			// 
			this.xtraTabPage_DownloadPoint.Controls.Add(this.uDownloadPoint);
			this.xtraTabPage_DownloadPoint.Name = "xtraTabPage_DownloadPoint";
			this.xtraTabPage_DownloadPoint.Size = new System.Drawing.Size(1143, 604);
			this.xtraTabPage_DownloadPoint.Text = "Download Point or DrivePad";
			// 
			// uDownloadPoint
			// 
			this.uDownloadPoint.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uDownloadPoint.Location = new System.Drawing.Point(0, 0);
			this.uDownloadPoint.Name = "uDownloadPoint";
			this.uDownloadPoint.Size = new System.Drawing.Size(1143, 604);
			this.uDownloadPoint.TabIndex = 0;
			// 
			// xtraTabPage_DataPath
			// 
			this.xtraTabPage_DataPath.Controls.Add(this.uCustomDataPath);
			this.xtraTabPage_DataPath.Name = "xtraTabPage_DataPath";
			this.xtraTabPage_DataPath.Size = new System.Drawing.Size(1143, 604);
			this.xtraTabPage_DataPath.Text = "Custom Data Path";
			// 
			// uCustomDataPath
			// 
			this.uCustomDataPath.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uCustomDataPath.Location = new System.Drawing.Point(0, 0);
			this.uCustomDataPath.Name = "uCustomDataPath";
			this.uCustomDataPath.Size = new System.Drawing.Size(1143, 604);
			this.uCustomDataPath.TabIndex = 0;
			// 
			// xtraTabPage_Installer
			// 
			this.xtraTabPage_Installer.Controls.Add(this.uInstallationLogs);
			this.xtraTabPage_Installer.Name = "xtraTabPage_Installer";
			this.xtraTabPage_Installer.Size = new System.Drawing.Size(1143, 604);
			this.xtraTabPage_Installer.Text = "Installation Logs";
			// 
			// uInstallationLogs
			// 
			this.uInstallationLogs.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uInstallationLogs.Location = new System.Drawing.Point(0, 0);
			this.uInstallationLogs.Name = "uInstallationLogs";
			this.uInstallationLogs.Size = new System.Drawing.Size(1143, 604);
			this.uInstallationLogs.TabIndex = 0;
			// 
			// xtraTabPage_EventsTools
			// 
			this.xtraTabPage_EventsTools.Controls.Add(this.uEventsTools);
			this.xtraTabPage_EventsTools.Name = "xtraTabPage_EventsTools";
			this.xtraTabPage_EventsTools.Size = new System.Drawing.Size(1143, 604);
			this.xtraTabPage_EventsTools.Text = "Events Tools";
			// 
			// uEventsTools
			// 
			this.uEventsTools.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uEventsTools.Location = new System.Drawing.Point(0, 0);
			this.uEventsTools.Name = "uEventsTools";
			this.uEventsTools.Size = new System.Drawing.Size(1143, 604);
			this.uEventsTools.TabIndex = 0;
			// 
			// xtraTabPage_BetaUploads
			// 
			this.xtraTabPage_BetaUploads.Controls.Add(this.uBetaUploads);
			this.xtraTabPage_BetaUploads.Name = "xtraTabPage_BetaUploads";
			this.xtraTabPage_BetaUploads.Size = new System.Drawing.Size(1143, 604);
			this.xtraTabPage_BetaUploads.Text = "Beta Uploads";
			// 
			// uBetaUploads
			// 
			this.uBetaUploads.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uBetaUploads.Location = new System.Drawing.Point(0, 0);
			this.uBetaUploads.Name = "uBetaUploads";
			this.uBetaUploads.Size = new System.Drawing.Size(1143, 604);
			this.uBetaUploads.TabIndex = 0;
			// 
			// xtraTabPage_MapSettings
			// 
			this.xtraTabPage_MapSettings.Controls.Add(this.uMapSettings);
			this.xtraTabPage_MapSettings.Name = "xtraTabPage_MapSettings";
			this.xtraTabPage_MapSettings.Size = new System.Drawing.Size(1143, 604);
			this.xtraTabPage_MapSettings.Text = "Maps Settings";
			// 
			// uMapSettings
			// 
			this.uMapSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uMapSettings.Location = new System.Drawing.Point(0, 0);
			this.uMapSettings.Name = "uMapSettings";
			this.uMapSettings.Size = new System.Drawing.Size(1143, 604);
			this.uMapSettings.TabIndex = 0;
			// 
			// xtraTabPage_Other
			// 
			this.xtraTabPage_Other.Controls.Add(this.uOtherSettings);
			this.xtraTabPage_Other.Name = "xtraTabPage_Other";
			this.xtraTabPage_Other.Size = new System.Drawing.Size(1143, 604);
			this.xtraTabPage_Other.Text = "Other Settings";
			// 
			// uOtherSettings
			// 
			this.uOtherSettings.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uOtherSettings.Location = new System.Drawing.Point(0, 0);
			this.uOtherSettings.Name = "uOtherSettings";
			this.uOtherSettings.Size = new System.Drawing.Size(1143, 604);
			this.uOtherSettings.TabIndex = 0;
			// 
			// layoutControlGroupMain
			// 
			this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
			this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroupMain.GroupBordersVisible = false;
			this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1});
			this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupMain.Name = "layoutControlGroupMain";
			this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
			this.layoutControlGroupMain.Size = new System.Drawing.Size(1163, 646);
			this.layoutControlGroupMain.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.xtraTabControl;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(1153, 636);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// UCMainBrivedor
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControlMain);
			this.Name = "UCMainBrivedor";
			this.Size = new System.Drawing.Size(1163, 726);
			this.Controls.SetChildIndex(this.panelBottom, 0);
			this.Controls.SetChildIndex(this.panelTop, 0);
			this.Controls.SetChildIndex(this.layoutControlMain, 0);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
			this.layoutControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
			this.xtraTabControl.ResumeLayout(false);
			this.xtraTabPage_DeviceSettings.ResumeLayout(false);
			this.xtraTabPage_Services.ResumeLayout(false);
			this.xtraTabPage_WiFi_Commands.ResumeLayout(false);
			this.xtraTabPage_GlobalCenter.ResumeLayout(false);
			this.xtraTabPage_EventsUpload.ResumeLayout(false);
			this.xtraTabPage_DownloadPoint.ResumeLayout(false);
			this.xtraTabPage_DataPath.ResumeLayout(false);
			this.xtraTabPage_Installer.ResumeLayout(false);
			this.xtraTabPage_EventsTools.ResumeLayout(false);
			this.xtraTabPage_BetaUploads.ResumeLayout(false);
			this.xtraTabPage_MapSettings.ResumeLayout(false);
			this.xtraTabPage_Other.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion	
   }
}
