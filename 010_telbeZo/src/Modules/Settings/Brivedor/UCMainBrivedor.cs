/*
 * Hosts a tabbed settings screen whose twelve child controls each edit one part of a shared
 * BrivedorModel. The constructor fetches that model from the base class, hands each child its own
 * sub-model, and LoadData then asks every child to load in turn.
 */
using DevExpress.XtraEditors;
using telbeZo;
using telbeZo.Models.Settings.Brivedor;
using System.Windows.Forms;

namespace telbeZo.Modules.Settings.Brivedor
{
	public partial class UCMainBrivedor : UCStandard
	{
		BrivedorModel model;
		public UCMainBrivedor() : base(CreateModel<BrivedorModel>)
		{
			InitializeComponent();
			Caption = "Brivedor Settings";

			// Obtained from the base, which was given CreateModel<BrivedorModel> as its model
			// factory.
			model = GetModel<BrivedorModel>();

			// Only the device settings sub-model is given this control as its parent.
			model.deviceSettingsModel.ParentControl = this;

			// Each child is bound to the matching sub-model of the one shared model.
			uDeviceSettings.BaseModel = model.deviceSettingsModel;
			uServices.BaseModel = model.servicesModel;
			uWifiCommands.BaseModel = model.wifiCommandsModel;
			uGlobalCenterConnections.BaseModel = model.globalCenterConnectionsModel;
			uGlobalCenterUploads.BaseModel = model.globalCenterUploadsModel;
			uDownloadPoint.BaseModel = model.downloadPointModel;
			uCustomDataPath.BaseModel = model.customDataPathModel;
			uInstallationLogs.BaseModel = model.installationLogsModel;
			uOtherSettings.BaseModel = model.otherSettingsModel;
			uEventsTools.BaseModel = model.eventsToolsModel;
			uMapSettings.BaseModel = model.mapSettingsModel;
			uBetaUploads.BaseModel = model.betaUploadsModel;
			xtraTabControl.SelectedTabPage = xtraTabPage_DeviceSettings;

		}

		/// <summary>
		/// Forwards the base-class load to every child; a new tab needs its own call here.
		/// </summary>
		override protected void LoadData()
		{
			uDeviceSettings.LoadData();
			uServices.LoadData();
			uWifiCommands.LoadData();
			uGlobalCenterConnections.LoadData();
			uGlobalCenterUploads.LoadData();
			uDownloadPoint.LoadData();
			uCustomDataPath.LoadData();
			uInstallationLogs.LoadData();
			uOtherSettings.LoadData();
			uEventsTools.LoadData();
			uMapSettings.LoadData();
			uBetaUploads.LoadData();
		}
	}
}
