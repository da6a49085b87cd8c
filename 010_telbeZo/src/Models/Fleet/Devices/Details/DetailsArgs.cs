/*
 * Event data carrying three totals for a device: an event count, a distance and a top speed. The
 * parameterless constructor sets all three to zero.
 */
using System;

namespace telbeZo.Models.Fleet.Devices.Details
{
    internal class DetailsArgs : EventArgs
    {
        public int totalEvents { get; private set; }
        public decimal totalDistance { get; private set; }
        public decimal maxSpeed { get; private set; }

        public DetailsArgs()
        {
            this.totalEvents = 0;
            this.totalDistance = 0;
            this.maxSpeed = 0M;
        }

        public DetailsArgs(int totalEvents, decimal totalDistance, decimal maxSpeed)
        {
            this.totalEvents = totalEvents;
            this.totalDistance = totalDistance;
            this.maxSpeed = maxSpeed;
        }
    }
}
