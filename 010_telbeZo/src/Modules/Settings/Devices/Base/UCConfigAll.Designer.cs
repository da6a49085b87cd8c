namespace telbeZo.Modules.Settings.Devices.Base
{
	partial class UCConfigAll
	{
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose( bool disposing )
		{
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_GeneralSettings = new DevExpress.XtraTab.XtraTabPage();
            this.uSettingsGeneral = new telbeZo.Modules.Settings.Devices.Base.UCConfigDevicesGeneral();
            this.xtraTabPage_ShockSettings = new DevExpress.XtraTab.XtraTabPage();
            this.uSettingsShock = new telbeZo.Modules.Settings.Devices.Base.UCConfigDevicesShock();
            this.xtraTabPage_DoorSettings = new DevExpress.XtraTab.XtraTabPage();
            this.uSettingsDoor = new telbeZo.Modules.Settings.Devices.Base.UCConfigDevicesDoor();
            this.xtraTabPage_PanicSettings = new DevExpress.XtraTab.XtraTabPage();
            this.uSettingsPanic = new telbeZo.Modules.Settings.Devices.Base.UCConfigDevicesPanic();
            this.xtraTabPage_AlarmSettings = new DevExpress.XtraTab.XtraTabPage();
            this.uSettingsAlarm = new telbeZo.Modules.Settings.Devices.Base.UCConfigDevicesAlarm();
            this.xtraTabPage_PeriodicSettings = new DevExpress.XtraTab.XtraTabPage();
            this.uSettingsPeriod = new telbeZo.Modules.Settings.Devices.Base.UCConfigDevicesPeriod();
            this.xtraTabPage_SpeedSettings = new DevExpress.XtraTab.XtraTabPage();
            this.uSettingsSpeed = new telbeZo.Modules.Settings.Devices.Base.UCConfigDevicesSpeed();
            this.xtraTabPage_WirePanicSettings = new DevExpress.XtraTab.XtraTabPage();
            this.uSettingsWirePanic = new telbeZo.Modules.Settings.Devices.Base.UCConfigDevicesWirePanic();
            this.xtraTabPage_PowerOffSettings = new DevExpress.XtraTab.XtraTabPage();
            this.uSettingsPowerOff = new telbeZo.Modules.Settings.Devices.Base.UCConfigDevicesPowerOff();
            this.xtraTabPage_ContRecordingSettings = new DevExpress.XtraTab.XtraTabPage();
            this.uSettingsContRecording = new telbeZo.Modules.Settings.Devices.Base.UCConfigDevicesContRecording();
            this.xtraTabPage_TelematicsSettings = new DevExpress.XtraTab.XtraTabPage();
            this.uSettingsTelematics = new telbeZo.Modules.Settings.Devices.Base.UCConfigDevicesTelematics();
            this.xtraTabPage_AdvancedEventsSettings = new DevExpress.XtraTab.XtraTabPage();
            this.uSettingsAdvancedEvents = new telbeZo.Modules.Settings.Devices.Base.UCConfigDevicesAdvancedEvents();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPage_GeneralSettings.SuspendLayout();
            this.xtraTabPage_ShockSettings.SuspendLayout();
            this.xtraTabPage_DoorSettings.SuspendLayout();
            this.xtraTabPage_PanicSettings.SuspendLayout();
            this.xtraTabPage_AlarmSettings.SuspendLayout();
            this.xtraTabPage_PeriodicSettings.SuspendLayout();
            this.xtraTabPage_SpeedSettings.SuspendLayout();
            this.xtraTabPage_WirePanicSettings.SuspendLayout();
            this.xtraTabPage_PowerOffSettings.SuspendLayout();
            this.xtraTabPage_ContRecordingSettings.SuspendLayout();
            this.xtraTabPage_TelematicsSettings.SuspendLayout();
            this.xtraTabPage_AdvancedEventsSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPage_GeneralSettings;
            this.xtraTabControl.Size = new System.Drawing.Size(1109, 559);
            this.xtraTabControl.TabIndex = 0;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_GeneralSettings,
            this.xtraTabPage_ShockSettings,
            this.xtraTabPage_DoorSettings,
            this.xtraTabPage_PanicSettings,
            this.xtraTabPage_AlarmSettings,
            this.xtraTabPage_PeriodicSettings,
            this.xtraTabPage_SpeedSettings,
            this.xtraTabPage_WirePanicSettings,
            this.xtraTabPage_PowerOffSettings,
            this.xtraTabPage_ContRecordingSettings,
            this.xtraTabPage_TelematicsSettings,
            this.xtraTabPage_AdvancedEventsSettings});
            // 
            // xtraTabPage_GeneralSettings
            // 
            this.xtraTabPage_GeneralSettings.Controls.Add(this.uSettingsGeneral);
            this.xtraTabPage_GeneralSettings.Name = "xtraTabPage_GeneralSettings";
            this.xtraTabPage_GeneralSettings.Size = new System.Drawing.Size(1103, 531);
            this.xtraTabPage_GeneralSettings.Text = "Resolution, Sound and Sleep";
            // 
            // uSettingsGeneral
            // 
            this.uSettingsGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uSettingsGeneral.Location = new System.Drawing.Point(0, 0);
            this.uSettingsGeneral.Name = "uSettingsGeneral";
            this.uSettingsGeneral.Size = new System.Drawing.Size(1103, 531);
            this.uSettingsGeneral.TabIndex = 0;
            // 
            // xtraTabPage_ShockSettings
            // 
            this.xtraTabPage_ShockSettings.Controls.Add(this.uSettingsShock);
            this.xtraTabPage_ShockSettings.Name = "xtraTabPage_ShockSettings";
            this.xtraTabPage_ShockSettings.Size = new System.Drawing.Size(1103, 531);
            this.xtraTabPage_ShockSettings.Text = "Shock Event";
            // 
            // uSettingsShock
            // 
            this.uSettingsShock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uSettingsShock.Location = new System.Drawing.Point(0, 0);
            this.uSettingsShock.Name = "uSettingsShock";
            this.uSettingsShock.Size = new System.Drawing.Size(1103, 531);
            this.uSettingsShock.TabIndex = 0;
            // 
            // xtraTabPage_DoorSettings
            // 
            this.xtraTabPage_DoorSettings.Controls.Add(this.uSettingsDoor);
            this.xtraTabPage_DoorSettings.Name = "xtraTabPage_DoorSettings";
            this.xtraTabPage_DoorSettings.Size = new System.Drawing.Size(1103, 531);
            this.xtraTabPage_DoorSettings.Text = "Yellow Wire Event";
            // 
            // uSettingsDoor
            // 
            this.uSettingsDoor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uSettingsDoor.Location = new System.Drawing.Point(0, 0);
            this.uSettingsDoor.Name = "uSettingsDoor";
            this.uSettingsDoor.Size = new System.Drawing.Size(1103, 531);
            this.uSettingsDoor.TabIndex = 0;
            // 
            // xtraTabPage_PanicSettings
            // 
            this.xtraTabPage_PanicSettings.Controls.Add(this.uSettingsPanic);
            this.xtraTabPage_PanicSettings.Name = "xtraTabPage_PanicSettings";
            this.xtraTabPage_PanicSettings.Size = new System.Drawing.Size(1103, 531);
            this.xtraTabPage_PanicSettings.Text = "Blue Wire Event";
            // 
            // uSettingsPanic
            // 
            this.uSettingsPanic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uSettingsPanic.Location = new System.Drawing.Point(0, 0);
            this.uSettingsPanic.Name = "uSettingsPanic";
            this.uSettingsPanic.Size = new System.Drawing.Size(1103, 531);
            this.uSettingsPanic.TabIndex = 0;
            // 
            // xtraTabPage_AlarmSettings
            // 
            this.xtraTabPage_AlarmSettings.Controls.Add(this.uSettingsAlarm);
            this.xtraTabPage_AlarmSettings.Name = "xtraTabPage_AlarmSettings";
            this.xtraTabPage_AlarmSettings.Size = new System.Drawing.Size(1103, 531);
            this.xtraTabPage_AlarmSettings.Text = "Green Wire Event";
            // 
            // uSettingsAlarm
            // 
            this.uSettingsAlarm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uSettingsAlarm.Location = new System.Drawing.Point(0, 0);
            this.uSettingsAlarm.Name = "uSettingsAlarm";
            this.uSettingsAlarm.Size = new System.Drawing.Size(1103, 531);
            this.uSettingsAlarm.TabIndex = 0;
            // 
            // xtraTabPage_PeriodicSettings
            // 
            this.xtraTabPage_PeriodicSettings.Controls.Add(this.uSettingsPeriod);
            this.xtraTabPage_PeriodicSettings.Name = "xtraTabPage_PeriodicSettings";
            this.xtraTabPage_PeriodicSettings.Size = new System.Drawing.Size(1103, 531);
            this.xtraTabPage_PeriodicSettings.Text = "Periodic Event";
            // 
            // uSettingsPeriod
            // 
            this.uSettingsPeriod.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uSettingsPeriod.Location = new System.Drawing.Point(0, 0);
            this.uSettingsPeriod.Name = "uSettingsPeriod";
            this.uSettingsPeriod.Size = new System.Drawing.Size(1103, 531);
            this.uSettingsPeriod.TabIndex = 0;
            // 
            // xtraTabPage_SpeedSettings
            // 
            this.xtraTabPage_SpeedSettings.Controls.Add(this.uSettingsSpeed);
            this.xtraTabPage_SpeedSettings.Name = "xtraTabPage_SpeedSettings";
            this.xtraTabPage_SpeedSettings.Size = new System.Drawing.Size(1103, 531);
            this.xtraTabPage_SpeedSettings.Text = "Speed Event";
            // 
            // uSettingsSpeed
            // 
            this.uSettingsSpeed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uSettingsSpeed.Location = new System.Drawing.Point(0, 0);
            this.uSettingsSpeed.Name = "uSettingsSpeed";
            this.uSettingsSpeed.Size = new System.Drawing.Size(1103, 531);
            this.uSettingsSpeed.TabIndex = 0;
            // 
            // xtraTabPage_WirePanicSettings
            // 
            this.xtraTabPage_WirePanicSettings.Controls.Add(this.uSettingsWirePanic);
            this.xtraTabPage_WirePanicSettings.Name = "xtraTabPage_WirePanicSettings";
            this.xtraTabPage_WirePanicSettings.Size = new System.Drawing.Size(1103, 531);
            this.xtraTabPage_WirePanicSettings.Text = "Panic Event";
            // 
            // uSettingsWirePanic
            // 
            this.uSettingsWirePanic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uSettingsWirePanic.Location = new System.Drawing.Point(0, 0);
            this.uSettingsWirePanic.Name = "uSettingsWirePanic";
            this.uSettingsWirePanic.Size = new System.Drawing.Size(1103, 531);
            this.uSettingsWirePanic.TabIndex = 0;
            // 
            // xtraTabPage_PowerOffSettings
            // 
            this.xtraTabPage_PowerOffSettings.Controls.Add(this.uSettingsPowerOff);
            this.xtraTabPage_PowerOffSettings.Name = "xtraTabPage_PowerOffSettings";
            this.xtraTabPage_PowerOffSettings.Size = new System.Drawing.Size(1103, 531);
            this.xtraTabPage_PowerOffSettings.Text = "Power OFF Event";
            // 
            // uSettingsPowerOff
            // 
            this.uSettingsPowerOff.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uSettingsPowerOff.Location = new System.Drawing.Point(0, 0);
            this.uSettingsPowerOff.Name = "uSettingsPowerOff";
            this.uSettingsPowerOff.Size = new System.Drawing.Size(1103, 531);
            this.uSettingsPowerOff.TabIndex = 0;
            // 
            // xtraTabPage_ContRecordingSettings
            // 
            this.xtraTabPage_ContRecordingSettings.Controls.Add(this.uSettingsContRecording);
            this.xtraTabPage_ContRecordingSettings.Name = "xtraTabPage_ContRecordingSettings";
            this.xtraTabPage_ContRecordingSettings.Size = new System.Drawing.Size(1103, 531);
            this.xtraTabPage_ContRecordingSettings.Text = "Continous Recording";
            // 
            // uSettingsContRecording
            // 
            this.uSettingsContRecording.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uSettingsContRecording.Location = new System.Drawing.Point(0, 0);
            this.uSettingsContRecording.Name = "uSettingsContRecording";
            this.uSettingsContRecording.Size = new System.Drawing.Size(1103, 531);
            this.uSettingsContRecording.TabIndex = 0;
            // 
            // xtraTabPage_TelematicsSettings
            // 
            this.xtraTabPage_TelematicsSettings.Controls.Add(this.uSettingsTelematics);
            this.xtraTabPage_TelematicsSettings.Name = "xtraTabPage_TelematicsSettings";
            this.xtraTabPage_TelematicsSettings.Size = new System.Drawing.Size(1103, 531);
            this.xtraTabPage_TelematicsSettings.Text = "Live Telematics Event";
            // 
            // uSettingsTelematics
            // 
            this.uSettingsTelematics.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uSettingsTelematics.Location = new System.Drawing.Point(0, 0);
            this.uSettingsTelematics.Name = "uSettingsTelematics";
            this.uSettingsTelematics.Size = new System.Drawing.Size(1103, 531);
            this.uSettingsTelematics.TabIndex = 0;
            // 
            // xtraTabPage_AdvancedEventsSettings
            // 
            this.xtraTabPage_AdvancedEventsSettings.Controls.Add(this.uSettingsAdvancedEvents);
            this.xtraTabPage_AdvancedEventsSettings.Name = "xtraTabPage_AdvancedEventsSettings";
            this.xtraTabPage_AdvancedEventsSettings.Size = new System.Drawing.Size(1103, 531);
            this.xtraTabPage_AdvancedEventsSettings.Text = "Advanced Events";
            // 
            // uSettingsAdvancedEvents
            // 
            this.uSettingsAdvancedEvents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uSettingsAdvancedEvents.Location = new System.Drawing.Point(0, 0);
            this.uSettingsAdvancedEvents.Name = "uSettingsAdvancedEvents";
            this.uSettingsAdvancedEvents.Size = new System.Drawing.Size(1103, 531);
            this.uSettingsAdvancedEvents.TabIndex = 0;
            // 
            // UCConfigAll
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl);
            this.Name = "UCConfigAll";
            this.Size = new System.Drawing.Size(1109, 559);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPage_GeneralSettings.ResumeLayout(false);
            this.xtraTabPage_ShockSettings.ResumeLayout(false);
            this.xtraTabPage_DoorSettings.ResumeLayout(false);
            this.xtraTabPage_PanicSettings.ResumeLayout(false);
            this.xtraTabPage_AlarmSettings.ResumeLayout(false);
            this.xtraTabPage_PeriodicSettings.ResumeLayout(false);
            this.xtraTabPage_SpeedSettings.ResumeLayout(false);
            this.xtraTabPage_WirePanicSettings.ResumeLayout(false);
            this.xtraTabPage_PowerOffSettings.ResumeLayout(false);
            this.xtraTabPage_ContRecordingSettings.ResumeLayout(false);
            this.xtraTabPage_TelematicsSettings.ResumeLayout(false);
            this.xtraTabPage_AdvancedEventsSettings.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_GeneralSettings;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_ShockSettings;
		private UCConfigDevicesGeneral uSettingsGeneral;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_DoorSettings;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_PanicSettings;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_AlarmSettings;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_PeriodicSettings;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_SpeedSettings;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_WirePanicSettings;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage_PowerOffSettings;
		private UCConfigDevicesShock uSettingsShock;
		private UCConfigDevicesDoor uSettingsDoor;
		private UCConfigDevicesPanic uSettingsPanic;
		private UCConfigDevicesAlarm uSettingsAlarm;
		private UCConfigDevicesPeriod uSettingsPeriod;
		private UCConfigDevicesSpeed uSettingsSpeed;
		private UCConfigDevicesWirePanic uSettingsWirePanic;
		private UCConfigDevicesPowerOff uSettingsPowerOff;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_ContRecordingSettings;
        private UCConfigDevicesContRecording uSettingsContRecording;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_TelematicsSettings;
        private UCConfigDevicesTelematics uSettingsTelematics;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_AdvancedEventsSettings;
        private UCConfigDevicesAdvancedEvents uSettingsAdvancedEvents;
	}
}
