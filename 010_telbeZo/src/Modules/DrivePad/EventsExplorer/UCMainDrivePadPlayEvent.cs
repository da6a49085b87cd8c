/*
 * Builds a single-event playback screen: a player on top and a panel below holding map, speed,
 * g-force and info views, all handed to PlayerModel. Map settings come from MainSettings before
 * the model is wired. LoadData starts playback three seconds later from a background task, and
 * PlayEvent hands model.Play back to this control through SafeInvoke.
 */
using quaviVia.DevExpressEx.Dpi;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.DrivePad.EventsExplorer;
using telbeZo.Modules.Events.X1;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace telbeZo.Modules.DrivePad.EventsExplorer
{
    public partial class UCMainDrivePadPlayEvent : UCStandard
    {
        PlayerModel model;

        UCPlayer uPlayer;
        UCPlayerAdditional uAdditional;

        public UCMainDrivePadPlayEvent() : base(UCBase.CreateModel<PlayerModel>)
        {
            WaitManager.ShowForm();
            InitializeComponent();
            Caption = "Play Event";

            this.uPlayer = new UCPlayer();            
            this.uAdditional = new UCPlayerAdditional();


            this.uAdditional.PlayerMap.EnableSnapToRoad = MainSettings.EnableSnapToRoad;
            this.uAdditional.PlayerMap.MapProvider = MainSettings.MapProvider;

            // The default map position is set only when both coordinates are present; if either is
            // null the map keeps its own defaults.
            if (MainSettings.LocationLatitude != null && MainSettings.LocationLongitude != null)
            {
                this.uAdditional.PlayerMap.DefaultLatitude = (double)MainSettings.LocationLatitude;
                this.uAdditional.PlayerMap.DefaultLongitude = (double)MainSettings.LocationLongitude;
            }

            model = GetModel<PlayerModel>();

            model.Player_X1 = this.uPlayer.Player;

            model.PlayerX1_Map = this.uAdditional.PlayerMap;
            model.PlayerX1_Speed = this.uAdditional.PlayerSpeed;
            model.PlayerX1_Gforce = this.uAdditional.PlayerGforce;
            model.PlayerX1_Info = this.uAdditional.PlayerInfo;

            this.documentPlayer.ControlName = "UCPlayer";
            this.documentPlayer.ControlTypeName = "telbeZo.Modules.Events.X1.UCPlayer";

            this.documentMap.ControlName = "UCPlayerAdditional";
            this.documentMap.ControlTypeName = "telbeZo.Modules.Events.X1.UCPlayerAdditional";

            this.documentManager.View.AddDocument(this.uPlayer);
            this.documentManager.View.AddDocument(this.uAdditional);

            DocumentManagerDpi.ApplyDpi(documentManager);

            WaitManager.CloseForm();
        }


        protected override void LoadData()
        {
            // The three-second wait runs on a pool task so the UI thread stays free; LoadData
            // returns at once, before playback starts.
            Task.Factory.StartNew(() =>
            {
                System.Threading.Thread.Sleep(3000);
                PlayEvent();
            });
        }

        protected override void OnDisposing()
        {
            this.documentManager.Dispose();
            base.OnDisposing();
        }

        private void PlayEvent()
        {
            // Play is wrapped in an action because PlayEvent runs on the background task;
            // SafeInvoke runs it against this control.
            System.Action act = new System.Action(() =>
            {
                model.Play();
            });
            ControlExt.SafeInvoke(this, act, true);
        }
    }
}
