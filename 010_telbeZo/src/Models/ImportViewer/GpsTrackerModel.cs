/*
 * Loads one GPS file into the player: Parameter must be an ItemSource, whose FilePath LoadingData
 * passes to LoadGps before reporting success.
 */
using quaviVia;
using quaviVia.PlayerGps;
using quaviVia.Settings;
using telbeZo.Models.Gps.Tracker;

namespace telbeZo.Models.ImportViewer {
  public class GpsTrackerModel : Gps.Tracker.GpsPlayerModel {

    internal ItemSource itemSource {
      get {
        return this.Parameter as ItemSource;
      }
    }

    protected override bool LoadingData(object param = null) {
      LoadGps(itemSource.FilePath);
      return true;
    }


  }
}
