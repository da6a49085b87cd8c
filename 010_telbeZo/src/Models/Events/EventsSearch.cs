/*
 * Keeps a one-row search table in step with a SearchEventParams object and turns that row into
 * positional parameter lists for event queries. Each params change, or a whole-object assignment
 * through searchParams, rebuilds the row. The start and end dates survive the rebuild, and the
 * interval, fleet, total and type columns are then set from the params. CreateDbList reads the row
 * in a fixed order, resolves the date range through GetSearchEventDate and maps zero ids and empty
 * text to DBNull. The static overloads build layouts from an event id or an event list without
 * using the row, and CreateDbListTotals builds a shorter list for totals.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraEditors.Repository;
using quaviVia.Settings;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Data;

namespace telbeZo.Models.Events
{
    class EventsSearch
    {
        /// <summary>
        /// The caller supplies this table, and this class clears and refills it, so after each
        /// rebuild it holds exactly one row that every read goes through.
        /// </summary>
        private DataTable SearchSource;
        /// <summary>
        /// Indexes row 0 directly, so it throws on an empty table; the constructor's first
        /// BuildDefaultSearchLine call puts a row in place before any read.
        /// </summary>
        private DataRow SearchLine { get { return SearchSource.Rows[0]; } }

        public EventsSearch(DataTable SearchSource)
        {
            this.SearchSource = SearchSource;
            this._searchParams = new SearchEventParams();
            // Any property change on the params rebuilds the row, except while
            // buildDefaultSearchLine is false inside the searchParams setter.
            this._searchParams.PropertyChanged += (s, e) =>
            {
                BuildDefaultSearchLine();
            };
            // Lets the params object ask for the date range computed from the current row, using
            // the same logic that CreateDbList uses.
            this._searchParams.OnGetSearchInterval +=new SearchEventParams.OnGetSearchIntervalHandler(GetSearchEventDate);

            // Builds the row up front, because until this runs SearchLine has nothing to index.
            BuildDefaultSearchLine();
        }

        #region Search Line

        private SearchEventParams _searchParams;

        /// <summary>
        /// Copies each field into the existing params object instead of replacing it, so the
        /// PropertyChanged and OnGetSearchInterval handlers wired in the constructor stay attached.
        /// </summary>
        public SearchEventParams searchParams
        {
            get { return _searchParams; }
            set
            {
                // Suppresses rebuilds while seven fields are copied; otherwise each change that
                // raises PropertyChanged would clear and rebuild the row from a half-updated
                // params object.
                buildDefaultSearchLine = false;
                _searchParams.searchEventType = value.searchEventType;
                _searchParams.searchEventTotal = value.searchEventTotal;
                _searchParams.searchEventInterval = value.searchEventInterval;
                _searchParams.fleetID = value.fleetID;
                _searchParams.fleetType = value.fleetType;
                _searchParams.fleetName = value.fleetName;
                _searchParams.isCustomSearch = value.isCustomSearch;
                buildDefaultSearchLine = true;

                // Runs one rebuild after the copy, when all fields agree; the flag has to be
                // restored first or this call would return at once.
                BuildDefaultSearchLine();
            }
        }


        #endregion


        #region Search Logic

        /// <summary>
        /// Based on the Selected filter/group, build default search line.
        /// </summary>
        private bool buildDefaultSearchLine = true;

        /// <summary>
        /// Replaces the row with a fresh one and applies the params: one interval flag, the fleet
        /// id column, the total filter, fixed date-search and review options, and the D4 flag. The
        /// start and end dates are the only values carried over from the old row.
        /// </summary>
        private void BuildDefaultSearchLine()
        {
            if (!buildDefaultSearchLine)
                return;

            // DBNull is kept when the table has no row yet.
            object keepStartDate = DBNull.Value;
            object keepEndDate = DBNull.Value;

            // Clear Search Line
            if (SearchSource.Rows.Count != 0)
            {
                // Define the start and end date from the quick search
                keepStartDate = SearchLine["start_date"];
                keepEndDate = SearchLine["end_date"];
            }

            // Create new Custom Search Line and override default values
            SearchSource.Clear();
            // NewRow starts from the table's column defaults, so any column not assigned below,
            // such as the interval flags the switch does not pick, keeps that default.
            SearchSource.Rows.Add(SearchSource.NewRow());

            SearchLine["start_date"] = keepStartDate;
            SearchLine["end_date"] = keepEndDate;

            // Override Event Total and Date Interval
            SearchEventInterval searchIntervalType = this._searchParams.searchEventInterval;
            SearchEventType searchType = this._searchParams.searchEventType;

            // Sets one interval flag, and GetSearchEventDate checks these flags in a fixed order;
            // Custom sets interval_days, so the carried-over start_date and end_date become the
            // range.
            switch (searchIntervalType)
            {
                case SearchEventInterval.All: SearchLine["all_days"] = true; break;
                case SearchEventInterval.Today: SearchLine["today"] = true; break;
                case SearchEventInterval.LastThreeDays: SearchLine["last_three_days"] = true; break;
                case SearchEventInterval.LastWeek: SearchLine["last_seven_days"] = true; break;
                case SearchEventInterval.LastMonth: SearchLine["last_month"] = true; break;
                case SearchEventInterval.Custom: SearchLine["interval_days"] = true; break;
            }

            // The id lands only in the column that matches fleetType; with no fleetID, all three
            // id columns keep their defaults.
            if (this._searchParams.fleetID.HasValue)
            {
                switch (this._searchParams.fleetType)
                {
                    case FleetType.Devices: SearchLine["device_id"] = this._searchParams.fleetID; break;
                    case FleetType.Vehicles: SearchLine["vehicle_id"] = this._searchParams.fleetID; break;
                    case FleetType.Drivers: SearchLine["driver_id"] = this._searchParams.fleetID; break;
                }
            }

            SearchEventTotal searchTotalType = this._searchParams.searchEventTotal;
            // Explicit resets come first, and the switch then raises at most one filter: Incidents
            // writes 5 and Reviewed writes 4 to event_status, HighScores and New set their bool
            // column, and any other total leaves event_status DBNull.
            SearchLine["event_status"] = DBNull.Value;
            SearchLine["event_high_scores"] = false;
            SearchLine["new_events"] = false;
            switch (searchTotalType)
            {
                case SearchEventTotal.Incidents: SearchLine["event_status"] = 5; break;
                case SearchEventTotal.Reviewed: SearchLine["event_status"] = 4; break;
                case SearchEventTotal.HighScores: SearchLine["event_high_scores"] = true; break;
                case SearchEventTotal.New: SearchLine["new_events"] = true; break;
            }


            // Override TIME INTERVAL
            SearchLine["all_times"] = true;

            // Override DATE SEARCH TYPE
            SearchLine["search_by_record_date"] = true;
            SearchLine["search_by_download_date"] = false;
            // CreateDbList sends this location unless it is 0, in which case it goes out as
            // DBNull.
            SearchLine["location_id_download"] = MainSettings.LocationID;

            // Override Custom Search Type
            if (searchType == SearchEventType.D4Event)
                SearchLine["event_video_d4"] = true;

            else if(searchType == SearchEventType.D4Video)
                    SearchLine["event_video_d4"] = false;

            // These filters are always off in the default row, and the X1 block of CreateDbList
            // sends them as read.
            SearchLine["sleep_events"] = false;
            SearchLine["locked_events"] = false;
            SearchLine["unassigned_keys_events"] = false;
            SearchLine["extended_video_events"] = false;

            // This is the last column CreateDbList reads, and it is sent as the final slot.
            SearchLine["all_reviews_search"] = true;
        }


        #region Get Date Parameters

        /// <summary>
        /// Derives the date range from the first interval flag that is true, checked in the order
        /// all, today, three days, week, month, custom. DateTime.MinValue in an output means no
        /// bound, which CreateDbList and CreateDbListTotals send as DBNull; if no flag is set, both
        /// outputs stay MinValue.
        /// </summary>
        private void GetSearchEventDate(out DateTime dateFrom, out DateTime dateTo)
        {


            dateFrom = DateTime.MinValue;
            dateTo = DateTime.MinValue;

            // Add: All days
            bool flag_all_days = SearchLine.GetValue<bool>("all_days").Value;
            if (flag_all_days)
            {
                dateFrom = DateTime.MinValue;
                dateTo = DateTime.MinValue;
                return;
            }
            else
            {
                // Add: Today
                bool flag_today = SearchLine.GetValue<bool>("today").Value;
                if (flag_today)
                {
                    dateFrom = DateTime.Now.ToDateMinute(UtilsDateTime.DateTimePart.Begin);
                    dateTo = DateTime.Now.ToDateMinute(UtilsDateTime.DateTimePart.End);
                    return;
                }
                else
                {
                    // Add: Last 3 days
                    bool flag_last_three_days = SearchLine.GetValue<bool>("last_three_days").Value;
                    if (flag_last_three_days)
                    {
                        // AddDays(-2) spans three calendar days including today: run on the 10th,
                        // the range goes from the 8th (Begin) to the 10th (End).
                        dateFrom = DateTime.Now.AddDays(-2).ToDateMinute(UtilsDateTime.DateTimePart.Begin);
                        dateTo = DateTime.Now.ToDateMinute(UtilsDateTime.DateTimePart.End);
                        return;
                    }
                    else
                    {
                        // Add: Last 7 days
                        bool flag_last_week = SearchLine.GetValue<bool>("last_seven_days").Value;
                        if (flag_last_week)
                        {
                            // AddDays(-6) likewise gives seven calendar days, the 4th through the
                            // 10th when run on the 10th.
                            dateFrom = DateTime.Now.AddDays(-6).ToDateMinute(UtilsDateTime.DateTimePart.Begin);
                            dateTo = DateTime.Now.ToDateMinute(UtilsDateTime.DateTimePart.End);
                            return;
                        }
                        else
                        {
                            // Add: Last month
                            bool flag_last_month = SearchLine.GetValue<bool>("last_month").Value;
                            if (flag_last_month)
                            {
                                // Goes one calendar month back from today's date, so 10 March
                                // gives 10 February (Begin) through 10 March (End).
                                dateFrom = DateTime.Now.AddMonths(-1).ToDateMinute(UtilsDateTime.DateTimePart.Begin);
                                dateTo = DateTime.Now.ToDateMinute(UtilsDateTime.DateTimePart.End);
                                return;
                            }
                            else
                            {
                                // Add: Interval
                                bool flag_interval = SearchLine.GetValue<bool>("interval_days").Value;
                                if (flag_interval)
                                {
                                    // Uses the dates carried over by BuildDefaultSearchLine,
                                    // taking the Begin part of the start day and the End part of
                                    // the end day.
                                    dateFrom = SearchLine.GetValue<DateTime>("start_date").Value.ToDateMinute(UtilsDateTime.DateTimePart.Begin);
                                    dateTo = SearchLine.GetValue<DateTime>("end_date").Value.ToDateMinute(UtilsDateTime.DateTimePart.End);
                                    return;
                                }
                            }
                        }
                    }
                }

            }


        }

        /// <summary>
        /// Produces a time window only when interval_times is true. Both start_time and end_time
        /// are then moved onto today's date, keeping their hour, minute and second; otherwise both
        /// outputs stay MinValue and go out as DBNull.
        /// </summary>
        private void GetSearchEventTime(out DateTime timeFrom, out DateTime timeTo)
        {
            timeFrom = DateTime.MinValue;
            timeTo = DateTime.MinValue;

            // Add: Interval
            bool flag_interval = SearchLine.GetValue<bool>("interval_times").Value;
            if (flag_interval)
            {
                DateTime start_time = SearchLine.GetValue<DateTime>("start_time").Value;
                DateTime end_time = SearchLine.GetValue<DateTime>("end_time").Value;

                // For example, a start_time of 08:30:00 becomes today at 08:30:00, since only the
                // hour, minute and second of the stored value are passed on.
                timeFrom = DateTime.Now.ToDateMinute(start_time.Hour, start_time.Minute, start_time.Second);
                timeTo = DateTime.Now.ToDateMinute(end_time.Hour, end_time.Minute, end_time.Second);
                return;
            }
        }

        #endregion

        #region Database Parameters

        /// <summary>
        /// Builds the positional parameter list from the row, where order is the contract: slots
        /// are never skipped, only filled with DBNull. The layout is user, event id, global,
        /// device, vehicle, driver, location, download location, department, brivedor_id, score
        /// type, high scores, status, new, date from/to, time from/to and locked. Then come a type
        /// block (ten slots for X1, one for D4, two for Gps, none otherwise), vehicles-only, X1
        /// event types, reviews and all reviews. X1 yields 33 entries, D4 23, Gps 24.
        /// </summary>
        public List<object> CreateDbList(bool showOnlyEventsWithVehicles, string xmlSelectedEventsTypes, string xmlSelectedReviews)
        {
            SearchEventType searchEventType = _searchParams.searchEventType;

            List<object> dbList = new List<object>();

            #region READ LINE

            // This is slot 1; the next two slots are always DBNull here, and the id, location,
            // department, brivedor and score slots after them treat 0 or empty text as no filter.
            dbList.Add(MainSettings.UserID);

            // No single event: the event ID slot the single-event search fills stays empty.
            dbList.Add(DBNull.Value);

            // Global search
            dbList.Add(DBNull.Value);

            // Search the selected device
            dbList.Add((SearchLine.GetValue<int>("device_id").Value) != 0 ?
                SearchLine.GetValue<int>("device_id").Value : (object)DBNull.Value);

            // Search the selected vehicle
            dbList.Add((SearchLine.GetValue<int>("vehicle_id").Value) != 0 ?
                SearchLine.GetValue<int>("vehicle_id").Value : (object)DBNull.Value);

            // Search the selected driver
            dbList.Add((SearchLine.GetValue<int>("driver_id").Value) != 0 ?
                SearchLine.GetValue<int>("driver_id").Value : (object)DBNull.Value);

            // Search the selected event location
            dbList.Add((SearchLine.GetValue<int>("location_id").Value) != 0 ?
                SearchLine.GetValue<int>("location_id").Value : (object)DBNull.Value);

            // Search the selected download event location
            dbList.Add((SearchLine.GetValue<int>("location_id_download").Value) != 0 ?
                SearchLine.GetValue<int>("location_id_download").Value : (object)DBNull.Value);

            // Search the selected event department
            dbList.Add((SearchLine.GetValue<int>("department_id").Value) != 0 ?
                SearchLine.GetValue<int>("department_id").Value : (object)DBNull.Value);

            // Search Brivedor ID
            dbList.Add(SearchLine.GetText("brivedor_id") != string.Empty ?
                SearchLine.GetText("brivedor_id") : (object)DBNull.Value);

            // Search Score Type
            dbList.Add((SearchLine.GetValue<int>("event_score_id").Value) != 0 ?
                SearchLine.GetValue<int>("event_score_id").Value : (object)DBNull.Value);

            // In slots 12 to 14, high scores and new are sent as bools, and a zero event_status
            // becomes DBNull.
            dbList.Add(SearchLine.GetValue<bool>("event_high_scores").Value);

            dbList.Add((SearchLine.GetValue<int>("event_status").Value) != 0 ?
                SearchLine.GetValue<int>("event_status").Value : (object)DBNull.Value);

            dbList.Add(SearchLine.GetValue<bool>("new_events").Value);


            // Slots 15 and 16: a MinValue bound from GetSearchEventDate goes out as DBNull, so All
            // sends both as DBNull.
            DateTime fromDate, toDate;
            GetSearchEventDate(out fromDate, out toDate);
            if (fromDate != DateTime.MinValue)
                dbList.Add(fromDate);
            else
                dbList.Add(DBNull.Value);

            if (toDate != DateTime.MinValue)
                dbList.Add(toDate);
            else
                dbList.Add(DBNull.Value);

            // Slots 17 and 18 are filled the same way from the optional time window.
            DateTime fromTime, toTime;
            GetSearchEventTime(out fromTime, out toTime);
            if (fromTime != DateTime.MinValue)
                dbList.Add(fromTime);
            else
                dbList.Add(DBNull.Value);

            if (toTime != DateTime.MinValue)
                dbList.Add(toTime);
            else
                dbList.Add(DBNull.Value);

            // Slot 19 is the last slot common to every search type.
            dbList.Add(SearchLine.GetValue<bool>("locked_events").Value);

            // SEARCH BY EVENT TYPE
            if (searchEventType == SearchEventType.X1)
            {
                // The X1 block holds three bools, two g-force values, two speed values, two unit
                // settings and the date method, ten slots in all.
                dbList.Add(SearchLine.GetValue<bool>("sleep_events").Value);
                dbList.Add(SearchLine.GetValue<bool>("unassigned_keys_events").Value);
                dbList.Add(SearchLine.GetValue<bool>("extended_video_events").Value);

                // G - FORCE
                if (!SearchLine.IsNullOrDbNull("g_force_higher_value"))
                {
                    // Start value of included search
                    dbList.Add(SearchLine.GetValue<decimal>("g_force_higher_value").Value);
                    // End value of specific values
                    dbList.Add(DBNull.Value);
                }
                else if (!SearchLine.IsNullOrDbNull("g_force_between_start") && !SearchLine.IsNullOrDbNull("g_force_between_end"))
                {
                    // Start value of specific values
                    dbList.Add(SearchLine.GetValue<decimal>("g_force_between_start").Value);
                    // End value of specific values
                    dbList.Add(SearchLine.GetValue<decimal>("g_force_between_end").Value);
                }
                else
                {
                    // Neither a lower bound nor a complete range is set, so both g-force slots are
                    // DBNull; a higher_value takes precedence over a range, and a range with only
                    // one end set counts as absent.
                    dbList.Add(DBNull.Value);
                    dbList.Add(DBNull.Value);
                }

                // MAX SPEED
                if (!SearchLine.IsNullOrDbNull("max_speed_higher_value"))
                {
                    // Start value of included search
                    dbList.Add(SearchLine.GetValue<decimal>("max_speed_higher_value").Value);
                    // End value of specific values
                    dbList.Add(DBNull.Value);
                }
                else if (!SearchLine.IsNullOrDbNull("max_speed_between_start") && !SearchLine.IsNullOrDbNull("max_speed_between_end"))
                {
                    // Start value of specific values
                    dbList.Add(SearchLine.GetValue<decimal>("max_speed_between_start").Value);
                    // End value of specific values
                    dbList.Add(SearchLine.GetValue<decimal>("max_speed_between_end").Value);
                }
                else
                {
                    // Speed follows the same precedence: a max_speed_higher_value of 80 sends 80
                    // and DBNull even if a range is also filled.
                    dbList.Add(DBNull.Value);
                    dbList.Add(DBNull.Value);
                }

                // UNIT MEASURES
                dbList.Add(MainSettings.UseLocalTime);
                // The two unit settings come before the date method in the X1 block; Gps sends the
                // same pair in the same order but without the date method.
                dbList.Add(MainSettings.UseMilesPerHour);

                // SEARCH METHOD (DATE)
                dbList.Add(SearchLine.GetValue<bool>("search_by_record_date", true).Value);
            }
            else if (searchEventType == SearchEventType.D4Event || searchEventType == SearchEventType.D4Video)
            {
                // The D4 block is the single event_video_d4 flag set by BuildDefaultSearchLine.
                dbList.Add(SearchLine.GetValue<bool>("event_video_d4").Value);
            }
            else if (searchEventType == SearchEventType.Gps)
            {
                dbList.Add(MainSettings.UseLocalTime);
                dbList.Add(MainSettings.UseMilesPerHour);
            }


            // PICK ONLY VEHICLES EVENTS
            dbList.Add(showOnlyEventsWithVehicles);

            // EVENT TYPES WITH SCORES
            if (searchEventType == SearchEventType.X1)
            {
                // Event types go out only for X1, so other types have one slot fewer before
                // reviews; empty XML becomes DBNull.
                if (xmlSelectedEventsTypes != string.Empty)
                    dbList.Add(xmlSelectedEventsTypes);
                else
                    dbList.Add(DBNull.Value);
            }

            // SELECTED REVIEWS
            if (xmlSelectedReviews != string.Empty)
                dbList.Add(xmlSelectedReviews);
            else
                dbList.Add(DBNull.Value);

            // Final slot, which BuildDefaultSearchLine always sets to true.
            dbList.Add(SearchLine.GetValue<bool>("all_reviews_search").Value);

            #endregion

            return dbList;
        }

        /// <summary>
        /// Same layout and type blocks as the instance CreateDbList, but driven only by the event
        /// id and type: filters are DBNull or false, and the X1 date method is fixed to true.
        /// EventSingleModel calls it with event id 0 and X1 when no params are given.
        /// </summary>
        public static List<object> CreateDbList(SingleEventSearchParams param)
        {
            SearchEventType searchEventType = param.searchEventType;

            List<object> dbList = new List<object>();

            #region READ LINE

            dbList.Add(MainSettings.UserID);
            // Slot 2, which the instance overload leaves DBNull, carries the event id here.
            dbList.Add(param.eventID);

            // Global search
            dbList.Add(DBNull.Value);

            // Search the selected device
            dbList.Add(DBNull.Value);

            // Search the selected vehicle
            dbList.Add(DBNull.Value);
            
            // Search the selected driver
            dbList.Add(DBNull.Value);

            // Search the selected event location
            dbList.Add(DBNull.Value);

            // Search the selected download event location
            dbList.Add(DBNull.Value);

            // Search the selected event department
            dbList.Add(DBNull.Value);

            // Search Brivedor ID
            dbList.Add(DBNull.Value);

            // Search Score Type
            dbList.Add(DBNull.Value);

            // Slots 12 to 14 match the instance overload's layout, with no high scores, no status
            // and no new-events filter.
            dbList.Add(false);

            dbList.Add(DBNull.Value);

            dbList.Add(false);


            // Date slots 15 and 16, then time slots 17 and 18, are all unbounded.
            dbList.Add(DBNull.Value);
            dbList.Add(DBNull.Value);

            dbList.Add(DBNull.Value);
            dbList.Add(DBNull.Value);

            // Slot 19 turns locked events off.
            dbList.Add(false);

            // SEARCH BY EVENT TYPE
            if (searchEventType == SearchEventType.X1)
            {
                // The X1 block has every filter off and no bounds, but still keeps its ten slots.
                dbList.Add(false);
                dbList.Add(false);
                dbList.Add(false);

                // G - FORCE 
                dbList.Add(DBNull.Value);
                dbList.Add(DBNull.Value);

                // MAX SPEED
                dbList.Add(DBNull.Value);
                dbList.Add(DBNull.Value);

                // UNIT MEASURES
                dbList.Add(MainSettings.UseLocalTime);
                dbList.Add(MainSettings.UseMilesPerHour);

                // SEARCH METHOD (DATE)
                dbList.Add(true);
            }
            else if (searchEventType == SearchEventType.D4Event || searchEventType == SearchEventType.D4Video)
            {
                // D4 searches here pass true for events and false for videos in event_video_d4.
                dbList.Add(searchEventType == SearchEventType.D4Event);
            }
            else if (searchEventType == SearchEventType.Gps)
            {
                dbList.Add(MainSettings.UseLocalTime);
                dbList.Add(MainSettings.UseMilesPerHour);
            }

            // PICK ONLY VEHICLES EVENTS
            dbList.Add(false);

            // EVENT TYPES WITH SCORES
            if (searchEventType == SearchEventType.X1)
            {
                // X1 still reserves the event-types slot, as in the instance overload.
                dbList.Add(DBNull.Value);
            }

            // SELECTED REVIEWS
            dbList.Add(DBNull.Value);

            // All reviews is set to true, matching the default row's value.
            dbList.Add(true);

            #endregion

            return dbList;
        }


        /// <summary>
        /// Shorter layout of four entries: user, the params' event XML (or DBNull when empty), then
        /// the two unit settings. Unlike the other overloads, it has no filter or type-specific
        /// slots.
        /// </summary>
        public static List<object> CreateDbList(MultipleEventsSearchParams param)
        {
            List<object> dbList = new List<object>();

            #region READ LINE

            dbList.Add(MainSettings.UserID);

            string xmlEvents = param.XmlEvents;
            if (xmlEvents != string.Empty)
                dbList.Add(xmlEvents);
            else
                dbList.Add(DBNull.Value);

            // UNIT MEASURES
            dbList.Add(MainSettings.UseLocalTime);
            dbList.Add(MainSettings.UseMilesPerHour);

            #endregion

            return dbList;
        }

        #endregion

        /// <summary>
        /// Totals list of eight entries: user, the device, vehicle and driver slots, date from/to,
        /// local time and vehicles-only. Fleet ids come straight from searchParams, and only the
        /// dates go through the row.
        /// </summary>
        public List<object> CreateDbListTotals(bool showOnlyEventsWithVehicles)
        {
            List<object> dbList = new List<object>();

            dbList.Add(MainSettings.UserID);

            #region READ LINE
            // With no fleet id all three fleet slots are DBNull; otherwise the id fills the slot
            // for its fleetType and the other two are DBNull.
            if (!searchParams.fleetID.HasValue)
            {
                dbList.Add(DBNull.Value); dbList.Add(DBNull.Value); dbList.Add(DBNull.Value);
            }
            else
            {
                if (searchParams.fleetType == FleetType.Devices)
                {
                    dbList.Add(searchParams.fleetID.Value); dbList.Add(DBNull.Value); dbList.Add(DBNull.Value);
                }
                else if (searchParams.fleetType == FleetType.Vehicles)
                {
                    dbList.Add(DBNull.Value); dbList.Add(searchParams.fleetID.Value); dbList.Add(DBNull.Value);
                }
                else // (searchParams.fleetType == FleetType.Drivers)
                {
                    // Any fleetType other than Devices or Vehicles lands in the driver slot.
                    dbList.Add(DBNull.Value); dbList.Add(DBNull.Value); dbList.Add(searchParams.fleetID.Value);
                }
            }

            // Uses the same date resolution as CreateDbList, with MinValue becoming DBNull.
            DateTime fromDate, toDate;
            GetSearchEventDate(out fromDate, out toDate);
            if (fromDate != DateTime.MinValue)
                dbList.Add(fromDate);
            else
                dbList.Add(DBNull.Value);

            if (toDate != DateTime.MinValue)
                dbList.Add(toDate);
            else
                dbList.Add(DBNull.Value);

            // UNIT MEASURES
            dbList.Add(MainSettings.UseLocalTime);

            // PICK ONLY VEHICLES EVENTS
            dbList.Add(showOnlyEventsWithVehicles);

            #endregion

            return dbList;
        }

        #endregion
    }
}
