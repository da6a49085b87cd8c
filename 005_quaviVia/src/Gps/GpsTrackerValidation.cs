using System;
using System.Collections.Generic;

namespace quaviVia.Gps
{
    /// <summary>
    /// A GPS protection area: a centre and a radius in km around a location of the fleet. A fix
    /// far from every area is taken as a bad reading. An area with a zero latitude, longitude or
    /// radius is not set and checks nothing.
    /// </summary>
    public class GpsTrackerValidation
    {
        private const double EarthRadiusKm = 6371.0;

        private double latitude, longitude, radius;

        public GpsTrackerValidation(double latitude, double longitude, double radius)
        {
            this.latitude = latitude;
            this.longitude = longitude;
            this.radius = radius;
        }

        internal bool IsSet
        {
            get { return latitude != 0 && longitude != 0 && radius != 0; }
        }

        internal bool Contains(double lat, double lng)
        {
            return Distance(latitude, longitude, lat, lng) <= radius;
        }

        /// <summary>
        /// True when no area is set, or when the point lies inside at least one of them.
        /// </summary>
        internal static bool IsValid(List<GpsTrackerValidation> validations, double lat, double lng)
        {
            bool anySet = false;
            if (validations != null)
            {
                foreach (GpsTrackerValidation validation in validations)
                {
                    if (!validation.IsSet)
                    {
                        continue;
                    }
                    anySet = true;
                    if (validation.Contains(lat, lng))
                    {
                        return true;
                    }
                }
            }
            return !anySet;
        }

        /// <summary>
        /// Great-circle distance in km (haversine).
        /// </summary>
        internal static double Distance(double lat1, double lng1, double lat2, double lng2)
        {
            double dLat = ToRadians(lat2 - lat1);
            double dLng = ToRadians(lng2 - lng1);
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2) +
                Math.Cos(ToRadians(lat1)) * Math.Cos(ToRadians(lat2)) * Math.Sin(dLng / 2) * Math.Sin(dLng / 2);
            return EarthRadiusKm * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        private static double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }
    }
}
