using System;
using quaviVia.Settings;
using telbeZo.Common;
using quaviVia.PlayerGps;
using telbeZo.Models.Events.Reviews;

namespace telbeZo.Modules.Events.Reviews
{
    /// <summary>
    /// Review of one GPS event: the review of UCReviewsEvent with the event's route (map and route controls) in
    /// place of the impact data.
    /// </summary>
    public class UCReviewsGps : UCReviewsEvent
    {
        private ReviewsGpsModel gpsModel { get { return model as ReviewsGpsModel; } }
        private PlayerGpsControl playerGpsControl;
        private PlayerGpsRoute playerGpsRoute;

        public UCReviewsGps() : base(CreateModel<ReviewsGpsModel>)
        {
            Caption = "Review GPS Event";

            playerGpsControl = new PlayerGpsControl();
            playerGpsRoute = new PlayerGpsRoute();
            gpsModel.Player_Gps = playerGpsControl;
            gpsModel.PlayerGps_Route = playerGpsRoute;
            gpsModel.OnRouteStarted += (s, e) => this.SafeInvoke(() => WaitManager.ShowForm("Loading route..."), true);
            gpsModel.OnRouteFinished += (s, e) => this.SafeInvoke(() => WaitManager.CloseForm(), true);

            AddItem(richEditControl, "Reviews history", 300, middleTop, 310, 250, true);
            AddItem(playerGpsControl, null, 610, 0, 500, 420);
            AddItem(playerGpsRoute, null, 610, 420, 500, 197);
        }

        protected override MainModule PrintModule { get { return MainModule.EventsReviewsGpsPrint; } }

        protected override void AfterLoad()
        {
        }
    }
}
