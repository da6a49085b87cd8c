/*
 * Shows route report points on a web map by calling JavaScript functions through the base class's
 * InvokeScript. The list overload of LoadData redraws a whole route and marks its first point as
 * current. The single-point overloads only move the current marker and the map centre, reusing the
 * stored display settings when none are given. Assigning RouteController hooks GetAddress into the
 * controller, so the report's address lookups run through this map's script. Clear sets a flag
 * that stops DrawOrHideRoute until a LoadData call resets it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using System.Globalization;
using telbeZo.Main;
using quaviVia.Events;
using quaviVia.Settings;
using quaviVia.Gps;

namespace telbeZo.Reports.ReportRoute {
    class VEMapRouteReport : VEMapBase {
        #region Fields
        private ReportRouteController routeController;
        private GpsLineExt gpsLine;
        private bool showMapInfo;
        private bool clearMap;
        #endregion

        #region Properties

        /// <summary>
        /// Each assignment adds a subscription and removes none made before.
        /// </summary>
        public ReportRouteController RouteController {
            set {
                routeController = value;
                routeController.OnGetAddress += GetAddress;
            }
        }
        #endregion

        #region Constructors
        /// <summary>
        /// Defaults: map info shown, zoom 13 (zoomLevel is a base-class field) and no clear
        /// pending.
        /// </summary>
        public VEMapRouteReport() {
            gpsLine = new GpsLineExt();
            showMapInfo = true;
            zoomLevel = 13;
            clearMap = false;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Clears the layer and rebuilds the route. Each valid point adds a route coordinate tagged
        /// with its index in the full list, so skipped invalid points leave gaps in the indices,
        /// and each also adds a plain pushpin.
        /// </summary>
        public void LoadData(List<GpsLineExt> GpsLines, bool drawRoute, bool showMapInfo, int zoomLevel) {
            this.showMapInfo = showMapInfo;
            this.zoomLevel = zoomLevel;
            clearMap = false;

            ClearMapLayer();
            InitRoute();

            for (int i = 0; i < GpsLines.Count; i++) {
                GpsLineExt gpsLine = GpsLines[i];
                if (gpsLine.gpsLine.validGps) {
                    AddRouteCoordinates(i, gpsLine.gpsLine.latitude, gpsLine.gpsLine.longitude);
                    AddPushpin(gpsLine.gpsLine.latitude, gpsLine.gpsLine.longitude, gpsLine.gpsLine.speed, gpsLine.gpsLine.gpsDate, false);
                }
            }

            // If the first point is valid, it becomes current: the map centres on it and a current
            // pushpin is placed over its plain one.
            if (GpsLines.Count != 0) {
                gpsLine = GpsLines[0];
                if (gpsLine.gpsLine.validGps) {
                    SetCenterAndZoom(gpsLine.gpsLine.latitude, gpsLine.gpsLine.longitude, this.zoomLevel);
                    AddPushpin(gpsLine.gpsLine.latitude, gpsLine.gpsLine.longitude,
                        gpsLine.gpsLine.speed, gpsLine.gpsLine.gpsDate, true);
                }
            }
            // clearMap was reset above, so this call really draws or hides the route.
            DrawOrHideRoute(drawRoute);
        }

        /// <summary>
        /// Stores the point as current and, if it is valid, centres on it and adds a current
        /// pushpin, without clearing the layer or the route.
        /// </summary>
        public void LoadData(GpsLineExt gpsLine, bool showMapInfo, int zoomLevel) {
            this.gpsLine = gpsLine;
            this.showMapInfo = showMapInfo;
            this.zoomLevel = zoomLevel;
            clearMap = false;
            if (this.gpsLine.gpsLine.validGps) {
                SetCenterAndZoom(gpsLine.gpsLine.latitude, gpsLine.gpsLine.longitude, this.zoomLevel);
                AddPushpin(gpsLine.gpsLine.latitude, gpsLine.gpsLine.longitude,
                    gpsLine.gpsLine.speed, gpsLine.gpsLine.gpsDate, true);
            }
        }

        /// <summary>
        /// Reuses the last display settings.
        /// </summary>
        public void LoadData(GpsLineExt gpsLine) {
            LoadData(gpsLine, showMapInfo, zoomLevel);
        }

        /// <summary>
        /// Shows the stored current point again with new display settings.
        /// </summary>
        public void LoadData(bool showMapInfo, int zoomLevel) {
            LoadData(gpsLine, showMapInfo, zoomLevel);        
        }

        /// <summary>
        /// Afterwards gpsLine is a default instance, and DrawOrHideRoute does nothing until the
        /// next LoadData call.
        /// </summary>
        public void Clear() {
            ClearMapLayer();
            gpsLine = new GpsLineExt();
            clearMap = true;
        }

        /// <summary>
        /// Asks the map script for an address and polls for the answer; returns an empty string
        /// when the map is not loaded. Each of up to two attempts starts a search and then polls
        /// JS_ReturnResults every 0.5 s. An attempt stops on a non-empty result or after three more
        /// empty polls, so it waits up to 2 s, and a lookup that finds nothing takes about 4 s.
        /// </summary>
        private string GetAddress(double latitude, double longitude) {
            if (!isMapLoaded) {
                return "";
            }

            string returnValue = "";
            for (int i = 1; i <= 2; i++) {
                InvokeScript("JS_FindLocation", new object[] { latitude, longitude }); 
                WaitDialog.Wait(0.500);
                returnValue = ((string)InvokeScript("JS_ReturnResults", null)).ToString();
                int j = 0;
                while (returnValue == "") {
                    WaitDialog.Wait(0.500);
                    returnValue = ((string)InvokeScript("JS_ReturnResults", null)).ToString();
                    if (returnValue == "") {
                        j++;
                    }
                    if (j > 2) {
                        break;
                    }
                }
                if (returnValue != "") {
                    break;
                }
            }
            return returnValue;
        }

        public void DrawOrHideRoute(bool drawRoute) {
            if (clearMap) {
                return ;
            }

            if (drawRoute) {
                DrawRoute();
            } else {
                HideRoute();
            }            
        }

        private void InitRoute() {
            InvokeScript("JS_InitRoute", new object[0]);
        }

        private void AddRouteCoordinates(int index, double latitude, double longitude) {
            InvokeScript("JS_AddRouteCoordinates", new object[] { index, latitude, longitude });
        }

        private void DrawRoute() {
            InvokeScript("JS_DrawRoute", new object[0]);
        }

        private void HideRoute() {
            InvokeScript("JS_DeleteRoute", new object[0]);
        }

        private void SetCenterAndZoom(double latitude, double longitude, int zoomLevel) {
            InvokeScript("JS_SetCenterAndZoom", new object[] { latitude, longitude, zoomLevel });
        }

        /// <summary>
        /// Speed gets two decimals in invariant culture plus its unit, e.g. 45.678 km/h gives
        /// "45.68 (KM/H)", while the time and the decimal separator follow the current culture. The
        /// current pin uses its own image and script function and passes showMapInfo as 0 or 1
        /// before the separator; other pins use the start image.
        /// </summary>
        private void AddPushpin(double latitude, double longitude, double speed, DateTime myDate, Boolean isCurrentPin) {
            string pinSrc;
            string pinFunc;
            object[] paramsInfo;
            string time = myDate.ToShortTimeString();
            string speedValue = speed.ToString("N2", CultureInfo.InvariantCulture);
            if (MainSettings.UseMilesPerHour) {
                speedValue = speedValue + " (MPH)";
            } else {
                speedValue = speedValue + " (KM/H)";
            }
            int letterToUpper = 1;
            string decimalSeparator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            if (isCurrentPin) {
                pinSrc = "images/pin_current.bmp";
                pinFunc = "JS_AddCurrentTrackerPushpin";
                int showMapInfoAsInt = 0;
                if (showMapInfo) {
                    showMapInfoAsInt = 1;
                }
                paramsInfo = new object[] { latitude, longitude, speedValue, time, "-1", pinSrc, showMapInfoAsInt, decimalSeparator, letterToUpper };
            } else {
                pinSrc = "images/pin_start.bmp";
                pinFunc = "JS_AddTrackerPushpin";
                paramsInfo = new object[] { latitude, longitude, speedValue, time, "-1", pinSrc, decimalSeparator, letterToUpper };
            }
            InvokeScript(pinFunc, paramsInfo);
        }
        #endregion
    }
}
