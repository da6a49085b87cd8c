using System;
using System.Windows.Forms;
using telbeZo.Common;
using telbeZo.Models.Settings.Devices;

namespace telbeZo.Modules.Settings.Devices.Base
{
    partial class UCConfigDevicesBase : UCInternal
    {
        #region Public Events

        public EventHandler OnRequestLoadData;

        #endregion

        #region Settings Common Properties (General & Particular)

        protected SettingsModel model;

        /// <summary>
        /// Save uses this value. When a derived screen never sets settingsType, it saves as
        /// GeneralSetting.
        /// </summary>
        private SettingsTypes _settingsType = SettingsTypes.GeneralSetting;

        protected SettingsTypes settingsType
        {
            set
            {
                this._settingsType = value;
            }
        }
        
        /// <summary>
        /// If is true, means that doest need to init UC Data, because was already inited.
        /// </summary>
        protected Boolean commonDataLoaded;

        /// <summary>
        /// Indicates if it's required to validate null values when restoring defaults.
        /// </summary>
        protected Boolean validateDataOnRestore;

        public Boolean loadingData;

        protected Boolean validateVehicle = true;

        #endregion

        #region Constructor

        public UCConfigDevicesBase()
        {
            this.InitializeComponent();

            this.bindingSource.Parent = this;
        }
        
        #endregion

        #region Initialization methods

        /// <summary>
        /// Using on base object to model inited.
        /// </summary>
        protected override void ModelAdded()
        {
            // The cast gives null if baseModel is not a SettingsModel, and the next line then
            // throws. BindControls runs only after the data source is set.
            this.model = this.baseModel as SettingsModel;
            this.bindingSource.DataSource = this.model.SettingsSource;

            this.BindControls();
        }

        /// <summary>
        /// Inited method call by UCInternal base class.
        /// </summary>
        protected internal override void LoadData()
        {
            // Init the general data
            this.InitGeneralData();

            // If isn't loaded Particular settings, load them.
            if (this.commonDataLoaded == false)
            {
                // Particular data loads once per control instance, while general data reloads on
                // every LoadData call.
                this.InitParticularData();
                this.commonDataLoaded = true;
            }

        }

        /// <summary>
        /// Binds data to controls.
        /// </summary>
        protected virtual void BindControls() { }

        /// <summary>
        /// Init UC particular Data.
        /// </summary>
        protected virtual void InitParticularData() { }

        /// <summary>
        /// Inits UC General data.
        /// </summary>
        protected virtual void InitGeneralData() { }

        #endregion

        #region Save and Validations

        /// <summary>
        /// Base Data Validation method.
        /// </summary>
        /// <returns>Data is valid or not.</returns>
        protected virtual Boolean ValidateData()
        {
            // Overrides that add checks should still call this base method, or the device
            // selection check is lost.
            return this.ValidateDevices();
        }

        /// <summary>
        /// Manages Settings to be saved.
        /// </summary>
        /// <param name="restore">Is restoring default settings?</param>
        public Boolean SaveSettings(Boolean restore, bool goBack)
        {
            DialogResult dlg;

            if (restore == false)
            {
                if (this.ValidateData() == false)
                {
                    return false;
                }
            }
            else
            {
                // Full validation on restore is opt-in. A derived screen sets
                // validateDataOnRestore when its null values must be checked before defaults are
                // written.
                if (this.validateDataOnRestore == true &&
                    this.ValidateData() == false)
                {
                    return false;
                }

                // On restore the device check always runs, even when validateDataOnRestore is
                // false. Restoring defaults still needs at least one device selected.
                if (this.ValidateDevices() == false)
                {
                    return false;
                }

                dlg = MessageBox.Show("Are you sure you want to restore the default settings ?", "Warning", MessageBoxButtons.YesNo);

                if (dlg == System.Windows.Forms.DialogResult.No)
                {
                    return false;
                }
            }

            WaitManager.ShowForm();
            this.loadingData = true;

            // Both paths reach here only after validation passed, and on restore only after the
            // user confirmed. loadingData stays true for the whole save so other handlers can tell
            // a save is in progress.
            Boolean ret = this.model.Save(this._settingsType, restore);

            if (ret)
            {
                // The reload is requested only after a successful save and only when the screen
                // stays open. With goBack true no reload is asked for.
                if (goBack == false && this.OnRequestLoadData != null)
                {
                    OnRequestLoadData(this, EventArgs.Empty);
                }

                // The wait form is closed before it is shown again with the saved message, so the
                // two never overlap.
                WaitManager.CloseForm();
                WaitManager.ShowForm("Settings Saved !");
            }
            else
            {
                WaitManager.CloseForm();
            }

            this.loadingData = false;

            return ret;
        }

        private bool ValidateDevices() 
        {
            if (this.model.ExistsDeviceSelected() == false)
            {
                MessageBox.Show("Please select at least one device !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }

        #endregion

    }
}
