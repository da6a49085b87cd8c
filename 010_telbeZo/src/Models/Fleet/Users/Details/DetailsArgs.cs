/*
 * Event data for a user's totals: an event count, a distance and a maximum speed. The
 * parameterless constructor sets all three to zero; the other sets them once, because the setters
 * are private.
 */
using System;

namespace telbeZo.Models.Fleet.Users.Details
{
    internal class DetailsArgs : EventArgs
    {
        public int totalEvents { get; private set; }
        public decimal totalDistance { get; private set; }
        public decimal maxSpeed { get; private set; }
        public DetailsArgs()
        {
            this.totalEvents = 0;
            this.totalDistance = 0.0M;
            this.maxSpeed = 0.0M;
        }
        public DetailsArgs(int totalEvents, decimal totalDistance, decimal maxSpeed)
        {
            this.totalEvents = totalEvents;
            this.totalDistance = totalDistance;
            this.maxSpeed = maxSpeed;
        }
    }

}
