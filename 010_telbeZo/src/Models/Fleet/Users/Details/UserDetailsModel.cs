/*
 * Backs a fleet user detail screen: it loads one user's profile and a recent activity summary into
 * tables of a FleetUsers data set and hands the results to the view through events.
 * LoadingDataAsync first pushes the users list to OnRefreshTreeList once, then starts the profile
 * load and the summary load together, and succeeds only if both do. The profile is read into a
 * private raw table, copied column by column into the single-row User_Info table, and its picture
 * is delivered through OnLoadImage. The Launch methods read that User_Info row and the LoadParams
 * parameter to open related modules for the same user.
 */
using quaviVia.Settings;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

namespace telbeZo.Models.Fleet.Users.Details
{
    using DataSets;
    using telbeZo.Models;
    using telbeZo.Models.Attachments;
    using telbeZo.Models.Events;
    using telbeZo.Models.Fleet.Users.Dashboard;
    using telbeZo.Models.Fleet.Users.Edit;
    using telbeZo.Models.Gps.Tracker;
    using telbeZo.Models.Reports.Base;
    using telbeZo.Modules.Attachments;
    using telbeZo.Modules.Gps.Tracker;
    using telbeZo.Modules.Reports;

    using SearchEventParams = Models.Events.SearchEventParams;
    using Thumbnail = telbeZo.Models.Fleet.Users.Dashboard.Thumbnail;
    using ThumbnailStreamCollection = telbeZo.Models.Fleet.Users.Dashboard.ThumbnailStreamCollection;

    public class UserDetailsModel : BaseModel
    {
        internal delegate void OnRefreshTreeListHandler(EnumerableRowCollection<DataRow> TreeView);
        internal delegate void OnLoadImageHandler(Image img);
        /// <summary>
        /// Lets the view supply a fallback picture; userImage returns whatever this handler returns
        /// when no face rows are loaded.
        /// </summary>
        internal delegate Image OnRequestImageHandler();

        internal event OnLoadImageHandler OnLoadImage;
        internal event OnRequestImageHandler OnRequestImage;
        internal event OnRefreshTreeListHandler OnRefreshTreeList;
        /// <summary>
        /// Configured in the constructor to read the user id from user_guid and the file name from
        /// image_file_name of each face row, and disposed in OnDisposing.
        /// </summary>
        private Thumbnail facesThumbnailModel;

        /// <summary>
        /// Prefers the thumbnail of the first face row; with no face rows it asks the
        /// OnRequestImage subscriber, and gives null when nobody has subscribed.
        /// </summary>
        internal Image userImage
        {
            get
            {
                if (FacesSource.Rows.Count != 0)
                    return GetFaceThumbnail(FacesSource.Rows[0]);

                if (OnRequestImage == null) return null;
        
                return OnRequestImage();
            }
        }
        
        #region PUBLIC PROPERTIES

        /// <summary>
        /// Throws instead of returning null when Parameter is not a LoadParams, so every caller
        /// below depends on the parameter being set before loading; inside the general-info task
        /// this exception is caught and becomes a false result.
        /// </summary>
        internal LoadParams loadParams
        {
            get
            {
                LoadParams inputParams = this.Parameter as LoadParams;
                if (inputParams == null)
                    throw new Exception("Invalid input params");

                return inputParams;
            }
        }

        internal System.Data.DataTable UserInfoSource
        {
            get { return DataSource.Tables["User_Info"]; }
        }

        internal System.Data.DataTable FacesSource
        {
            get { return DataSource.Tables["UsersFaces"]; }
        }

        /// <summary>
        /// Holds the raw profile row from DbUserEdit.LoadUser; LoadGeneralInfo(DataTable) copies
        /// selected columns out of it into User_Info.
        /// </summary>
        private System.Data.DataTable UserDatabaseSource;

        private System.Data.DataTable UserDetailsSource
        {
            get { return DataSource.Tables["User_Details"]; }
        }

        /// <summary>
        /// Gives the same value as faceRecognitionEnabled; both read
        /// MainSettings.ActivateFaceRecognition on every access.
        /// </summary>
        internal bool showFaces
        {
            get
            {
                if (MainSettings.ActivateFaceRecognition)
                    return true;
                else
                    return false;
            }
        }

        internal bool faceRecognitionEnabled {
            get {
                return MainSettings.ActivateFaceRecognition;
            }
        }

        internal ThumbnailColumns ThumbnailColumns
        {
            get { return this.facesThumbnailModel.ThumbnailColumns; }
        }

        #endregion


        #region CONTRUCTORS

        /// <summary>
        /// The properties above look up User_Info, UsersFaces and User_Details by name in this
        /// FleetUsers set, and a name the set lacks makes them return null; only UserDatabaseSource
        /// is added here, so it starts with no columns.
        /// </summary>
        public UserDetailsModel()
        {
            DataSource = new FleetUsers();
            UserDatabaseSource = DataSource.Tables.Add("UserDatabaseSource");

            this.facesThumbnailModel = new Thumbnail();
            this.facesThumbnailModel.ThumbnailColumns.driverUid = "user_guid";
            this.facesThumbnailModel.ThumbnailColumns.thumbnailName = "image_file_name";
        }

        #endregion

        #region MAIN LOAD PROCESSES

        /// <summary>
        /// Set after the first load even when no OnRefreshTreeList subscriber exists, so later
        /// reloads of the same instance never resend the users list.
        /// </summary>
        private bool treeListLoaded = false;
        /// <summary>
        /// Database failures come back as false because both loaders catch their own exceptions;
        /// LoadDetails, however, reads loadParams before its task starts, so a missing parameter
        /// surfaces as an exception from this method instead.
        /// </summary>
        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            if (!this.treeListLoaded) {
                if (this.OnRefreshTreeList != null) {
                    this.OnRefreshTreeList(this.loadParams.UsersSource.AsEnumerable());
                }
                this.treeListLoaded = true;
            }

            // Fleet User basic information tasks initialization
            Task<bool> resultGeneral = this.LoadGeneralInfo();

            // Fleet User additional information tasks initialization
            Task<bool> resultDetails = this.LoadDetails();

            // Both tasks were started before either await, so the profile and the summary load
            // side by side; the result is true only when both succeed, e.g. a true profile and a
            // false summary give false.
            bool isLoaded = await resultGeneral;
            bool isDetailsLoaded = await resultDetails;
            return (isLoaded && isDetailsLoaded);

        }

        #endregion


        private Task<bool> LoadGeneralInfo()
        {

            // Runs on a thread pool thread, so User_Info is filled and OnLoadImage handlers are
            // called on that thread rather than the caller's.
            Task<bool> loadTask = Task.Factory.StartNew(() =>
                {
                    try {

                        List<object> DbList = new List<object>();
                        DbList.Add(this.loadParams.userID);

                        // The result reports only the database read; a read that succeeds with no
                        // rows still gives true, while the copy that follows leaves User_Info
                        // empty.
                        bool isLoaded = DbUserEdit.LoadUser(this.UserDatabaseSource, DbList);
                        this.LoadGeneralInfo(this.UserDatabaseSource);

                        return isLoaded;
                    }
                    catch
                    {
                        // Any exception, including one from an invalid loadParams, becomes a false
                        // result instead of faulting the task.
                        return false;
                    }
                });

            return loadTask;
                
        }

        /// <summary>
        /// Raised from the LoadDetails continuation, with a parameterless DetailsArgs when the load
        /// failed or returned no rows.
        /// </summary>
        internal event EventHandler<DetailsArgs> OnLoadDetails = null;

        private Task<bool> LoadDetails()
        {
            // Arguments are positional: MainSettings.UserID, the viewed user's id, the start and
            // end of the window, then the local-time flag.
            List<object> DbList = new List<object>();
            DbList.Add(MainSettings.UserID);
            DbList.Add(this.loadParams.userID);

            // The start is six days before now and the finish is now, each passed through
            // ToDateMinute with the Begin and End parts respectively.
            DateTime StartDate = (DateTime.Now.AddDays(-6)).ToDateMinute(UtilsDateTime.DateTimePart.Begin);
            DateTime FinishDate = (DateTime.Now).ToDateMinute(UtilsDateTime.DateTimePart.End);

            DbList.Add(StartDate);
            DbList.Add(FinishDate);
            DbList.Add(MainSettings.UseLocalTime);
       
            // The continuation runs whether the load succeeded, failed or faulted; reading
            // t.Result on a faulted task throws and is caught below as false.
            Task<bool> task = DbUserDetails.LoadDetails(UserDetailsSource, DbList).ContinueWith<bool>((t) =>
                {
                    try
                    {
                        bool isLoaded = t.Result;
                        if (isLoaded && UserDetailsSource.Rows.Count != 0)
                        {
                            DataRow Line = UserDetailsSource.Rows[0];

                            int totalEvents = Line.GetValue<int>("total_events").Value;
                            // Distance and speed pass through unchanged in miles mode; otherwise
                            // they are divided by 0.621371192, the miles-per-kilometre factor, so
                            // 62.1371192 becomes 100.
                            decimal totalDistance = (MainSettings.UseMilesPerHour ? Line.GetValue<decimal>("total_distance").Value : ((Line.GetValue<decimal>("total_distance")).Value / 0.621371192m));
                            decimal maxSpeed = (MainSettings.UseMilesPerHour ? Line.GetValue<decimal>("max_speed").Value : ((Line.GetValue<decimal>("max_speed")).Value / 0.621371192m));

                            DetailsArgs Fields = new DetailsArgs(totalEvents, totalDistance, maxSpeed);
                            if (OnLoadDetails != null)
                                OnLoadDetails(this, Fields);
                        }
                        else
                        {
                            DetailsArgs Fields = new DetailsArgs();
                            if (OnLoadDetails != null)
                                OnLoadDetails(this, Fields);
                        }

                        // Returns the database result even after raising the event with empty
                        // values, so a false here can still follow an OnLoadDetails call.
                        return isLoaded;
                    }
                    catch
                    {
                        // An exception from t.Result or from reading the row skips the event
                        // entirely and returns false.
                        return false;
                    }             
                });

             return task;
        }
       

        private Task<bool> LoadFaces()
        {
            Task<bool> resultPhones = Task.Factory.StartNew<bool>(() =>
            {
                try
                {
                    List<object> DbList = new List<object>();
                    DbList.Add(this.loadParams.userID);

                    bool isLoaded = DbUserEdit.LoadUserFaces(this.FacesSource, DbList);

                    return isLoaded;
                }
                catch
                {
                    return false;
                }
            });

            return resultPhones;
        }


        #region GENERAL INFORMATION

        /// <summary>
        /// Clears User_Info first so it never holds more than one row; an empty source leaves it
        /// empty and returns false, which is the state LaunchAttachments and LaunchGpsTracker test
        /// for.
        /// </summary>
        private bool LoadGeneralInfo(DataTable Source)
        {
            UserInfoSource.Clear();
            if (Source.Rows.Count == 0)
            {
                return false;
            }
            DataRow NewLine = UserInfoSource.NewRow();
            DataRow Line = Source.Rows[0];

            NewLine["user_type"] = Line["user_type"];
            NewLine["user_accout_type"] = Line["user_accout_type"];
            NewLine["email"] = Line["email"];

            NewLine["image_id"] = Line["image_id"];
            NewLine["location_id"] = Line["location_id"];
            NewLine["title"] = Line["title"];
            NewLine["full_name"] = Line["full_name"];
            NewLine["location_name"] = Line["location_name"];
            NewLine["department_name"] = Line["department_name"];
            NewLine["position"] = Line["position"];
            NewLine["hiredate"] = Line["hiredate"];
            // Age is filled only when the birthdate converts to something other than
            // DateTime.MinValue, otherwise the column keeps its default; the text is the DateDiff
            // year count followed by " years".
            if (Conversion.ToDateTime(Line["birthdate"]) != DateTime.MinValue)
            {
                Int64 Years = UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Year, Conversion.ToDateTime(Line["birthdate"]), DateTime.Now);
                NewLine["age"] = Years.ToString() + " years"; 
            }
            NewLine["inactive_temporary"] = Line["inactive_temporary"];
            NewLine["inactive_temporary_reasons"] = Line["inactive_temporary_reasons"];
            NewLine["certifications"] = Line["certifications"];
            NewLine["comments"] = Line["comments"];
            NewLine["emergency_info"] = Line["emergency_info"];

            NewLine["address"] = Line["address"];
            NewLine["city"] = Line["city"];
            NewLine["state"] = Line["state"];
            NewLine["country"] = Line["country"];
            NewLine["zip"] = Line["zip"];
            NewLine["phone1"] = Line["phone1"];
            NewLine["phone2"] = Line["phone2"];

            NewLine["driver_key"] = Line["driver_key"];

            NewLine["license_reference"] = Line["license_reference"];
            NewLine["license_comments"] = Line["license_comments"];
            NewLine["license_start_date"] = Line["license_start_date"];
            NewLine["license_end_date"] = Line["license_end_date"];
            NewLine["license_remainder_days"] = Line["license_remainder_days"];

            NewLine["health_reference"] = Line["health_reference"];
            NewLine["health_comments"] = Line["health_comments"];
            NewLine["health_start_date"] = Line["health_start_date"];
            NewLine["health_end_date"] = Line["health_end_date"];
            NewLine["health_remainder_days"] = Line["health_remainder_days"];

            NewLine["history_log"] = Line["history_log"];
            NewLine["history_date"] = Line["history_date"];
            
            // The row is added before the image request, so User_Info is already populated when
            // OnLoadImage handlers run.
            UserInfoSource.Rows.Add(NewLine);

            // LOAD IMAGE
            this.LoadUserImage(NewLine.GetValue<int>("image_id").Value, false);
            return true;
        }

        /// <summary>
        /// An imageID of 0 means no picture and only clears the image with null; otherwise handlers
        /// first get null to clear the previous picture, then the loaded image when AttachmentModel
        /// raises OnLoadAttachedImage. The general-info path passes false for runAsync.
        /// </summary>
        private void LoadUserImage(int imageID, bool runAsync)
        {
            if (imageID != 0)
            {
                if (OnLoadImage != null)
                    OnLoadImage(null);

                AttachmentModel attachModel = new AttachmentModel();
                attachModel.OnLoadAttachedImage += (img) =>
                    {
                        if (OnLoadImage != null)
                            OnLoadImage(img);
                    };
                attachModel.OpenAttachmentImage(imageID, runAsync);
            }
            else
            {
                if (OnLoadImage != null)
                    OnLoadImage(null);
            }
        }



        #endregion


        #region DESKTOP MAP

        /// <summary>
        /// Hands this model itself to the print sub-module, so that module works from the same
        /// loaded tables.
        /// </summary>
        internal void LaunchExportPrint()
        {
            OpenSubModule(MainModule.FleetUserDetailsPrint, this);
        }

        /// <summary>
        /// Needs the User_Info row for its location, because the permission given to the
        /// attachments dialog is looked up per location for the FleetManager module; without a
        /// loaded profile it does nothing.
        /// </summary>
        internal void LaunchAttachments()
        {
            if (this.UserInfoSource.Rows.Count == 0)
            {
                return;
            }

            int locationId = this.UserInfoSource.Rows[0].GetValue<int>("location_id").Value;


            Modules.Attachments.UCAttachments _ucAttachments = new Modules.Attachments.UCAttachments();

            _ucAttachments.entityID = this.loadParams.userID;
            _ucAttachments.entityType = EntityAttachmentType.Users;
            _ucAttachments.UserPermisionType = MainSettings.GetUserPermission(SoftwareModules.FleetManager, locationId);

            _ucAttachments.OnTransitionCompleted();
            _ucAttachments.ShowDialog();
        }

        internal void LaunchEvents()
        {
            // Opens the events module filtered to this user as a driver, for the last week and all
            // totals.
            Models.Events.SearchEventParams input = new SearchEventParams()
            {
                fleetID = this.loadParams.userID,
                fleetName = this.loadParams.fullName,
                fleetType = FleetType.Drivers,

                searchEventType = SearchEventType.X1,
                searchEventInterval = SearchEventInterval.LastWeek,
                searchEventTotal = SearchEventTotal.All,
            };

            OpenSubModule(MainModule.EventsX1, input);
        }

        /// <summary>
        /// Like LaunchAttachments, it needs the User_Info row, here for the location-based
        /// GpsTracker permission. Its window runs from six days before now to now, taken straight
        /// from DateTime.Now without ToDateMinute, so its bounds can differ from the summary window
        /// in LoadDetails.
        /// </summary>
        internal void LaunchGpsTracker()
        {
            if (this.UserInfoSource.Rows.Count == 0)
                return;

            DataRow Line = this.UserInfoSource.Rows[0];
            int locationID = Line.GetValue<int>("location_id").Value;

            UserPermisionType userPermission = MainSettings.GetUserPermission(SoftwareModules.GpsTracker, locationID);

            DateTime StartDate = DateTime.Now.AddDays(-6);
            DateTime FinishDate = DateTime.Now;

            TrackerLoadParams input = new TrackerLoadParams(this.loadParams.userID, FleetType.Drivers, this.loadParams.fullName, StartDate, FinishDate, userPermission);
            OpenSubModule(MainModule.GpsTracker, input);                            
        }

        internal void LaunchReports()
        {
            // Written with its full namespace because this reports LoadParams is a different type
            // from the one behind loadParams.
            telbeZo.Models.Reports.Base.LoadParams input = new telbeZo.Models.Reports.Base.LoadParams(this.loadParams.userID, this.loadParams.fullName, FleetType.Drivers);
            OpenSubModule(MainModule.Reports, input);
        }

        /// <summary>
        /// Delegates to the thumbnail model, which reads the user_guid and image_file_name columns
        /// set in the constructor.
        /// </summary>
        internal Image GetFaceThumbnail(DataRow FaceLine)
        {
            return this.facesThumbnailModel.GetImage(FaceLine);
        }

        internal void StreamFaceThumbnail(ThumbnailStreamCollection input)
        {
            this.facesThumbnailModel.StreamImages(input);
        }

        internal void LaunchFaceThumbnailDetails(DataRow FaceLine)
        {
            Image img = this.GetFaceThumbnail(FaceLine);
        }

        /// <summary>
        /// Releases the thumbnail model before the base class runs its own disposal.
        /// </summary>
        protected override void OnDisposing()
        {
            this.facesThumbnailModel.Dispose();
            base.OnDisposing();
        }

        #endregion
    }
}
