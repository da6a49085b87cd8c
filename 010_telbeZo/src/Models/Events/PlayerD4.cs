/*
 * Wraps a PlayerDvrControl that callers assign through Player and passes it an event path to load.
 * With no control assigned, LoadEvent returns without doing anything.
 */
#region Packages
using quaviVia.PlayerDvr;
using System;
#endregion
namespace telbeZo.Models.Events
{
    class PlayerD4
    {
        #region Properties

        private PlayerDvrControl player;

        public PlayerDvrControl Player
        {
            get
            {
                return player;
            }
            set
            {
                player = value;
            }
        }

        #endregion

        public void LoadEvent(string eventPath, string serialNumber, string vehicleName, string driverName, DateTime eventDate)
        {
            if (player == null)
            {
                return;
            }

            // The control only receives the event date and the path; the serial number, vehicle
            // name and driver name arguments are not passed on.
            player.eventDate = eventDate;
            player.LoadEvent(eventPath);
        }
    }
}
