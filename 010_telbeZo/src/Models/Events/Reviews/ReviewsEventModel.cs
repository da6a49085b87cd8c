/*
 * Extends the review model with speed and g-force tables, report extraction from the event's
 * recorded file, and a map address for the trigger point. The constructor gives those tables to an
 * ExtractorReportEvent. When the load parameter asks for it and IsBrivedorEvent accepts the type,
 * extraction runs on a background task after the base load and fills that object. The Impact and
 * Gforce properties then read the results from it. Setting MapControl hooks the map's loaded event
 * to LoadTriggerAddress_X1, which turns the extracted coordinates into an address and reports
 * progress through OnExtractTriggerAddressX1.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;
using quaviVia.Extract;
using quaviVia.Extract.Events;
using quaviVia.Maps;
using quaviVia.Settings;
using telbeZo.Common;

namespace telbeZo.Models.Events.Reviews
{
    /// <summary>
    /// Adds report extraction, speed and g-force tables and trigger address lookup for events of
    /// the type IsBrivedorEvent accepts.
    /// </summary>
    public class ReviewsEventModel : ReviewsBaseModel
    {
        #region Constructors, variables...
        // https://msdn.microsoft.com/es-es/library/vstudio/ed3sw4dd.aspx
        internal event OnExtractReportX1_Handler OnExtractReportX1;
        internal event OnExtractTriggerAddressX1_Handler OnExtractTriggerAddressX1;

        internal bool isContinuousRecording
        {
            get { return eventType == (int)AllEventsType.ContinuousRecording; }
        }
        internal DataTable SpeedSource
        {
            get { return DataSource.Tables["Speed"]; }
        }
        internal DataTable SourceGforceX
        {
            get { return DataSource.Tables["GForceX"]; }
        }
        internal DataTable SourceGforceY
        {
            get { return DataSource.Tables["GForceY"]; }
        }
        internal DataTable SourceGforceZ
        {
            get { return DataSource.Tables["GForceZ"]; }
        }

        #region Map
        /// <summary>
        /// Null when no map control is set or the control has no current map.
        /// </summary>
        private MapBase currentMap
        {
            get { return mapControl != null ? mapControl.CurrentMap : (MapBase)null; }
        }
        internal MapControl MapControl
        {
            set
            {
                // The handler is attached only if the control already has a current map when it is
                // assigned; otherwise no address lookup is wired up.
                mapControl = value;
                if (currentMap != null)
                    currentMap.OnMapLoaded += LoadTriggerAddress_X1;
            }
        }
        internal Image MapImage
        {
            get
            {
                Image img = null;
                if (mapControl != null)
                {
                    // Any capture error is swallowed and the property returns null, the same as
                    // when no control is set.
                    try
                    {
                        img = mapControl.CaptureImage();
                    }
                    catch
                    {
                    }
                }

                return img;
            }
        }
        #endregion

        #region ExtractorReportEvent
        /// <summary>
        /// Empty until LoadTriggerAddress_X1 runs after a map load.
        /// </summary>
        String impactAddress = String.Empty;
        internal int TotalSeconds
        {
            get { return reportEvent.totalSeconds; }
        }
        internal int ImpactSecond
        {
            get { return reportEvent.impactSecond; }
        }
        internal double? ImpactSpeed
        {
            get { return reportEvent.impactSpeed; }
        }
        internal DateTime? ImpactDate
        {
            get { return reportEvent.impactDate; }
        }
        internal Image ImpactImage
        {
            get { return reportEvent.impactImage; }
        }
        internal String ImpactAddress
        {
            get { return impactAddress; }
        }
        internal double? TriggerGforceValue
        {
            get { return reportEvent.triggerGforceValue; }
        }
        internal double? ImpactGforceArgument
        {
            get { return reportEvent.impactGforceArgument; }
        }
        internal bool ShowGforceAxisZ
        {
            get { return reportEvent.showGforceAxisZ; }
        }
        internal bool AllZeroGforceAxisX
        {
            get { return reportEvent.allZeroGforceAxisX; }
        }
        internal bool AllZeroGforceAxisY
        {
            get { return reportEvent.allZeroGforceAxisY; }
        }
        internal bool AllZeroGforceAxisZ
        {
            get { return reportEvent.allZeroGforceAxisZ; }
        }
        private ExtractorReportEvent reportEvent;
        #endregion

        public ReviewsEventModel()
        {
            // The base constructor has already created the data set, so the table properties below
            // resolve to real tables. The extractor keeps these tables and the graph size for the
            // whole life of the model.
            Size sizeGraph = new Size(350, 131);
            reportEvent = new ExtractorReportEvent(
                sizeGraph,
                this.SpeedSource,
                this.SourceGforceX,
                this.SourceGforceY,
                this.SourceGforceZ
            );
        }
        #endregion

        #region LoadingDataAsync
        protected async override Task<bool> LoadingDataAsync(object param = null)
        {
            bool fOk = await base.LoadingDataAsync(param: param);
            // The parameter must be a boxed bool; unboxing null or another type throws. The base
            // load always runs first, and extraction only follows a successful base load.
            bool fExtractRep = (bool)param;
            if (fExtractRep && fOk && CommonStrings.IsBrivedorEvent(eventType))
            {
                // The extraction result replaces the load result, so a failed extraction makes the
                // whole load report failure.
                fOk = await ExtractReport_X1();
                if (OnExtractReportX1 != null)
                    OnExtractReportX1(fOk);

                // Load map position
                if (mapControl != null)
                    this.mapControl.InitMap();
            }

            return fOk;
        }

        #endregion

        #region IsAdditionalEvent
        internal bool IsAdditionalEvent()
        {
            // Only continuous recording events are checked in the database; any other type returns
            // false without a query.
            if (!isContinuousRecording)
                return false;

            return DbReviews.IsAdditionalEvent(new List<object>() { eventID });
        }
        #endregion

        #region DeleteAdditionalEvent
        internal void DeleteAdditionalEvent()
        {
            // Passes the event id together with a true flag as the second positional parameter.
            DbReviews.DeleteAdditionalEvent(new List<object>() { eventID, true });
        }
        #endregion

        #region MapControl
        MapControl mapControl;

        #endregion

        #region ExtractReport_X1
        Task<bool> ExtractReport_X1()
        {
            // The path is the events folder followed by the serial number, a backslash and the
            // file name; the folder setting must end with a separator for the parts to join
            // correctly.
            string eventPath = PathSettingsExt.GetSettings(PathSettings.EventsFolder) + EventLine.GetText("serial_number") + "\\" + EventLine.GetText("event_filename");
            // LongRunning asks the scheduler for a dedicated thread. The lambda reads EventLine on
            // that thread and writes its results into reportEvent.
            Task<bool> tsk = Task.Factory.StartNew(
                () => {
                    bool bReturn = ExtractEvent.ExtractForReport(
                            eventPath,
                            EventLine.GetValue<DateTime>("record_date").Value,
                            MainSettings.PlayerSettings.ShowInsideMovie(eventPath),
                            MainSettings.UseMilesPerHour,
                            reportEvent);

                    return bReturn;
                },
                TaskCreationOptions.LongRunning
            );

            return tsk;
        }
        #endregion

        #region LoadTriggerAddress_X1
        void LoadTriggerAddress_X1()
        {
            if (mapControl == null)
                return;

            if (OnExtractTriggerAddressX1 != null)
                OnExtractTriggerAddressX1("Getting map address...");

            // Without both coordinates the lookup is still made, with 0, 0.
            if (reportEvent.latitude != null && reportEvent.longitude != null)
                impactAddress = mapControl.LoadTrigger((double)reportEvent.latitude, (double)reportEvent.longitude);
            else
                impactAddress = mapControl.LoadTrigger(0, 0);

            // An empty lookup result is replaced with a fixed message, so subscribers always get a
            // non-empty final string after the progress message.
            if (impactAddress == String.Empty)
                impactAddress = "No result found.";

            if (OnExtractTriggerAddressX1 != null)
                OnExtractTriggerAddressX1(impactAddress);
        }
        #endregion
    }
}
