/*
 * Declares the player controls (play, pause, stop, seek by second and clean-up). It also declares
 * the delegate signatures the player uses for its events, and for launching export, email and
 * ZoomX2 views from outside.
 */
using System;
using System.Collections.Generic;

using quaviVia.Biometrics;

namespace quaviVia.Player
{
    interface IPlayerBase
    {
        void Play();
        void Pause();
        void Stop();
        void Seek(int second);
        void CleanUp();
    }

    internal delegate void OnStartPlayHandler();
    /// <summary>
    /// A separate OnPlayHandler in quaviVia.PlayerGps takes a sender and a source instead, so the
    /// namespace decides which one applies.
    /// </summary>
    internal delegate void OnPlayHandler(int currentSecond, int totalSeconds, quaviVia.Gps.GpsLine gpsLine);
    internal delegate void OnPausedHandler();
    internal delegate void OnSeekHandler(int second);

    internal delegate System.Drawing.Image OnRequestCameraImageHandler(Int32 nrCamera, int width, int height);
    
    internal delegate void OnPlayCamerasHandler(object camera1, object camera0, string cameraText);
    internal delegate void OnPlayCameraHandler(object camera, Int32 nrCamera, string cameraText);

    public delegate void OnLaunchExportFromOutsideHandler(String eventPath, Boolean allowExport, 
        System.Collections.Generic.List<quaviVia.Player.Notes.PlayerNote> PlayerNotes);
    public delegate void OnLaunchEmailFromOutsideHandler(String eventPath, String brivedorID);
    public delegate void OnLaunchZoomX2FromOutsideHandler(quaviVia.Player.ZoomX2.ZoomBridge zoomBridge);
}
