/*
 * Hosts a GPS detail view. The constructor creates the map, report and list players and a panel
 * that supplies speed, times and route players, gives them all to the GpsTrackerModel from the
 * base class, and docks the four controls into the designer's widget documents. LoadData then
 * titles the view after the vehicle and has the model load behind a wait form.
 */
using telbeZo.Models.ImportViewer;
using DevExpress.XtraBars.Docking2010.Views.Widget;
using quaviVia.PlayerGps;
using telbeZo.Modules.Gps.Tracker;

namespace telbeZo.Modules.ImportViewer {
	public partial class UCMainGpsTracker : UCStandard {
		private GpsTrackerModel model;
		private PlayerGpsControl playerGpsControl;
		private PlayerGpsReport playerGpsReport;
		private PlayerGpsList playerGpsList;
		private UCGpsTrackerAdditional uAdditional;

		public UCMainGpsTracker()
			: base(CreateModel<GpsTrackerModel>) {
			InitializeComponent();
			Caption = "GPS Details";
			playerGpsControl = new PlayerGpsControl();
			playerGpsReport = new PlayerGpsReport();
			playerGpsList = new PlayerGpsList();
			uAdditional = new UCGpsTrackerAdditional();
			// The model gets the same instances that are docked below, so both refer to one set of
			// controls.
			model = GetModel<GpsTrackerModel>();
			model.Player = playerGpsControl;
			model.PlayerReport = playerGpsReport;
			model.PlayerList = playerGpsList;
			model.PlayerSpeed = uAdditional.PlayerGpsSpeed;
			model.PlayerTimes = uAdditional.PlayerGpsTimes;
            model.PlayerRoute = uAdditional.PlayerGpsRoute;
			// The designer's placeholder names are replaced with the names and type names of the
			// controls added below.
			documentGpsReport.ControlName = "PlayerGpsReport";
			documentGpsReport.ControlTypeName = "quaviVia.PlayerGps.PlayerGpsReport";
			documentGpsList.ControlName = "PlayerGpsList";
			documentGpsList.ControlTypeName = "quaviVia.PlayerGps.PlayerGpsList";
			documentMap.ControlName = "PlayerGpsControl";
			documentMap.ControlTypeName = "quaviVia.PlayerGps.PlayerGpsControl";
			documentAdditional.ControlName = "UCGpsTrackerAdditional";
			documentAdditional.ControlTypeName = "telbeZo.Modules.Gps.Tracker.UCGpsTrackerAdditional";
			documentManager.View.AddDocument(playerGpsReport);
			documentManager.View.AddDocument(playerGpsList);
			documentManager.View.AddDocument(playerGpsControl);
			documentManager.View.AddDocument(uAdditional);
		}

		protected override void LoadData() {
			ItemSource report = model.itemSource;
			// An empty vehicle falls back to the serial: Vehicle "" and serial "A1" give "GPS
			// Details for A1".
			var vehicle = report.Vehicle != string.Empty ? report.Vehicle : report.DeviceSerial;
			Caption = "GPS Details for " + vehicle;
			telbeZo.Common.WaitManager.ShowForm();
			model.LoadData(null);
			telbeZo.Common.WaitManager.CloseForm();
		}

		protected override void OnDisposing() {
			// The document manager is disposed before the base teardown runs.
			documentManager.Dispose();
			base.OnDisposing();
		}
	}
}
