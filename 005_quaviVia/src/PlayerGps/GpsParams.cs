/*
 * Declares the GPS player's internal input and source kinds and its public running modes. It also
 * declares the delegates for filtering data, for requesting and loading GPS source lists, for
 * launching an X1 event and for fetching its thumbnail.
 */
using System;
using System.Collections.Generic;

using quaviVia.Events;

namespace quaviVia.PlayerGps
{
    internal enum GpsInputType 
    {
        Device,
        Vehicle,
        Driver
    }

    /// <summary>
    /// IgnitionStart, IgnitionOn and IgnitionOff share names with the quaviVia.Gps.IgnitionType
    /// members, but here they are numbered 4 to 6 rather than 1 to 3.
    /// </summary>
    internal enum GpsSourceType
    {
        Gps,
        Event,
        DriverKey,
        FaceRecognized,
        IgnitionStart,
        IgnitionOn,
        IgnitionOff
    }

    public enum GpsRunningMode
    {
        Tracker,
        TrackerSelectedPoints,
        Route
    }

    public delegate void OnFilterDataHandler(DateTime? day, double? maxSpeed, double? maxSpeedGpsInterval);
    internal delegate List<PlayerGpsSource> OnRequestGpsSourceListHandler(DateTime? startDate, DateTime? endDate);
    internal delegate void OnLoadGpsControlsHandler(List<PlayerGpsSource> GpsSourceList, double? maxSpeed, double? maxSpeedGpsInterval);

    public delegate void OnLaunchX1Handler(EventX1Source EventX1);
    public delegate void CanLaunchX1Handler(Boolean canLaunch);

    internal delegate void OnPlayHandler(object sender, PlayerGpsSource source);
    public delegate System.Drawing.Image OnGetThumbnailImageHandler(EventX1Source EventX1);
}
