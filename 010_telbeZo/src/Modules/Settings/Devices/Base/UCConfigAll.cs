/*
 * Hosts twelve tab pages, each holding one device-settings child control, and acts as the single
 * point through which the parent reaches those children. The model, the loading flag and the
 * load-request callback go to every child, but loading and saving reach only the child on the
 * selected tab. A tab switch runs in a fixed order: the changing event sets the loading flag on
 * all children, the changed event notifies the parent, loads the newly selected child and then
 * clears the flag. Children ask for data through RequestLoadData, which forwards the request to
 * the parent's OnRequestLoadData.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraTab;
using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Base
{
	/// <summary>
	/// All the Settings Page
	/// </summary>
	public partial class UCConfigAll : UCInternal
    {
        /// <summary>
        /// Every child's load request is forwarded here with the child as sender, so the handler
        /// can tell which page asked; while this is null, those requests are dropped.
        /// </summary>
        public EventHandler OnRequestLoadData;
        /// <summary>
        /// Called after a tab switch, before the new page's child loads its data.
        /// </summary>
        public MethodInvoker OnSelectedTabChanged;

        #region Models

        /// <summary>
        /// Set in ModelAdded, and the same instance is handed to every child, so all pages read and
        /// write one shared model.
        /// </summary>
        private SettingsModel model;

        #endregion
        #region Constructor

        public UCConfigAll()
        {
            // Must run before the wiring below, because it creates the child controls; on unset
            // fields those assignments would throw NullReferenceException.
            InitializeComponent();

            // Link User Controls Events
            uSettingsGeneral.OnRequestLoadData = RequestLoadData;

            uSettingsShock.OnRequestLoadData = RequestLoadData;
            uSettingsDoor.OnRequestLoadData = RequestLoadData;
            uSettingsPanic.OnRequestLoadData = RequestLoadData;
            uSettingsWirePanic.OnRequestLoadData = RequestLoadData;

            uSettingsAlarm.OnRequestLoadData = RequestLoadData;
            uSettingsSpeed.OnRequestLoadData = RequestLoadData;
            uSettingsPeriod.OnRequestLoadData = RequestLoadData;

            uSettingsPowerOff.OnRequestLoadData = RequestLoadData;
            uSettingsContRecording.OnRequestLoadData = RequestLoadData;
            uSettingsTelematics.OnRequestLoadData = RequestLoadData;

            uSettingsAdvancedEvents.OnRequestLoadData = RequestLoadData;

            // Set Current Tab
            xtraTabControl.SelectedTabPage = xtraTabPage_GeneralSettings;
            // Subscribed only after the initial tab is set, so that assignment raises no handler
            // and loads no page.
            xtraTabControl.SelectedPageChanging += xtraTabControl_SelectedPageChanging;
            xtraTabControl.SelectedPageChanged += xtraTabControl_SelectedPageChanged;

            // Wire Panic
            xtraTabPage_WirePanicSettings.Text = MainSettings.EventTypeWire + " Event";
            // The tab is shown only when MainSettings enables wire panic events, and its caption
            // comes from the configured event type name rather than the designer text.
            xtraTabPage_WirePanicSettings.PageVisible = MainSettings.EnableWirePanicEvents;

            // Power Off
            xtraTabPage_PowerOffSettings.PageVisible = MainSettings.EnablePowerOffEvents;

            // Telematics
            xtraTabPage_TelematicsSettings.Text = MainSettings.EventTypeTelematics + " Event";

            // Users of the BrivedorUser account type always see the continuous recording tab; for
            // any other account it follows the ActivateSettingsContRecording setting.
            if (MainSettings.UserAccountType == UserAccountType.BrivedorUser)
            {
                xtraTabPage_ContRecordingSettings.PageVisible = true;
            }
            else
            {
                xtraTabPage_ContRecordingSettings.PageVisible = MainSettings.ActivateSettingsContRecording;
            }
        }

        #endregion
		#region Access Methods
		#region Properties
		
		/// <summary>
		/// Write-only: the value is copied to all twelve children, hidden tabs included, so they
		/// all share one loading state during a tab switch.
		/// </summary>
		public bool loadingData
        {
            set 
            {
                this.uSettingsGeneral.loadingData = value;
                
                this.uSettingsShock.loadingData = value;
                this.uSettingsDoor.loadingData = value;
                this.uSettingsPanic.loadingData = value;
                this.uSettingsWirePanic.loadingData = value;

                this.uSettingsAlarm.loadingData = value;
                this.uSettingsSpeed.loadingData = value;
                this.uSettingsPeriod.loadingData = value;

                this.uSettingsPowerOff.loadingData = value;
                this.uSettingsContRecording.loadingData = value;
                this.uSettingsTelematics.loadingData = value;

                this.uSettingsAdvancedEvents.loadingData = value;
            }
        }

        /// <summary>
        /// Caption of the selected tab; for the wire panic and telematics tabs it is the text built
        /// from MainSettings in the constructor.
        /// </summary>
        public string SelectedText
        {
            get
            {
                return xtraTabControl.SelectedTabPage.Text;
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Saves only the selected tab's child, passing restore and goBack through unchanged; if
        /// the selected page matches none of the twelve, nothing is saved and false is returned.
        /// </summary>
        public bool SaveSettings(bool restore = false, bool goBack = false)
        {
            XtraTabPage current = xtraTabControl.SelectedTabPage;
            Boolean saved = false;

            if (current == xtraTabPage_GeneralSettings)
                saved = uSettingsGeneral.SaveSettings(restore, goBack);
            else if (current == xtraTabPage_ShockSettings)
                saved = uSettingsShock.SaveSettings(restore, goBack);
            else if (current == xtraTabPage_DoorSettings)
                saved = uSettingsDoor.SaveSettings(restore, goBack);
            else if (current == xtraTabPage_PanicSettings)
                saved = uSettingsPanic.SaveSettings(restore, goBack);
            else if (current == xtraTabPage_WirePanicSettings)
                saved = uSettingsWirePanic.SaveSettings(restore, goBack);
            else if (current == xtraTabPage_AlarmSettings)
                saved = uSettingsAlarm.SaveSettings(restore, goBack);
            else if (current == xtraTabPage_SpeedSettings)
                saved = uSettingsSpeed.SaveSettings(restore, goBack);
            else if (current == xtraTabPage_PeriodicSettings)
                saved = uSettingsPeriod.SaveSettings(restore, goBack);
            else if (current == xtraTabPage_PowerOffSettings)
                saved = uSettingsPowerOff.SaveSettings(restore, goBack);
            else if (current == xtraTabPage_ContRecordingSettings)
                saved = uSettingsContRecording.SaveSettings(restore, goBack);
            else if (current == xtraTabPage_TelematicsSettings)
                saved = uSettingsTelematics.SaveSettings(restore, goBack);
            else if (current == xtraTabPage_AdvancedEventsSettings)
                saved = uSettingsAdvancedEvents.SaveSettings(restore, goBack);

            return saved;
        }

        #endregion
        #endregion
        #region Event Handlers
        #region Initialization

        /// <summary>
        /// Casts baseModel to SettingsModel, so any other model type throws InvalidCastException
        /// here, before any child is given a model.
        /// </summary>
        protected override void ModelAdded()
        {
            this.model = (SettingsModel)this.baseModel;

            // Initialize User Controls
            uSettingsGeneral.BaseModel = this.model;
            
            uSettingsShock.BaseModel = this.model;
            uSettingsDoor.BaseModel = this.model;
            uSettingsPanic.BaseModel = this.model;
            uSettingsWirePanic.BaseModel = this.model;
            
            uSettingsAlarm.BaseModel = this.model;
            uSettingsSpeed.BaseModel = this.model;
            uSettingsPeriod.BaseModel = this.model;

            uSettingsPowerOff.BaseModel = this.model;
            uSettingsContRecording.BaseModel = this.model;
            uSettingsTelematics.BaseModel = this.model;

            uSettingsAdvancedEvents.BaseModel = this.model;
        }

        #endregion
        #region ILoadData Members

        /// <summary>
        /// Loads only the visible tab's child; the other children load when their tab is selected,
        /// through xtraTabControl_SelectedPageChanged.
        /// </summary>
        protected internal override void LoadData()
        {
            LaunchPage(xtraTabControl.SelectedTabPage);
        }

        #endregion
        #region ExceptionRoutedEvents

        /// <summary>
        /// Sets the loading flag on every child before the selection moves;
        /// xtraTabControl_SelectedPageChanged clears it once the new page has loaded.
        /// </summary>
        private void xtraTabControl_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            this.loadingData = true;
        }

        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (OnSelectedTabChanged != null)
            {
                // Runs while loadingData is still true and before the new page's data has loaded.
                OnSelectedTabChanged();
            }

            this.LaunchPage(e.Page);
            // Cleared only after LaunchPage returns; if loading throws, all children keep
            // loadingData set to true.
            this.loadingData = false;
        }
        
        #endregion

        #region RoutedEvents

        /// <summary>
        /// Keeps the child's sender and arguments unchanged, so the parent sees the original
        /// requester rather than this container.
        /// </summary>
        private void RequestLoadData(object sender, EventArgs e)
        {
            if (this.OnRequestLoadData != null)
                this.OnRequestLoadData(sender, e);
        }

        #endregion
        #region Private Methods

        /// <summary>
        /// Matches the page by reference against each tab field; for example, selecting the Speed
        /// Event tab calls only uSettingsSpeed.LoadData, and a page matching none of the twelve, or
        /// null, loads nothing.
        /// </summary>
        private void LaunchPage(XtraTabPage selectedPage)
        {
            if (selectedPage == xtraTabPage_GeneralSettings)
            { //Resolution,Sound & Sleep
                uSettingsGeneral.LoadData();
            }
            else if (selectedPage == xtraTabPage_ShockSettings)
            { //Shock
                uSettingsShock.LoadData();
            }
            else if (selectedPage == xtraTabPage_DoorSettings)
            { //Yellow Wire
                uSettingsDoor.LoadData();
            }
            else if (selectedPage == xtraTabPage_PanicSettings)
            { //Blue Wire
                uSettingsPanic.LoadData();
            }
            else if (selectedPage == xtraTabPage_WirePanicSettings)
            { //Wire Panic
                uSettingsWirePanic.LoadData();
            }
            else if (selectedPage == xtraTabPage_AlarmSettings)
            { //Green Wire
                uSettingsAlarm.LoadData();
            }
            else if (selectedPage == xtraTabPage_SpeedSettings)
            { //Speed
                uSettingsSpeed.LoadData();
            }
            else if (selectedPage == xtraTabPage_PeriodicSettings)
            { //Periodic
                uSettingsPeriod.LoadData();
            }
            else if (selectedPage == xtraTabPage_PowerOffSettings)
            { //Power Off
                uSettingsPowerOff.LoadData();
            }
            else if (selectedPage == xtraTabPage_ContRecordingSettings)
            { //ContRecording
                uSettingsContRecording.LoadData();
            }
            else if (selectedPage == xtraTabPage_TelematicsSettings)
            { //Telematics
                uSettingsTelematics.LoadData();
            }
            else if (selectedPage == xtraTabPage_AdvancedEventsSettings)
            { //AdvancedEvents
                uSettingsAdvancedEvents.LoadData();
            }
        }

        #endregion
        #endregion
    }
}
