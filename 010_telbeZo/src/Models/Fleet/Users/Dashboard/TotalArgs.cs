/*
 * Holds the per-category user counts sent with the dashboard's totals event. Every count starts at
 * zero, and each recount overwrites the values in place rather than replacing the object.
 */
using System;

namespace telbeZo.Models.Fleet.Users.Dashboard
{
    internal class TotalArgs : EventArgs
    {
        public int all { get; set; }
        public int drivers { get; set; }
        public int driversWithKeys{ get; set; }
        public int personnel { get; set; }
        public int license { get; set; }
        public int health { get; set; }

        public TotalArgs()
        {
            this.all = 0;
            this.drivers = 0;
            this.driversWithKeys = 0;
            this.personnel = 0;
            this.license = 0;
            this.health = 0;
        }
    }
}
