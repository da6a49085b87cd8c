/*
 * Holds the values passed into the vehicle details module: the chosen vehicle's id and name plus
 * the dashboard's vehicles table. Also holds event arguments carrying an event count, a distance
 * total and a maximum speed.
 */
using System;
using System.Data;

namespace telbeZo.Models.Fleet.Vehicles.Details
{
    class LoadParams
    {
        public int vehicleID { get; set; }
        public string vehicleName { get; set; }
        /// <summary>
        /// Set once in the constructor to the caller's table, so the rows seen here are the
        /// dashboard's own rows.
        /// </summary>
        public DataTable VehiclesSource { get; private set; }

        public LoadParams(
            int vehicleID,
            string vehicleName,
            DataTable VehiclesSource)
        {
            this.vehicleID = vehicleID;
            this.vehicleName = vehicleName;
            this.VehiclesSource = VehiclesSource;
        }
    }

    class DetailsArgs : EventArgs
    {
        public int totalEvents { get; private set; }
        public decimal totalDistance { get; private set; }
        public decimal maxSpeed { get; private set; }

        /// <summary>
        /// All three totals start at zero when no values are given.
        /// </summary>
        public DetailsArgs()
        {
            totalEvents = 0;
            totalDistance = 0;
            maxSpeed = 0;
        }

        public DetailsArgs(
            int totalEvents,
            decimal totalDistance,
            decimal maxSpeed)
        {
            this.totalEvents = totalEvents;
            this.totalDistance = totalDistance;
            this.maxSpeed = maxSpeed;
        }
    }
}
