// Stand-in: the VE maps were a web page (VirtualEarth.htm) in an IE WebBrowser, driven through its
// JS_* script functions, which can't be had here. This plain control runs the same script calls on
// its own GDI+ drawing: the centre, the route coordinates (drawn when JS_DrawRoute asks) and the
// pushpins. Addresses were found by the web map: JS_FindLocation finds none here, so
// JS_ReturnResults gives an empty string.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using quaviVia.Player;

namespace quaviVia.Gps
{
    public class VEMapBase : UserControl
    {
        #region Variables
        protected int zoomLevel;
        protected bool isMapLoaded;
        private SortedDictionary<int, PointF> route = new SortedDictionary<int, PointF>();
        private bool routeVisible;
        private List<PointF> pushpins = new List<PointF>();
        private PointF? center;
        private PointF? currentPin;
        #endregion

        public bool ScrollBarsEnabled { get; set; }

        public event MethodInvoker OnMapLoaded;

        public VEMapBase()
        {
            this.DoubleBuffered = true;
            this.ResizeRedraw = true;
        }

        /// <summary>
        /// Loads the map; DocumentLoaded and OnMapLoaded follow.
        /// </summary>
        public void InitMap()
        {
            isMapLoaded = true;
            DocumentLoaded();
            if (OnMapLoaded != null)
            {
                OnMapLoaded();
            }
            Invalidate();
        }

        protected virtual void DocumentLoaded()
        {
        }

        protected void ClearMapLayer()
        {
            pushpins.Clear();
            currentPin = null;
            Invalidate();
        }

        protected void SetCenterAndZoom(double latitude, double longitude)
        {
            InvokeScript("JS_SetCenterAndZoom", new object[] { latitude, longitude, zoomLevel });
        }

        protected object InvokeScript(string scriptName)
        {
            return InvokeScript(scriptName, null);
        }

        /// <summary>
        /// Runs one of the map's script functions with its arguments (latitude and longitude first
        /// where it takes a position).
        /// </summary>
        protected object InvokeScript(string scriptName, object[] args)
        {
            object result = null;
            switch (scriptName)
            {
                case "JS_SetCenterAndZoom":
                    center = Position(args);
                    if (args != null && args.Length > 2)
                    {
                        zoomLevel = Convert.ToInt32(args[2]);
                    }
                    break;
                case "JS_AddTriggerPushpin":
                case "JS_AddTrackerPushpin":
                    pushpins.Add(Position(args));
                    break;
                case "JS_AddCurrentTrackerPushpin":
                    currentPin = Position(args);
                    break;
                case "JS_InitRoute":
                    route.Clear();
                    routeVisible = false;
                    break;
                case "JS_AddRouteCoordinates":
                    route[Convert.ToInt32(args[0])] = new PointF(Convert.ToSingle(args[2]), Convert.ToSingle(args[1]));
                    break;
                case "JS_DrawRoute":
                    routeVisible = true;
                    break;
                case "JS_DeleteRoute":
                    routeVisible = false;
                    break;
                case "JS_FindLocation":
                    break;
                case "JS_ReturnResults":
                    result = string.Empty;
                    break;
            }
            Invalidate();
            return result;
        }

        private static PointF Position(object[] args)
        {
            return new PointF(Convert.ToSingle(args[1]), Convert.ToSingle(args[0]));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            List<PointF> track = routeVisible ? route.Values.ToList() : new List<PointF>();
            PointF? position = currentPin ?? center;
            if (!isMapLoaded)
            {
                e.Graphics.Clear(Color.White);
                return;
            }
            PlayerDrawing.DrawTrack(e.Graphics, ClientRectangle, track, track.Count - 1, pushpins, track.Count == 0 ? position : null, "Zoom " + zoomLevel);
        }
    }
}
