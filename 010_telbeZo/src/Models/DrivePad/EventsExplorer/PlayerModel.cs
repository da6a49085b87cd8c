/*
 * Plays one recorded event. The view hands its player controls to the wrapped Player through
 * write-only properties and stores an EventParams as the model's Parameter. It then calls Play,
 * which passes that event's file, device, vehicle, type and date to the player.
 */
using quaviVia.Player;
using telbeZo.Models.Events;
using System;
using System.Windows.Forms;

namespace telbeZo.Models.DrivePad.EventsExplorer
{
    public class PlayerModel : BaseModel
    {
        #region Properties
        Player player;
        #endregion

        #region Internal Methods
        internal PlayerControl Player_X1 { set { player.Player_X1 = value; } }
        internal PlayerMap PlayerX1_Map { set { player.PlayerX1_Map = value; } }
        internal PlayerSpeed PlayerX1_Speed { set { player.PlayerX1_Speed = value; } }
        internal PlayerGforce PlayerX1_Gforce { set { player.PlayerX1_Gforce = value; } }
        internal PlayerInfo PlayerX1_Info { set { player.PlayerX1_Info = value; } }
        #endregion

        public PlayerModel() 
        {
            player = new Player();
        }

        #region Internal Methods
        internal void Play()
        {
            // Parameter must hold an EventParams; any other object makes the as-cast return null
            // and the next statement throw NullReferenceException.
            EventParams eventParams = Parameter as EventParams;

            player.LoadEvent_X1(
                eventParams.filePath,
                eventParams.deviceSerial,
                eventParams.vehicleName,
                String.Empty,
                eventParams.eventType,
                eventParams.recordDate,
                String.Empty);
        }
        #endregion
    }
}
