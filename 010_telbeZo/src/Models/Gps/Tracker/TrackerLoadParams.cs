/*
 * Holds the fleet, period, permission type and an optional event to preselect for one tracker
 * load; each value is set by a constructor and read-only afterwards. The shorter constructor
 * leaves the selected-event fields null, which makes the load skip event selection, while the
 * longer one sets all three.
 */
using System;
using quaviVia.Settings;

namespace telbeZo.Models.Gps.Tracker {

  class TrackerLoadParams {

    public int fleetID {
      get;
      private set;
    }

    public FleetType fleetType {
      get;
      private set;
    }

    public string fleetName {
      get;
      private set;
    }

    public DateTime startDate {
      get;
      private set;
    }

    /// <summary>
    /// Computed on every read from startDate by UtilsDateTime.ToDateMinute with the Begin part;
    /// endDateTime does the same with End. These values, not the raw dates, are what the tracker
    /// load sends to the database.
    /// </summary>
    public DateTime startDateTime {
      get {
        return UtilsDateTime.ToDateMinute(startDate, UtilsDateTime.DateTimePart.Begin);
      }
    }

    public DateTime endDate {
      get;
      private set;
    }

    public DateTime endDateTime {
      get {
        return UtilsDateTime.ToDateMinute(endDate, UtilsDateTime.DateTimePart.End);
      }
    }

    public UserPermisionType userPermissionType {
      get;
      private set;
    }

    public int? selectedEventID {
      get;
      private set;
    }

    public DateTime? selectedEventDate {
      get;
      private set;
    }

    public string selectedEventBrivedorID {
      get;
      private set;
    }

    public TrackerLoadParams(int fleetID, FleetType fleetType, string fleetName, DateTime startDate, DateTime endDate, UserPermisionType userPermissionType) {
      this.fleetID = fleetID;
      this.fleetType = fleetType;
      this.fleetName = fleetName;
      this.startDate = startDate;
      this.endDate = endDate;
      this.userPermissionType = userPermissionType;
    }

    public TrackerLoadParams(int fleetID, FleetType fleetType, string fleetName, DateTime startDate, DateTime endDate, UserPermisionType userPermissionType, int selectedEventID, DateTime selectedEventDate, string selectedEventBrivedorID)
      : this(fleetID, fleetType, fleetName, startDate, endDate, userPermissionType) {
        this.selectedEventID = selectedEventID;
        this.selectedEventDate = selectedEventDate;
        this.selectedEventBrivedorID = selectedEventBrivedorID;
    }

  }

}
