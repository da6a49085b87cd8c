/*
 * Drives a map page hosted by VEMapBase by calling named script functions through InvokeScript
 * with plain argument arrays. The list LoadData rebuilds a route and a pin for each valid fix,
 * while the single-fix form centres on one fix and adds a current pin. Fields keep the last fix
 * and options so the shorter overloads can reload, and clearMap, set by Clear and reset by every
 * LoadData, blocks route drawing or hiding in between.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using quaviVia;
using quaviVia.Gps;
using telbeZo.Main;

namespace telbeZo.GpsTracker
{
	class VEMapGpsTracker : VEMapBase
	{
		/// <summary>
		/// Defaults until a LoadData call overrides them: map info shown and zoom 11.
		/// </summary>
		public VEMapGpsTracker() : base() 
		{
			gpsLine = new GpsLineExt();
			showMapInfo = true;
			zoomLevel = 11;
			clearMap = false;
		}

		private bool showMapInfo;
		private bool clearMap;
		/// <summary>
		/// Last fix shown, which the shorter LoadData overloads reload.
		/// </summary>
		private GpsLineExt gpsLine;

		protected override void DocumentLoaded()
		{
		}

		public void LoadData(List<GpsLineExt> TrackerDataSource, bool drawRoute, bool showMapInfo, int zoomLevel)
		{
			this.showMapInfo = showMapInfo;
			this.zoomLevel = zoomLevel;
			clearMap = false; 
			// The layer and the script route are reset first, so points from an earlier load do
			// not join this route.
			base.ClearMapLayer();
			InitRoute();

			for (int i = 0; i < TrackerDataSource.Count; i++)
			{
				GpsLineExt _gpsLine = TrackerDataSource[i];

				if (_gpsLine.gpsLine.validGps)
				{
					// If the first entry is invalid, this code does not move the view.
					if (i == 0)
						SetCenterAndZoom(_gpsLine.gpsLine.latitude, _gpsLine.gpsLine.longitude, this.zoomLevel);

					// The list index is sent as is, so invalid entries leave gaps: with entry 1
					// invalid, indices 0 and 2 are sent.
					AddRouteCoordinates(i, _gpsLine.gpsLine.latitude, _gpsLine.gpsLine.longitude);
					AddPushpin(_gpsLine.gpsLine.latitude, _gpsLine.gpsLine.longitude, _gpsLine.gpsLine.speed, _gpsLine.idleMinutes, _gpsLine.gpsLine.gpsDate, false);
				}
			}

			if (TrackerDataSource.Count != 0)
			{
				// The first entry becomes the current fix and gets a second, current-pin image
				// over its ordinary pin.
				gpsLine = TrackerDataSource[0];

				if (gpsLine.gpsLine.validGps)
					AddPushpin(gpsLine.gpsLine.latitude, gpsLine.gpsLine.longitude, gpsLine.gpsLine.speed, gpsLine.idleMinutes, gpsLine.gpsLine.gpsDate, true);
			}

			DrawOrHideRoute(drawRoute);
		}

		public void LoadData(GpsLineExt gpsLine, bool showMapInfo, int zoomLevel)
		{
			this.gpsLine = gpsLine;
			this.showMapInfo = showMapInfo;
			this.zoomLevel = zoomLevel;
			clearMap = false;

			// This overload does not clear the layer, so the pin joins whatever is already shown.
			if (this.gpsLine.gpsLine.validGps)
			{
				SetCenterAndZoom(gpsLine.gpsLine.latitude, gpsLine.gpsLine.longitude, this.zoomLevel);
				AddPushpin(gpsLine.gpsLine.latitude, gpsLine.gpsLine.longitude, gpsLine.gpsLine.speed, gpsLine.idleMinutes, gpsLine.gpsLine.gpsDate, true);
			}
		}

		public void LoadData(GpsLineExt gpsLine)
		{
			LoadData(gpsLine, showMapInfo, zoomLevel);
		}

		public void LoadData(bool showMapInfo, int zoomLevel)
		{
			LoadData(gpsLine, showMapInfo, zoomLevel);
		}

		public void Clear()
		{
			base.ClearMapLayer();
			gpsLine = new GpsLineExt();
			clearMap = true;
		}

		public void DrawOrHideRoute(bool drawRoute)
		{
			if (clearMap)
				return;

			if (drawRoute)
				DrawRoute();
			else
				HideRoute();
		}

		private void InitRoute()
		{
			object[] val = new object[0];
			base.InvokeScript("JS_InitRoute", val);
		}

		private void AddRouteCoordinates(int index, double latitude, double longitude)
		{
			object[] val = new object[] { index, latitude, longitude };
			base.InvokeScript("JS_AddRouteCoordinates", val);
		}

		private void DrawRoute()
		{
			object[] val = new object[0];
			base.InvokeScript("JS_DrawRoute", val);
		}

		private void HideRoute()
		{
			object[] val = new object[0];
			base.InvokeScript("JS_DeleteRoute", val);
		}

		private void SetCenterAndZoom(double latitude, double longitude, int zoomLevel)
		{
			object[] val = new object[] { latitude, longitude, zoomLevel };
			base.InvokeScript("JS_SetCenterAndZoom", val);
		}

		private void AddPushpin(double latitude, double longitude, double speed, int idleMinutes, DateTime myDate, bool isCurrentPin)
		{
			// Time follows the current culture, while speed uses invariant N2, so 12.345 becomes
			// "12.35 (KM/H)".
			string date = myDate.ToShortTimeString();

			string speedValue = speed.ToString("N2", CultureInfo.InvariantCulture);
			if (MainSettings.UseMilesPerHour)
				speedValue = speedValue + " (MPH)";
			else
				speedValue = speedValue + " (KM/H)";

			int pinFlag = 1;

			string separator = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
			
			if (isCurrentPin)
			{
				string imageURL = "images/pin_current.bmp";
				string js = "JS_AddCurrentTrackerPushpin";

				int showInfoMap = 0;
				if (showMapInfo)
					showInfoMap = 1;

				// Argument order must match the script function, and only this call carries the
				// map-info flag as 1 or 0.
				object[] val1 = new object[] { latitude, longitude, speedValue, date, idleMinutes, imageURL, showInfoMap, separator, pinFlag };
				base.InvokeScript(js, val1); 
			}
			else
			{
				string imageURL = "images/pin_start.bmp";
				string js = "JS_AddTrackerPushpin";

				object[] val2 = new object[] { latitude, longitude, speedValue, date, idleMinutes, imageURL, separator, pinFlag };
				base.InvokeScript(js, val2); 			 
			}
		}
	}
}
