/*
 * Backs the fleet users dashboard: it loads the users table, fills derived text columns (ages,
 * type labels, newest face), counts users per category and publishes a filtered DataView through
 * events that the view subscribes to. A full load runs in this order: load rows, ParseUsers,
 * LoadTotals, the list event, then the totals event; LoadInDashboard reloads and recounts but
 * skips parsing and the list. The current filter and the totals object live in loadParams and
 * carry over between loads. Edit, details, print and driver-key search open other modules or
 * dialogs and report back through the same events, and all thumbnail calls go to one Thumbnail
 * instance that is disposed with the model.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using quaviVia.Settings;

using telbeZo.Modules.Fleet.Users.Edit;
using telbeZo.Models.Fleet.Users.Details;
using telbeZo.Models.Fleet.Users.PrintList;
using telbeZo.Models.Fleet.Users.Edit;
using telbeZo.Modules.Fleet.AssignationKey;
using telbeZo.DataSets;

namespace telbeZo.Models.Fleet.Users.Dashboard
{
    public class UsersDashboardModel : BaseModel
    {
        #region EVENT HANDLERS
        /// <summary>
        /// Raised with loadParams.totalUsers after a load; handlers receive the same object each
        /// time, updated in place.
        /// </summary>
        internal event EventHandler<TotalArgs> OnGetTotals;
        /// <summary>
        /// Raised with the DataView built from the stored searchType whenever the list is rebuilt.
        /// </summary>
        internal event EventHandler<ViewArgs> OnGetList;
        /// <summary>
        /// Asks listeners to select a row; the row is null after a save that reports no user ID.
        /// </summary>
        internal event EventHandler<SelectArgs> OnSelectLine;
        internal event EventHandler<DriverKeyArgs> OnGetDriverKey;
        #endregion 
        /// <summary>
        /// The single image helper behind the thumbnail methods; it is disposed in OnDisposing.
        /// </summary>
        private Thumbnail thumbnailModel;

        /// <summary>
        /// The filter set by LoadUsers(SearchType) stays here, so every later reload applies it
        /// again.
        /// </summary>
        internal LoadParams loadParams { get; private set; }
        
        /// <summary>
        /// Both tables come from the FleetUsers dataset created in the constructor and are looked
        /// up by name on each access.
        /// </summary>
        private System.Data.DataTable UsersSource { get { return DataSource.Tables["Users"]; } }
        private System.Data.DataTable FacesSource { get { return DataSource.Tables["UsersFaces"]; } }
        
        internal bool foundLocations
        {
            // True when at least one user row has a non-null location_id; an empty table gives
            // false.
            get { return UsersSource.AsEnumerable().Count(Line => !Line.IsNullOrDbNull("location_id")) != 0; }
        }

        internal bool foundDepartments
        {
            // Same test as foundLocations, using department_id.
            get { return UsersSource.AsEnumerable().Count(Line => !Line.IsNullOrDbNull("department_id")) != 0; }
        }

        internal bool showFaces
        {
            // The setting forces faces on; otherwise they show only if at least one face row is
            // present.
            get
            {
                if (MainSettings.ActivateFaceRecognition)
                {
                    return true;
                }
                return FacesSource.Rows.Count != 0;
            }
        }
        public UsersDashboardModel()
        {
            // DataSource must be assigned first, because UsersSource and FacesSource read their
            // tables from it.
            DataSource = new telbeZo.DataSets.FleetUsers();
            loadParams = new LoadParams();

            thumbnailModel = new Thumbnail();
        }

        protected override async Task<bool> LoadingDataAsync(object param = null)
        {
            // The current user's ID is the only query parameter.
            List<object> DbList = new List<object>();
            DbList.Add(MainSettings.UserID);

            List<object> ReportParams = new List<object>();
            ReportParams.Add(System.DBNull.Value);
            // The load result is returned as is; parsing, counting and events still run when it
            // reports false.
            bool result = await DbUsersDashboard.LoadUsers(UsersSource, DbList);
            //Add link for image thumbnail
            ParseUsers();
            
            // Totals are counted before the events so that OnGetTotals always receives counts for
            // the rows just loaded and parsed.
            LoadTotals();

            // Rebuilds the view with the stored searchType, so a reload keeps the filter the user
            // already chose.
            LoadUsers();
            if (OnGetTotals != null)
            {
                OnGetTotals(this, loadParams.totalUsers);
            }
            return result;
        }

        /// <summary>
        /// A lighter reload that refreshes rows and totals only; ParseUsers is not run and no list
        /// event is raised.
        /// </summary>
        internal Task<bool> LoadInDashboard()
        {
            List<object> DbList = new List<object>();
            DbList.Add(MainSettings.UserID);

            // ContinueWith is given no scheduler, so the totals event may run off the calling
            // thread; t.Result rethrows a failed load as an AggregateException.
            return DbUsersDashboard.LoadUsers(UsersSource, DbList).ContinueWith(t =>
            {
                LoadTotals();
                if (OnGetTotals != null)
                {
                    OnGetTotals(this, loadParams.totalUsers);
                }
                return t.Result;
            });
        }

        internal void LoadUsers(SearchType searchType)
        {
            // Stored so that later reloads reapply this filter.
            loadParams.searchType = searchType;
            LoadUsers();
        }
        internal void LaunchEdit(DataRow UserLine)
        {
            Models.Fleet.Users.Edit.LoadParams mEdit;
            // A null row opens the editor for a new user; otherwise the editor gets the row's
            // user_id and full_name.
            if (UserLine == null)
            {
                mEdit = new Models.Fleet.Users.Edit.LoadParams();
            }
            else
            {
                mEdit = new Models.Fleet.Users.Edit.LoadParams(UserLine.GetValue<Int32>("user_id").Value, UserLine.GetText("full_name"));
            }

            OpenSubModule(MainModule.FleetUserEdit, mEdit);

            // The editor module is looked up on the parent MainModel after OpenSubModule, and its
            // events are hooked here.
            MainModel mModel = this.ParentViewModel as MainModel;
            UCMainUserEdit nSubModule;
            nSubModule = mModel.GetModule(MainModule.FleetUserEdit) as UCMainUserEdit;
            // After a save the list reloads, and only then is the saved user's row found by ID and
            // selected. If no row matches, nothing is raised; a null ID raises a selection with a
            // null row.
            nSubModule.UserSaved += new UCMainUserEdit.OnUserSaved((int? userID) =>
            {
                Task<bool> taskUserLoad = this.LoadDataAsync();
                taskUserLoad.ContinueWith(t =>
                {
                    if (userID != null)
                    {
                        List<DataRow> searchUser = UsersSource.AsEnumerable().Where(Line => Line.GetValue<int>("user_id").Value == userID.Value).ToList();
                        if (searchUser.Count != 0 && OnSelectLine != null)
                        {
                            OnSelectLine(this, new SelectArgs(searchUser[0]));
                        }
                    }
                    else if (OnSelectLine != null)
                    {
                        OnSelectLine(this, new SelectArgs(null));
                    }
                });
            });

            // Keeps the dashboard's thumbnails in step with face images deleted in the editor.
            nSubModule.DeleteParentFace += new UCMainUserEdit.OnFaceDeletedHandler((String faceImage) =>
            {   
                UnsetUserThumbnail(faceImage);
            });
        }

        internal void LauchDetails(DataRow UserLine)
        {
            // Nothing opens for a null row.
            if (UserLine == null)
            {
                return;
            }
            int elemID = UserLine.GetValue<Int32>("user_id").Value;
            String fullName = UserLine.GetText("full_name");

            // The whole users table is passed along, not just this row.
            Models.Fleet.Users.Details.LoadParams dEdit = new Models.Fleet.Users.Details.LoadParams(elemID, fullName,UsersSource);
            
            OpenSubModule(MainModule.FleetUserDetails, dEdit);
        }
        internal void LaunchExportPrint(List<DataRow> SelectedUsers)
        {
            
            UsersPrintListModel mPrint = new UsersPrintListModel();
            // The chosen rows are handed over as the print model's parameter.
            mPrint.Parameter = SelectedUsers;
            OpenSubModule(MainModule.FleetUsersPrintList, mPrint);
        }
        internal void SearchDriverByKey()
        {
            UCDriverKeysSearch driverKeysGrid = new UCDriverKeysSearch();
            // The dialog is modal, so the key is read only after it closes; a null or empty key
            // raises nothing.
            driverKeysGrid.OnTransitionCompleted();
            driverKeysGrid.ShowDialog();
            if (OnGetDriverKey != null && !string.IsNullOrEmpty(driverKeysGrid.DriverKey))
            {
                OnGetDriverKey(this, new DriverKeyArgs(driverKeysGrid.DriverKey));
            }
        }
        internal DataRow GetUserLine(int userID)
        {
            // Scans every row and returns the first one with the ID, or null when none match.
            List<DataRow> searchUserLine = UsersSource.AsEnumerable().Where(Line => Line.GetValue<int>("user_id").Value == userID).ToList();
            if (searchUserLine.Count != 0)
            {
                return searchUserLine[0];
            }
            return null;
        }

        internal void SelectUserLine(DataRow Line)
        {
            if (OnSelectLine != null)
            {
                OnSelectLine(this, new SelectArgs(Line));
            }
        }
        internal Image GetUserThumbnail(DataRow UserLine)
        {
            return thumbnailModel.GetImage(UserLine);
        }

        internal void UnsetUserThumbnail(String imageFileName)
        {
            thumbnailModel.UnsetImage(imageFileName);
        }

        internal void StreamUserThumbnailImages(ThumbnailStreamCollection input)
        {
            thumbnailModel.StreamImages(input);
        }

        protected override void OnDisposing()
        {
            // The thumbnail helper is disposed before the base class cleans up.
            thumbnailModel.Dispose();
            base.OnDisposing();
        }

        #region Private members
        /// <summary>
        /// Writes derived text into each row of the table itself, so any view built afterwards
        /// shows the values.
        /// </summary>
        private void ParseUsers()
        {
            foreach (DataRow mRow in UsersSource.Rows)
            {
                // A birthdate equal to DateTime.MinValue leaves age untouched; otherwise the year
                // difference to now is written, for example 42 becomes "42 years".
                if (mRow.GetValue<DateTime>("birthdate") != DateTime.MinValue)
                {
                    long years_old = UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Year, mRow.GetValue<DateTime>("birthdate").Value, DateTime.Now);
                    mRow["age"] = years_old.ToString() + " years";
                }
                if (mRow.GetValue<DateTime>("license_start_date") != DateTime.MinValue)
                {
                    long years_old = UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Year, mRow.GetValue<DateTime>("license_start_date").Value, DateTime.Now);
                    mRow["license_age"] = years_old.ToString() + " years";
                }
                // Codes 2, 1 and 3 get labels; any other code leaves user_type_str as it was.
                switch (mRow.GetValue<int>("user_type", 2).Value)
                {
                    case 2:
                        mRow["user_type_str"] = "Driver (in reports)";
                        break;
                    case 1:
                        mRow["user_type_str"] = "Driver (out reports)";
                        break;
                    case 3:
                        mRow["user_type_str"] = "Non Driver (other personnel)";
                        break;
                }
                // Each listed UserAccountType gets a label; any other value leaves
                // user_accout_type_str unchanged.
                switch (mRow.GetValue<int>("user_accout_type", 7).Value)
                {
                    case (int)UserAccountType.AdminUser:
                        mRow["user_accout_type_str"] = "Admin";
                        break;
                    case (int)UserAccountType.LocationUser:
                        mRow["user_accout_type_str"] = "Location";
                        break;
                    case (int)UserAccountType.DepartmentUser:
                        mRow["user_accout_type_str"] = "Group/department";
                        break;
                    case (int)UserAccountType.DriverUser:
                        mRow["user_accout_type_str"] = "Driver";
                        break;
                    case (int)UserAccountType.CustomUser:
                        mRow["user_accout_type_str"] = "Custom";
                        break;
                    case (int)UserAccountType.NoUser:
                        mRow["user_accout_type_str"] = "None";
                        break;
                }
                ParseFaces(mRow);
            }
        }
        /// <summary>
        /// Records how many faces a user has and the file name of the newest one.
        /// </summary>
        private void ParseFaces(DataRow UserLine)
        {
            // When there are no face rows at all, total_faces is not written either.
            if (FacesSource.Rows.Count == 0)
            {
                return;
            }
            

            int userID = UserLine.GetValue<int>("user_id").Value;
            // Sorted newest first by history_date, so index 0 is the latest; for example, three
            // faces give total_faces 3 and the latest image_file_name.
            List<DataRow> mFaceByUser = FacesSource.AsEnumerable().Where(Line => Line.GetValue<int>("user_id").Value == userID).OrderByDescending(Line => Line.GetValue<DateTime>("history_date").Value).ToList();
            int faceCount = mFaceByUser.Count;

            UserLine["total_faces"] = faceCount;
            // A user without faces gets total_faces 0 and keeps any face_thumbnail already set.
            if (faceCount == 0)
            {
                return;
            }

            DataRow mFace = mFaceByUser[0];
            UserLine["face_thumbnail"] = mFace["image_file_name"];
        }

        
        private void LoadUsers()
        {
            DataView mSource = GetUsers(UsersSource, loadParams.searchType);
            if (OnGetList != null)
            {
                OnGetList(this, new ViewArgs(mSource));
            }
        }
        /// <summary>
        /// Six full passes over the table, one per category, written into the shared totals object.
        /// </summary>
        private void LoadTotals()
        {
            TotalArgs Totals = loadParams.totalUsers;
                        
            Totals.all = GetTotals(UsersSource, SearchType.All);
            Totals.drivers = GetTotals(UsersSource, SearchType.Drivers);
            Totals.driversWithKeys = GetTotals(UsersSource, SearchType.DriversWithKeys);
            Totals.personnel = GetTotals(UsersSource, SearchType.Personnel);
            Totals.license = GetTotals(UsersSource, SearchType.LicenseExpired);
            Totals.health = GetTotals(UsersSource, SearchType.HealthExpired);
        }

        /// <summary>
        /// These filter rules must stay identical to GetTotals, or the counts shown will disagree
        /// with the list.
        /// </summary>
        private static DataView GetUsers(DataTable Source, SearchType searchType)
        {
            return Source.AsEnumerable().Where(Line => {
                if (searchType != SearchType.All)
                {
                    // A row with a null user_type skips this branch, falls to the final else and
                    // is dropped, so only rows equal to UserType.Driver stay.
                    if (searchType == SearchType.Drivers && !Line.IsNullOrDbNull("user_type"))
                    {
                        int? userType = Line.GetValue<int>("user_type");
                        if (userType.Value == (int)UserType.Driver)
                        {
                            //ok
                        }
                        else
                            return false;
                    }
                    else if (searchType == SearchType.DriversWithKeys)
                    {
                        // Keeps any row that has a driver_key_id, whatever its user_type.
                        if (Line.IsNullOrDbNull("driver_key_id"))
                        {
                            return false;
                        }
                    }
                    else if (searchType == SearchType.Personnel && !Line.IsNullOrDbNull("user_type")) { 
                        int? userType = Line.GetValue<int>("user_type");
                        if (userType.Value == (int)UserType.Driver)
                        {
                            return false;
                        }
                    }
                    else if (searchType == SearchType.LicenseExpired && !Line.IsNullOrDbNull("license_end_date")) {
                        if (UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day, Line.GetValue<DateTime>("license_end_date").Value.AddDays(-1 * Line.GetValue<int>("license_remainder_days").Value), DateTime.Today) < 0)
                        {
                            return false; 
                        }
                    }
                    else if (searchType == SearchType.HealthExpired && !Line.IsNullOrDbNull("health_end_date")) { 
                        // Same threshold rule as the license case, but returned directly.
                        return (UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day, Line.GetValue<DateTime>("health_end_date").Value.AddDays(-1 * Line.GetValue<int>("health_remainder_days").Value), DateTime.Today) >= 0);
                    }
                    else
                        return false;
                }
                // Reached by the All filter and by rows that pass their category test.
                return true;
            }).AsDataView();
        }
       
        /// <summary>
        /// Same predicate as GetUsers, but it counts rows instead of building a view.
        /// </summary>
        private static int GetTotals(DataTable Source, SearchType searchType)
        {
            return Source.AsEnumerable().Count(Line => {
                if (searchType != SearchType.All)
                {
                    if (searchType == SearchType.Drivers && !Line.IsNullOrDbNull("user_type"))
                    {
                        int? userType = Line.GetValue<int>("user_type");
                        if (userType.Value == (int)UserType.Driver)
                        {
                            //ok
                        }
                        else
                            return false;
                    } 
                    else if (searchType == SearchType.DriversWithKeys)
                    {
                        if (Line.IsNullOrDbNull("driver_key_id"))
                        {
                            return false;
                        }
                    }
                    else if (searchType == SearchType.Personnel && !Line.IsNullOrDbNull("user_type")) { 
                        int? userType = Line.GetValue<int>("user_type");
                        if (userType.Value == (int)UserType.Driver)
                        {
                            return false;
                        }
                    }
                    else if (searchType == SearchType.LicenseExpired && !Line.IsNullOrDbNull("license_end_date")) {
                        if (UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day, Line.GetValue<DateTime>("license_end_date").Value.AddDays(-1 * Line.GetValue<int>("license_remainder_days").Value), DateTime.Today) < 0)
                        {
                            return false; 
                        }
                    }
                    else if (searchType == SearchType.HealthExpired && !Line.IsNullOrDbNull("health_end_date")) { 
                        return (UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day, Line.GetValue<DateTime>("health_end_date").Value.AddDays(-1 * Line.GetValue<int>("health_remainder_days").Value), DateTime.Today) >= 0);
                    }
                    else
                        return false;
                }
                return true;
            });
        }
        #endregion

    }
}
