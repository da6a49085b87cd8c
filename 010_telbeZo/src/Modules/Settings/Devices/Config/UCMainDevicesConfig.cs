/*
 * Runs a device settings screen in which a fleet tree, a device list and a config panel all work
 * on one SettingsModel taken from the base class. Clicking a location in the tree loads that
 * location's devices into the model and reloads the config panel. The model sends tree rows back
 * through OnRefreshTreeList. Full loads go through LoadDataAsync. After each successful load, the
 * bottom-panel buttons are enabled or disabled from the selected location's permission, and the
 * handlers attached in the constructor are detached in OnDisposing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using telbeZo.Common;
using telbeZo.Common.FleetTree;
using telbeZo.Modules.Settings.Devices.Base;
using telbeZo.Models.Settings.Devices;
using quaviVia;
using telbeZo;

namespace telbeZo.Modules.Settings.Devices.Config
{
    public partial class UCMainDevicesConfig : UCStandard
    {
        /// <summary>
        /// Shared with uDevicesList in the constructor and with uConfig on the first load, so all
        /// three panels read and change the same state.
        /// </summary>
        SettingsModel model;

        public UCMainDevicesConfig() : base(CreateModel<SettingsModel>)
        {
            InitializeComponent();

            this.Caption = "Vehicles - Devices - Events Settings";
            model = GetModel<SettingsModel>();
            model.OnRefreshTreeList += RefreshTreeList;

            uFleetTree.ShowColumns = true;
            uFleetTree.ShowSearch = false;
            uFleetTree.SetCompanyName = MainSettings.CompanyName;
            uFleetTree.SetFleetType = FleetType.Devices;
            uFleetTree.BoldLocationName = true;
            uFleetTree.OnClickLocation += (s, args) => { LoadDevicesByLocation(args.fleetID, args.fleetName); };

            uDevicesList.BaseModel = model;

            uConfig.OnRequestLoadData += LoadData;
            uConfig.OnSelectedTabChanged += ChangeSaveSettingsButtonName;
        }

        protected override void LoadData()
        {
            // Parameter is created only on the first call, and uConfig receives the model at that
            // moment; later calls keep the existing parameters.
            if (model.Parameter == null)
            {
                model.Parameter = new LoadParams();
                uConfig.BaseModel = model;
            }
            // A null sender marks this as an internal load, which shows the wait form, updates the
            // caption and reloads uConfig.
            LoadData(null, EventArgs.Empty);
        }

        private async void LoadData(object sender, EventArgs e)
        {
            // A non-null sender means uConfig raised OnRequestLoadData; in that case the wait
            // form, the caption update and uConfig.LoadData are all skipped.
            var externalLoad = (sender != null);
            if (!externalLoad) WaitManager.ShowForm();

            // The flag stays set across the await and is cleared only after uConfig.LoadData has
            // run.
            uConfig.loadingData = true;
            var loaded = await model.LoadDataAsync();

            // A failed load disables every bottom button instead of applying permissions.
            if (loaded)
                CheckPermissions();
            else
                panelBottom.DisableAll();

            if (!externalLoad)
            {
                var name = model.locationName;
                // Example: an empty locationName gives the plain caption, while "Depot" gives
                // "Vehicles - Devices - Events Settings for Depot".
                if (name != string.Empty)
                {
                    Caption = "Vehicles - Devices - Events Settings for " + name;
                }
                else
                {
                    Caption = "Vehicles - Devices - Events Settings";
                }
                uConfig.LoadData();
            }

            uConfig.loadingData = false;
            if (!externalLoad) WaitManager.CloseForm();
        }

        /// <summary>
        /// Synchronous path for tree clicks; unlike LoadData it always sets the caption, resets the
        /// device list search and rechecks permissions.
        /// </summary>
        private void LoadDevicesByLocation(int locationID, string locationName)
        {
            this.Caption = "Vehicles - Devices - Events Settings for " + locationName;
            uConfig.loadingData = true;
            model.LoadDevicesByLocation(locationID, false, true);
            uConfig.LoadData();
            uConfig.loadingData = false;
            uDevicesList.ResetSearchSettings();
            CheckPermissions();
        }

        protected internal override void OnTransitionCompleted()
        {
            base.OnTransitionCompleted();
            // Applied after the transition, overriding the designer sizes of 233 for the tree and
            // 130 for the config panel.
            layoutControlItem_Tree.Width = 300;
            layoutControlItem_Config.Height = 230;
        }

        protected override void OnDisposing()
        {
            model.OnRefreshTreeList -= RefreshTreeList;
            uConfig.OnRequestLoadData -= LoadData;
            uConfig.OnSelectedTabChanged -= ChangeSaveSettingsButtonName;
            base.OnDisposing();
        }

        void RefreshTreeList(EnumerableRowCollection<DataRow> TreeSource)
        {
            uFleetTree.FillTreeList(TreeSource);
            // After refilling, the tree is refocused on the model's current location so the
            // selection is kept.
            uFleetTree.SetTreeFocus(model.LocationID, FleetEntityType.Location);
        }

        void CheckPermissions()
        {
            // Selection and print buttons are enabled regardless of permission; only Save and
            // Restore depend on it.
            panelBottom.EnableButton("BtnSelect");
            panelBottom.EnableButton("BtnUnselect");
            panelBottom.EnableButton("BtnPrintSelected");
            panelBottom.EnableButton("BtnPrintAll");

            UserPermisionType permission = model.PermsSelectedLocation();
            if (permission == UserPermisionType.FullPermission || permission == UserPermisionType.ReadWrite)
            {
                panelBottom.EnableButton("BtnSave");
                panelBottom.EnableButton("BtnRestore");
            }
            else
            {
                panelBottom.DisableButton("BtnSave", DisableScope.Permission);
                panelBottom.DisableButton("BtnRestore", DisableScope.Permission);
            }
        }

        private string GetSaveSettingsButtonName()
        {
            // Example: SelectedText "Events" gives "Save (Events)", and an empty text gives
            // "Save".
            var text = uConfig.SelectedText;
            var btnSaveText = "Save";
            if (text != string.Empty)
            {
                btnSaveText += " (" + text + ")";
            }
            return btnSaveText;
        }

        private void ChangeSaveSettingsButtonName()
        {
            panelBottom.ChangeText("BtnSave", GetSaveSettingsButtonName());
        }

        void LaunchExportPrint(bool exportSelected)
        {
            // Only the selected-devices export needs a selection; exporting all devices goes ahead
            // with none selected.
            if (exportSelected && !model.ExistsDeviceSelected())
            {
                MessageBox.Show("Please select at least one device !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            else
            {
                model.LaunchExportPrint(exportSelected);
            }
        }

        protected override void InitializeBottomPanel()
        {
            var items = new List<ButtonInfo>();
            items.Add(new ButtonInfo() { Text = GetSaveSettingsButtonName(), Name = "BtnSave", MouseEventHandler = (s, e) => { uConfig.SaveSettings(); } });
            // Restore reuses SaveSettings, passing true instead of saving the edited values.
            items.Add(new ButtonInfo() { Text = "Restore Default Settings", Name = "BtnRestore", MouseEventHandler = (s, e) => { uConfig.SaveSettings(true); } });
            items.Add(new ButtonInfo() { Text = "Select All", Name = "BtnSelect", MouseEventHandler = (s, e) => { model.SelectAll(true); } });
            items.Add(new ButtonInfo() { Text = "Unselect All", Name = "BtnUnselect", MouseEventHandler = (s, e) => { model.SelectAll(false); } });
            items.Add(new ButtonInfo() { Text = "Export/Print Selected Devices", Name = "BtnPrintSelected", MouseEventHandler = (s, e) => { LaunchExportPrint(true); } });
            items.Add(new ButtonInfo() { Text = "Export/Print All Devices", Name = "BtnPrintAll", MouseEventHandler = (s, e) => { LaunchExportPrint(false); } });
            panelBottom.InitializePanel(items, 185);
        }
    }
}
