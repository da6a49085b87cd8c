/*
 * Lets a user build an advanced events search. Its controls are bound through one binding source
 * to the model's search row, and the layout and lookup editors change with the search event type
 * and with whether a fleet is set. OnParentViewModelAttached runs first: it takes the EventsModel
 * from the parent parameter and shapes the layout. LoadData then fills the lookups, the event
 * types and the reviews tree, and clears the loadingData flag. While the user edits, handlers keep
 * the g-force and speed "higher than" and "between" filters exclusive, and they switch the date
 * and time options to their interval choices. DoSearch turns the choices into search parameters,
 * raises OnRequestLoadData with the selected event types and reviews as XML, and navigates back
 * without resetting them, whereas GoBack resets them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using quaviVia.DevExpressEx;
using telbeZo.Common;
using telbeZo.Common.EventsTypes;
using telbeZo.Common.ReviewsTree;
using telbeZo.Common.Scores;
using telbeZo.DataSets;
using telbeZo.Models;
using telbeZo.Models.Events;
using System;
using System.ComponentModel;

namespace telbeZo.Modules.Events.Base
{
    public partial class UCEventsSearch : UCStandard
    {
        /// <summary>
        /// Raised by DoSearch once validation passes, carrying the selected event types and reviews
        /// as XML strings; handlers run before the control navigates back.
        /// </summary>
        internal event EventHandler<LoadEventsArgs> OnRequestLoadData;
        /// <summary>
        /// Raised only from GoBack, before the search parameters are reset, so handlers still see
        /// the values the user left; DoSearch never raises it.
        /// </summary>
        internal event EventHandler OnBack;

        #region Variables

        /// <summary>
        /// Assigned in OnParentViewModelAttached and null before that, so LoadData, InitEditors,
        /// GoBack and DoSearch all depend on attachment having run first.
        /// </summary>
        EventsModel model = null;
        /// <summary>
        /// Mutes the editor handlers. It is true from attachment until LoadData has filled the
        /// editors, so binding and lookup setup neither clear filters nor tick interval options.
        /// EditValueChanging also sets it briefly, so the clears it makes do not re-enter it.
        /// </summary>
        bool loadingData = false;

        #endregion

        #region Controls

        private IContainer components;
        private telbeZo.DataSets.Events dataSet;
        private BindingSourceExt bindingSource;
        private LayoutControl layoutControlMain;
        private LayoutControlGroup layoutControlGroupMain;
        private GroupControl groupControl_EventID;
        private LayoutControl layoutControl_EventID;
        private TextEdit textEdit_bind_brivedor_id;
        private LayoutControlGroup layoutControlGroup1;
        private LayoutControlItem layoutControlItem2;
        private LayoutControlItem layoutControlItem_EventID;
        private GroupControl groupControl_Date;
        private LayoutControl layoutControl_Date;
        private CheckEdit checkEdit_bind_interval_days;
        private CheckEdit checkEdit_bind_today;
        private CheckEdit checkEdit_bind_last_seven_days;
        private CheckEdit checkEdit_bind_all_days;
        private LayoutControlGroup layoutControlGroup2;
        private LayoutControlItem layoutControlItem4;
        private LayoutControlItem layoutControlItem5;
        private LayoutControlItem layoutControlItem6;
        private LayoutControlItem layoutControlItem7;
        private LayoutControlItem layoutControlItem_Date;
        private DateEdit dateEdit_bind_end_date;
        private DateEdit dateEdit_bind_start_date;
        private LayoutControlItem layoutControlItem8;
        private LayoutControlItem layoutControlItem9;
        private GroupControl groupControl_Time;
        private LayoutControl layoutControl_Time;
        private TimeEdit timeEdit_bind_end_time;
        private TimeEdit timeEdit_bind_start_time;
        private CheckEdit checkEdit_bind_interval_times;
        private CheckEdit checkEdit_bind_all_times;
        private LayoutControlGroup layoutControlGroup3;
        private LayoutControlItem layoutControlItem11;
        private LayoutControlItem layoutControlItem12;
        private LayoutControlItem layoutControlItem13;
        private LayoutControlItem layoutControlItem14;
        private LayoutControlItem layoutControlItem_Time;
        private GroupControl groupControl_EventStatus;
        private LayoutControl layoutControl_EventStatus;
        private LookUpEdit lookUpEdit_bind_event_status;
        private LayoutControlGroup layoutControlGroup4;
        private LayoutControlItem layoutControlItem16;
        private LayoutControlItem layoutControlItem_EventStatus;
        private UCScores uScores;
        private LayoutControlItem layoutControlItem17;
        private CheckEdit checkEdit_bind_sleep_events;
        private CheckEdit checkEdit_bind_locked_events;
        private CheckEdit checkEdit_bind_new_events;
        private LayoutControlItem layoutControlItem18;
        private LayoutControlItem layoutControlItem19;
        private LayoutControlItem layoutControlItem_SleepMode;
        private GroupControl groupControl_Gforce;
        private LayoutControl layoutControl_MaxGforce;
        private LookUpEdit lookUpEdit_bind_g_force_between_end;
        private LookUpEdit lookUpEdit_bind_g_force_between_start;
        private LookUpEdit lookUpEdit_bind_g_force_higher_value;
        private LayoutControlGroup layoutControlGroup5;
        private LayoutControlItem layoutControlItem24;
        private EmptySpaceItem emptySpaceItem2;
        private LayoutControlItem layoutControlItem23;
        private EmptySpaceItem emptySpaceItem4;
        private LayoutControlItem layoutControlItem22;
        private LayoutControlItem layoutControlItem_Gforce;
        private GroupControl groupControl_Speed;
        private LayoutControl layoutControl_MaxSpeed;
        private TextEdit textEdit_bind_max_speed_between_end;
        private TextEdit textEdit_bind_max_speed_between_start;
        private TextEdit textEdit_bind_max_speed_higher_value;
        private LayoutControlGroup layoutControlGroup6;
        private EmptySpaceItem emptySpaceItem3;
        private EmptySpaceItem emptySpaceItem5;
        private LayoutControlItem layoutControlItem26;
        private LayoutControlItem layoutControlItem27;
        private LayoutControlItem layoutControlItem28;
        private LayoutControlItem layoutControlItem_Speed;
        private GroupControl groupControl_Fleet;
        private LayoutControl layoutControl_Fleet;
        private LayoutControlGroup layoutControlGroup7;
        private LayoutControlItem layoutControlItem_Fleet;
        private LookUpEdit lookUpEdit_bind_device_id;
        private LookUpEdit lookUpEdit_bind_department_id;
        private LookUpEdit lookUpEdit_bind_location_id;
        private LookUpEdit lookUpEdit_bind_driver_id;
        private LookUpEdit lookUpEdit_bind_vehicle_id;
        private LayoutControlItem layoutControlItem_Vehicle;
        private LayoutControlItem layoutControlItem_Driver;
        private LayoutControlItem layoutControlItem_Location;
        private LayoutControlItem layoutControlItem_Group;
        private LayoutControlItem layoutControlItem_Device;
        private CheckEdit checkEdit_bind_search_by_download_date;
        private CheckEdit checkEdit_bind_search_by_record_date;
        private LayoutControlItem layoutControlItem_SearchByRecordDate;
        private LayoutControlItem layoutControlItem_SearchByDownloadDate;
        private GroupControl groupControl8;
        private UCEventsTypes uEventsTypes;
        private LayoutControlItem layoutControlItem_EventType;
        private GroupControl groupControl9;
        private LayoutControl layoutControl_EventType;
        private LayoutControlGroup layoutControlGroup8;
        private LayoutControlItem layoutControlItem40;
        private LayoutControlItem layoutControlItem_Reviews;
        private LayoutControl layoutControl_Reviews;
        private LayoutControlGroup layoutControlGroup9;
        private UCReviewsTree uReviewsTree;
        private LayoutControlItem layoutControlItem41;
        private CheckEdit checkEdit_bind_all_reviews_search;
        private LayoutControlItem layoutControlItem37;
        private CheckEdit checkEdit_bind_last_month;
        private LayoutControlItem layoutControlItem1;
        private CheckEdit checkEdit_bind_last_three_days;
        private LayoutControlItem layoutControlItem3;
        private CheckEdit checkEdit_bind_unassigned_keys_events;
        private LayoutControlItem layoutControlItem_UnassignedKeys;
        private CheckEdit checkEdit_bind_extended_video_events;
        private LayoutControlItem layoutControlItem_ExtendedVideos;

        #endregion

        #region Constructors

        public UCEventsSearch()
            : base(UCBase.CreateModel<BaseModel>)
        {
            InitializeComponent();
            Caption = "Advanced Search";

            // The binding source gets its parent and its control bindings here, but its data
            // source is only assigned on attachment, when the model is known.
            bindingSource.Parent = this;
            CommonBinding.Bind(this, bindingSource);

            // The scores control is bound by hand to the event_score_id column of the same binding
            // source; its list of scores comes from the model on attachment.
            uScores.Bind(bindingSource, "event_score_id");

            // The reviews tree allows several selections that can each be cleared again, and it
            // leaves selected items in their normal colour.
            uReviewsTree.ShowTreeHeader = false;
            uReviewsTree.TreeAutoWidth = true;
            uReviewsTree.ChangeColorSelectedReviews = false;
            uReviewsTree.AllowRadioSelectionsReviews = false;
            uReviewsTree.AllowUnselectReviews = true;

            //Date
            dateEdit_bind_start_date.EditValueChanged += EditValueChanged;
            // Date and time editors use EditValueChanged, raised after the value is committed, and
            // only to tick their interval options (see EditValueChanged).
            dateEdit_bind_end_date.EditValueChanged += EditValueChanged;

            //Time
            timeEdit_bind_start_time.EditValueChanged += EditValueChanged;
            timeEdit_bind_end_time.EditValueChanged += EditValueChanged;

            //G-Force
            lookUpEdit_bind_g_force_higher_value.EditValueChanging += EditValueChanging;
            // G-force lookups use EditValueChanging, raised before the new value is stored, so the
            // opposing filter is cleared as the value changes.
            lookUpEdit_bind_g_force_between_start.EditValueChanging += EditValueChanging;
            lookUpEdit_bind_g_force_between_end.EditValueChanging += EditValueChanging;

            //Max Speed
            textEdit_bind_max_speed_higher_value.ParseEditValue += ParseEditValue_SpeedFields;
            // Speed text edits also handle ParseEditValue, so an emptied box is stored as DBNull
            // rather than as an empty string in the bound row.
            textEdit_bind_max_speed_higher_value.EditValueChanging += EditValueChanging;

            textEdit_bind_max_speed_between_start.ParseEditValue += ParseEditValue_SpeedFields;
            textEdit_bind_max_speed_between_start.EditValueChanging += EditValueChanging;

            textEdit_bind_max_speed_between_end.ParseEditValue += ParseEditValue_SpeedFields;
            textEdit_bind_max_speed_between_end.EditValueChanging += EditValueChanging;
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// Runs before LoadData and shapes the layout while loadingData stays true, so values bound
        /// here do not fire the filter handlers.
        /// </summary>
        protected override void OnParentViewModelAttached()
        {
            loadingData = true;

            // The parent model's Parameter is expected to be an EventsModel; its SearchSource
            // becomes the row that all bound editors read and write.
            model = this.GetModel<BaseModel>().Parameter as EventsModel;
            bindingSource.DataSource = model.SearchSource;

            uScores.ScoresSource = model.ScoresSource;

            // When a fleet is chosen, the event type list is limited to that fleet's ID and type,
            // and the caption names the fleet.
            if (model.searchParams.fleetID != null)
            {
                uEventsTypes.FleetID = model.searchParams.fleetID.Value;
                uEventsTypes.FleetType = model.searchParams.fleetType;
                Caption = "Advanced Search for " + model.searchParams.fleetName;
            }

            // Every type but Vedr shows the event type, speed, g-force, sleep mode, unassigned
            // keys and extended video items, and the event status item's minimum and maximum
            // heights each drop by 65. For Vedr the speed group caption gets the
            // CommonStrings.GetSpeedSufix text appended in brackets.
            if (model.searchParams.searchEventType != SearchEventType.Vedr)
            {
                layoutControlItem_EventType.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_Speed.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_Gforce.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_SleepMode.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_UnassignedKeys.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_ExtendedVideos.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                layoutControlItem_EventStatus.MinSize = new System.Drawing.Size(layoutControlItem_EventStatus.MinSize.Width, layoutControlItem_EventStatus.MinSize.Height - 65);
                layoutControlItem_EventStatus.MaxSize = new System.Drawing.Size(layoutControlItem_EventStatus.MaxSize.Width, layoutControlItem_EventStatus.MaxSize.Height - 65);
            }
            else
            {
                groupControl_Speed.Text += " (" + CommonStrings.GetSpeedSufix() + ")";
            }

            // Only Vedr shows the device lookup; D4Video keeps the event layout but relabels the
            // ID group, the status group and the new and locked checks for videos.
            if (model.searchParams.searchEventType == SearchEventType.Vedr)
            {
                layoutControlItem_Device.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
            else if (model.searchParams.searchEventType == SearchEventType.D4Video)
            {
                groupControl_EventID.Text = "Video ID";
                groupControl_EventStatus.Text = "Video Status";
                checkEdit_bind_new_events.Text = "Only new videos";
                checkEdit_bind_locked_events.Text = "Only locked videos";
            }

            // The event status and fleet items appear only when the search is scoped to a fleet.
            if (model.searchParams.fleetID != null)
            {
                layoutControlItem_EventStatus.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_Fleet.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }

            // Non-Vedr types may choose between record date and download date, and the date item's
            // minimum and maximum heights each shrink by 25.
            if (model.searchParams.searchEventType != SearchEventType.Vedr)
            {
                layoutControlItem_SearchByRecordDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                layoutControlItem_SearchByDownloadDate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

                layoutControlItem_Date.MinSize = new System.Drawing.Size(layoutControlItem_Date.MinSize.Width, layoutControlItem_Date.MinSize.Height - 25);
                layoutControlItem_Date.MaxSize = new System.Drawing.Size(layoutControlItem_Date.MaxSize.Width, layoutControlItem_Date.MaxSize.Height - 25);
            }

            // The reviews section is shown only when MainSettings.RunAsDrivePad is set, although
            // LoadData fills the tree in every case.
            if (MainSettings.RunAsDrivePad)
            {
                //Reviews
                layoutControlItem_Reviews.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
            }
        }

        /// <summary>
        /// Editors are filled before loadingData is cleared, so the handlers still ignore their
        /// setup; after this line, user edits trigger them.
        /// </summary>
        protected override void LoadData()
        {
            InitEditors();
            loadingData = false;

            // Every type but Vedr shows the event type list (OnParentViewModelAttached), and loads it here.
            if (model.searchParams.searchEventType != SearchEventType.Vedr)
            {
                LoadEventsTypes();
            }

            // LoadReviews is async void, so it returns here at its first await that has not yet
            // completed; the bottom panel may therefore be enabled while review events are still
            // loading.
            LoadReviews();

            panelBottom.EnableAll();
        }

        /// <summary>
        /// The tree is filled twice: once at once from the reviews list, and again after
        /// LoadReviewsEvents completes. No task is returned, so the caller cannot wait for the
        /// second fill, and an exception after the await is raised on the synchronization context.
        /// </summary>
        private async void LoadReviews()
        {
            // The reviews tree is filled from the reviews the user may give, then from those the events search filters on.
            model.LoadReviews();
            uReviewsTree.FeelTreeList(model.ReviewsSource);
            await model.LoadReviewsEvents();
            uReviewsTree.FeelTreeList(model.ReviewsSource);
        }

        private void LoadEventsTypes()
        {
            uEventsTypes.InitData();
        }

        /// <summary>
        /// G-force values are loaded only for Vedr. Vehicle, driver, location, department and
        /// device lookups are filled only when no fleet is set, and the device type follows the
        /// event type: Vedr and Gps use X1, D4Event and D4Video use D4, and any other type leaves
        /// the device lookup unfilled. Event status is filled for every type.
        /// </summary>
        private void InitEditors()
        {
            if (model.searchParams.searchEventType == SearchEventType.Vedr)
            {
                CommonEditors.Set_Gforce(
                    new LookUpEdit[] { lookUpEdit_bind_g_force_higher_value, lookUpEdit_bind_g_force_between_start, lookUpEdit_bind_g_force_between_end },
                    true);
            }

            if (model.searchParams.fleetID == null)
            {
                CommonEditors.Set_Vehicles(SoftwareModules.EventsPlayer, new LookUpEdit[] { lookUpEdit_bind_vehicle_id }, false);
                CommonEditors.Set_Drivers(SoftwareModules.EventsPlayer, new LookUpEdit[] { lookUpEdit_bind_driver_id }, false);
                CommonEditors.Set_Locations(SoftwareModules.EventsPlayer, new LookUpEdit[] { lookUpEdit_bind_location_id }, true);
                CommonEditors.Set_Departments(SoftwareModules.EventsPlayer, new LookUpEdit[] { lookUpEdit_bind_department_id }, true);

                if (model.searchParams.searchEventType == SearchEventType.Vedr ||
                    model.searchParams.searchEventType == SearchEventType.Gps)
                {
                    CommonEditors.Set_Devices(SoftwareModules.EventsPlayer, DeviceType.X1, new LookUpEdit[] { lookUpEdit_bind_device_id }, false);
                }
                else if (model.searchParams.searchEventType == SearchEventType.D4Event ||
                    model.searchParams.searchEventType == SearchEventType.D4Video)
                {
                    CommonEditors.Set_Devices(SoftwareModules.EventsPlayer, DeviceType.D4, new LookUpEdit[] { lookUpEdit_bind_device_id }, false);
                }
            }

            CommonEditors.Set_EventStatus(new LookUpEdit[] { lookUpEdit_bind_event_status }, true);
        }

        /// <summary>
        /// Focus is hidden first. OnBack handlers run before ResetSearch clears the search
        /// parameters, and base navigation runs last.
        /// </summary>
        protected override void GoBack()
        {
            HideFocus();

            if (OnBack != null)
            {
                OnBack(this, EventArgs.Empty);
            }

            model.searchParams.ResetSearch();

            base.GoBack();
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Null, DBNull and empty text are all stored as DBNull and marked handled, so emptying a
        /// speed box clears its bound value instead of going through the default parse. While
        /// loading, the default conversion is left to run.
        /// </summary>
        private void ParseEditValue_SpeedFields(object sender, ConvertEditValueEventArgs e)
        {
            if (loadingData) return;

            if (e.Value == null || e.Value == DBNull.Value || e.Value.Equals(string.Empty))
            {
                e.Value = DBNull.Value;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Keeps each pair of filters exclusive, for g-force and speed alike: choosing a "higher
        /// than" value clears both "between" bounds, and changing either bound clears "higher
        /// than". For example, with a higher-than speed set, typing a between start clears the
        /// higher-than box and keeps the new start. The flag is set around the clears because
        /// assigning EditValue raises this same handler on the other editor.
        /// </summary>
        private void EditValueChanging(object sender, ChangingEventArgs e)
        {
            if (loadingData) return;

            loadingData = true;

            // Only editors that already hold a value are assigned DBNull, so empty editors get no
            // redundant change.
            if (sender.Equals(lookUpEdit_bind_g_force_higher_value))
            {
                if (lookUpEdit_bind_g_force_between_start.EditValue != null &&
                    lookUpEdit_bind_g_force_between_start.EditValue != DBNull.Value)
                    lookUpEdit_bind_g_force_between_start.EditValue = DBNull.Value;

                if (lookUpEdit_bind_g_force_between_end.EditValue != null &&
                    lookUpEdit_bind_g_force_between_end.EditValue != DBNull.Value)
                    lookUpEdit_bind_g_force_between_end.EditValue = DBNull.Value;
            }
            else if (
                sender.Equals(lookUpEdit_bind_g_force_between_start) ||
                sender.Equals(lookUpEdit_bind_g_force_between_end)
                )
            {
                if (lookUpEdit_bind_g_force_higher_value.EditValue != null &&
                    lookUpEdit_bind_g_force_higher_value.EditValue != DBNull.Value)
                    lookUpEdit_bind_g_force_higher_value.EditValue = DBNull.Value;
            }
            else if (sender.Equals(textEdit_bind_max_speed_higher_value))
            {
                if (textEdit_bind_max_speed_between_start.EditValue != null &&
                    textEdit_bind_max_speed_between_start.EditValue != DBNull.Value)
                    textEdit_bind_max_speed_between_start.EditValue = DBNull.Value;

                if (textEdit_bind_max_speed_between_end.EditValue != null &&
                    textEdit_bind_max_speed_between_end.EditValue != DBNull.Value)
                    textEdit_bind_max_speed_between_end.EditValue = DBNull.Value;
            }
            else if (
                sender.Equals(textEdit_bind_max_speed_between_start) ||
                sender.Equals(textEdit_bind_max_speed_between_end)
                )
            {
                if (textEdit_bind_max_speed_higher_value.EditValue != null &&
                    textEdit_bind_max_speed_higher_value.EditValue != DBNull.Value)
                    textEdit_bind_max_speed_higher_value.EditValue = DBNull.Value;
            }

            loadingData = false;
        }

        /// <summary>
        /// Changing a start or end date ticks the custom day interval, and changing a start or end
        /// time ticks the time interval. This is ignored while loading, so bound initial values do
        /// not override the stored choice.
        /// </summary>
        private void EditValueChanged(object sender, EventArgs e)
        {
            if (loadingData) return;

            if (sender.Equals(dateEdit_bind_start_date) ||
                    sender.Equals(dateEdit_bind_end_date))
            {
                checkEdit_bind_interval_days.Checked = true;
            }
            else if (sender.Equals(timeEdit_bind_start_time) ||
                    sender.Equals(timeEdit_bind_end_time))
            {
                checkEdit_bind_interval_times.Checked = true;
            }
        }

        private void DoSearch()
        {
            // When validation fails nothing is changed or raised, and the control stays open.
            if (!ValidateSearch())
            {
                return;
            }

            // Both XML strings are read before IsCustomSearch, which uses them to decide whether
            // the search is custom and, when it is not, returns the total to apply through its out
            // parameter.
            string xmlEventsTypes = uEventsTypes.XmlSelected;
            string xmlReviews = uReviewsTree.XmlSelectedReviews;
            SearchEventTotal searchTotalRecords;

            model.searchParams.isCustomSearch = IsCustomSearch(xmlEventsTypes, xmlReviews, out searchTotalRecords);
            if (!model.searchParams.isCustomSearch)
            {
                model.searchParams.ChangeSearchTotal(searchTotalRecords);
            }

            // The first checked option wins, in the order All, last seven days, today, last three
            // days, last month, custom; if none is checked, searchEventInterval keeps its previous
            // value.
            if (checkEdit_bind_all_days.Checked)
            {
                model.searchParams.searchEventInterval = SearchEventInterval.All;
            }
            else if (checkEdit_bind_last_seven_days.Checked)
            {
                model.searchParams.searchEventInterval = SearchEventInterval.LastWeek;
            }
            else if (checkEdit_bind_today.Checked)
            {
                model.searchParams.searchEventInterval = SearchEventInterval.Today;
            }
            else if (checkEdit_bind_last_three_days.Checked)
            {
                model.searchParams.searchEventInterval = SearchEventInterval.LastThreeDays;
            }
            else if (checkEdit_bind_last_month.Checked)
            {
                model.searchParams.searchEventInterval = SearchEventInterval.LastMonth;
            }
            else if (checkEdit_bind_interval_days.Checked)
            {
                model.searchParams.searchEventInterval = SearchEventInterval.Custom;
            }

            // Handlers receive the same XML strings that IsCustomSearch was given, together with
            // the search parameters already updated on the model.
            if (OnRequestLoadData != null)
            {
                OnRequestLoadData(this, new LoadEventsArgs(xmlEventsTypes, xmlReviews));
            }

            // base.GoBack is called instead of GoBack, so OnBack is not raised and ResetSearch
            // does not run; the parameters just set stay in place for whatever loads the results.
            base.GoBack();
        }

        #endregion
    }
}
