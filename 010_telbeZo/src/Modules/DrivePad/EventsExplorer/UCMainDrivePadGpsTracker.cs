/*
 * Hosts a GPS tracker screen: the constructor builds the map, report, list and additional-panel
 * controls, hands them to the shared GpsTrackerModel, and places them in the designer's four
 * widget documents. LoadData, reached later through the UCStandard base, titles the screen from
 * the model's GPS parameters and asks the model to load. OnDisposing releases the document manager
 * before the base teardown runs.
 */
using DevExpress.XtraBars.Docking2010.Views.Widget;
using quaviVia.DevExpressEx.Dpi;
using quaviVia.PlayerGps;
using telbeZo.Common;
using telbeZo.Models.DrivePad.EventsExplorer;
using telbeZo.Modules.Gps.Tracker;
using System.Windows.Forms;

namespace telbeZo.Modules.DrivePad.EventsExplorer
{
    public partial class UCMainDrivePadGpsTracker : UCStandard
    {
        GpsTrackerModel model;

        PlayerGpsControl playerGpsControl;
        PlayerGpsReport playerGpsReport;
        PlayerGpsList playerGpsList;
        UCGpsTrackerAdditional uAdditional;       

        public UCMainDrivePadGpsTracker() : base(UCBase.CreateModel<GpsTrackerModel>)
        {
            WaitManager.ShowForm();
            InitializeComponent();

            Caption = "GPS Details";

            //Player GPS
            this.playerGpsControl = new PlayerGpsControl();
            this.playerGpsReport = new PlayerGpsReport();
            this.playerGpsList = new PlayerGpsList();            

            this.uAdditional = new UCGpsTrackerAdditional();
            
            // The model receives every player before LoadData asks it to load; speed, times and
            // route are taken from inside the additional panel rather than created here.
            model = GetModel<GpsTrackerModel>();

            model.Player = this.playerGpsControl;
            model.PlayerReport = this.playerGpsReport;
            model.PlayerList = this.playerGpsList;

            model.PlayerSpeed = uAdditional.PlayerGpsSpeed;
            model.PlayerTimes = uAdditional.PlayerGpsTimes;
            model.PlayerRoute = uAdditional.PlayerGpsRoute;
            

            // Each designer placeholder document gets the name and full type name of one control
            // created above, keeping the grid cell the designer assigned to it.
            this.documentGpsReport.ControlName = "PlayerGpsReport";
            this.documentGpsReport.ControlTypeName = "quaviVia.PlayerGps.PlayerGpsReport";

            this.documentGpsList.ControlName = "PlayerGpsList";
            this.documentGpsList.ControlTypeName = "quaviVia.PlayerGps.PlayerGpsList";

            this.documentMap.ControlName = "PlayerGpsControl";
            this.documentMap.ControlTypeName = "quaviVia.PlayerGps.PlayerGpsControl";

            this.documentAdditional.ControlName = "UCGpsTrackerAdditional";
            this.documentAdditional.ControlTypeName = "telbeZo.Modules.Gps.Tracker.UCGpsTrackerAdditional";


            this.documentManager.View.AddDocument(this.playerGpsReport);
            this.documentManager.View.AddDocument(this.playerGpsList);
            this.documentManager.View.AddDocument(this.playerGpsControl);
            this.documentManager.View.AddDocument(this.uAdditional);

            DocumentManagerDpi.ApplyDpi(documentManager);      
            
            WaitManager.CloseForm();
        }

        protected override void LoadData()
        {
            GpsParams gpsParams = model.gpsParams;
            // An empty vehicleName falls back to the serial: with vehicleName "" and deviceSerial
            // "A1" the caption reads "GPS Details for A1".
            string deviceName = (gpsParams.vehicleName != string.Empty) ? gpsParams.vehicleName : gpsParams.deviceSerial;
            Caption = "GPS Details for " + deviceName;

            WaitManager.ShowForm();
            model.LoadData(null);
            WaitManager.CloseForm();
        }

        protected override void OnDisposing()
        {
            this.documentManager.Dispose();
            base.OnDisposing();
        }
    }
}
