/*
 * Plays a GPS file for the DrivePad explorer: on load it takes the file path from the GpsParams in
 * Parameter and hands it to the player.
 */
using System;

using quaviVia.Settings;

using telbeZo.Common;
using telbeZo.Models.Events;
using telbeZo.Models.Gps.Tracker;
using telbeZo.Modules.Gps.Tracker;

namespace telbeZo.Models.DrivePad.EventsExplorer
{
	public class GpsTrackerModel : GpsPlayerModel
	{
		internal GpsParams gpsParams
		{
			get
			{
				return Parameter as GpsParams;
			}
		}

		protected override Boolean LoadingData(Object param = null)
		{
			LoadGps(gpsParams.filePath);
			return true;
		}
	}
}
