using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using quaviVia.Settings;
using telbeZo.Models.DrivePad.Base;
using telbeZo.Models.DrivePad.DriverEdit;
using telbeZo.Models.DrivePad.DriverSelectionGroup;
using telbeZo.Models.DrivePad.FaceLearning;
using telbeZo.Models.Fleet.Users.Dashboard;
using telbeZo.Modules.DrivePad.DriverEdit;

namespace telbeZo.Models.DrivePad.DriverSelection {
	/// <summary>
	/// Class to handle DriverSelection functionality of the user
	/// </summary>
	public class DriverSelectionModel : DrivePadBaseModel {
		#region <Events>
		/// <summary>
		/// Event to indicate that the Driver data has been loaded
		/// </summary>
		internal event EventHandler<DriverViewArgs> DataLoaded;
		/// <summary>
		/// Event to indicate that the driver has been selected from an external module outside of the grid (the click ok button)
		/// </summary>
		internal event EventHandler DriverSelectedFromOutside;
		#endregion
		#region <Properties>
		/// <summary>
		/// Gets whether any driver has a valid location if not the location column should be hindden
		/// </summary>
		internal bool foundLocations => DriversSource.AsEnumerable().Count(Line => !Line.IsNullOrDbNull("location_id")) != 0;
		/// <summary>
		/// Gets whether any driver has a valid department if not the department column should be hindden
		/// </summary>
		internal bool foundDepartments => DriversSource.AsEnumerable().Count(Line => !Line.IsNullOrDbNull("department_id")) != 0;
		/// <summary>
		/// Gets the typed Drivers DataSource property
		/// </summary>
		private DataTable DriversSource => DataSource.Tables["DriverSelection"];
		/// <summary>
		/// Gets the typed Faces DataSource property
		/// </summary>
		private DataTable FacesSource => DataSource.Tables["DriversFaces"];
		/// <summary>
		/// Gets the typed Faces Categories DataSource property
		/// </summary>
		private DataTable FacesCategoriesSource => DataSource.Tables["FacesCategories"];
		/// <summary>
		/// Gets the typed DriverSelection property
		/// </summary>
		private EventHandler<DriverSelectionArgs> DriverSelection {
			// Null when no DriverSelectionParams was passed, so selecting a driver raises nothing.
			get {
				var _Parameter = Parameter as DriverSelectionParams;
				return _Parameter == null ? null : _Parameter.DriverSelection;
			}
		}
		/// <summary>
		/// Gets the typed RefreshParentSource method
		/// </summary>
		private MethodInvoker OnRefreshParentSource {
			get {
				var _Parameter = Parameter as DriverSelectionParams;
				return _Parameter == null ? null : _Parameter.OnRefreshParentSource;
			}
		}
		/// <summary>
		/// Counter that indicates whether the DriversSource changed column event is on progress, sinse the
		/// event is on SeldecteRow column change OneToMany marking new row forces the old row to become unmarked
		/// </summary>
		#endregion
		#region <Thumbnails>
		private Thumbnail thumbnailModel;
		#endregion
		/// <summary>
		/// Counter that is above zero while SourceColumnChanged unmarks other rows, so their column
		/// changes are ignored.
		/// </summary>
		private int columnChanging;
		public DriverSelectionModel() {
			// The typed DataSet supplies the DriverSelection, DriversFaces and FacesCategories
			// tables used below.
			DataSource = new DataSets.DrivePadDriversFaces();
			DriversSource.ColumnChanged += (sender, e) => { SourceColumnChanged(e.Column.ColumnName, e.Row, e.ProposedValue); };
			thumbnailModel = new Thumbnail();
		}
		/// <summary>
		/// Will load its data using the LoadData function
		/// </summary>
		/// <param name="param">Recieved parameter if any, eg records list to delete</param>
		/// <returns>THe sucess (or not) of the functionality</returns>
		protected override bool LoadingData(object param = null) {
			//	Loading data from Drivers
			List<object> ListUsers = new List<object>();
			// Users are loaded for the current user only.
			ListUsers.Add(MainSettings.UserID);
			List<object> DbListFaces = new List<object>();
			// A single DBNull is the only filter value passed when the faces are loaded.
			DbListFaces.Add(DBNull.Value);
			// The three loads are chained so parsing runs only after all tables are filled; it and
			// DataLoaded run on a continuation thread, not the UI thread.
			DbUsersDashboard.LoadUsers(DriversSource, ListUsers).ContinueWith(t1 => {
				DbUsersDashboard.LoadFacesDrivePad(FacesSource, DbListFaces).ContinueWith(t2 => {
					DbFaceLearning.LoadCategories(FacesCategoriesSource).ContinueWith(t3 => {
						ParseDrivers();
						if (DataLoaded != null) DataLoaded(this, GetDataLoadedArgs(param));
					});
				});
			});
			// Returns before the data arrives; completion is reported only through DataLoaded.
			return true;
		}
		/// <summary>
		/// Gets the stored/created thumbnail (image) from the DriverLine
		/// </summary>
		/// <param name="DriverLine">Line of the DataSource</param>
		/// <returns>Image (thumbnail) to be drawn on the grid field</returns>
		internal Image GetThumbnail(DataRow DriverLine) => thumbnailModel.GetImage(DriverLine);
		/// <summary>
		/// Gives the subsequent process direction that an image may or not be cached and cache him or not
		/// </summary>
		/// <param name="imageFileName">Name of the image to unset from the cache</param>
		internal void UnsetThumbnail(string imageFileName) => thumbnailModel.UnsetImage(imageFileName);
		/// <summary>
		/// Executes the DriverSelection event and closes the actual submodule
		/// </summary>
		/// <returns>True if recovered a successfull driver, otherwise false</returns>
		internal bool SelectDriver() {
			DataRow selectedRow = GetSelectedDriverLine();
			if (selectedRow == null) {
				WriteError("Error", "Please select a driver from the list");
				return false;
			}
			var args = new DriverSelectionArgs((int)selectedRow.GetValue<int>("user_id"), selectedRow.GetText("full_name"), selectedRow.GetText("user_uid"));
			if (DriverSelection != null) DriverSelection(this, args);
			return true;
		}
		/// <summary>
		/// Adds the driver edit submodule to the main Modules container
		/// </summary>
		/// <param name="isNewDriver">Whether to create a new driver, or edit the existing driver</param>
		internal void AddDriver(bool isNewDriver) {
			DriverEdit.LoadParams loadParams = null;
			DataRow selectedRow;
			if (isNewDriver) loadParams = new DriverEdit.LoadParams();
			else {
				selectedRow = GetSelectedDriverLine();
				if (selectedRow == null) {
					WriteError("Error", "Please select a driver from the list");
					return;
				}
				loadParams = new DriverEdit.LoadParams(selectedRow.GetValue<int>("user_id").Value, selectedRow.GetText("full_name"));
			}
			// The submodule must be opened before GetModule can return it for the handlers below.
			OpenSubModule(MainModule.DrivePadDriverEdit, loadParams);
			var parent = ParentViewModel as MainModel;
			UCMainDrivePadDriverEdit subModule = parent.GetModule(MainModule.DrivePadDriverEdit) as UCMainDrivePadDriverEdit;
			// After a save the list reloads with the driver ID, so GetDataLoadedArgs can reselect
			// that driver.
			subModule.DriverSaved += new UCMainDrivePadDriverEdit.OnDriverSaved(driverID => { LoadData(driverID); });
			// The deleted face file is removed from the cache before the parent refreshes, so a
			// stale image is not drawn.
			subModule.DeleteParentFace += new UCMainDrivePadDriverEdit.OnFaceDeletedHandler(faceImage => { UnsetThumbnail(faceImage); RefreshParentSource(); });
		}
		/// <summary>
		/// Launches the DriversGroupSelection submodule from the main Modules container
		/// </summary>
		internal void LaunchDriverSelectionGroup() {
			// Selecting from the grouped view forwards to the caller and also tells this module
			// that the selection came from outside its grid.
			EventHandler<DriverSelectionArgs> driverSelection = delegate (object sender, DriverSelectionArgs e) {
				if (DriverSelection != null) DriverSelection(this, e);
				if (DriverSelectedFromOutside != null) DriverSelectedFromOutside(this, EventArgs.Empty);
			};
			// The grouped view shares this DataSource rather than loading again, so it sees the
			// same tables.
			DriverSelectionGroup.LoadParams loadParams = new DriverSelectionGroup.LoadParams(DataSource, driverSelection);
			OpenSubModule(MainModule.DrivePadDriverSelectionGroup, loadParams);
		}
		/// <summary>
		/// Disposes the resources on memmory used by this class
		/// </summary>
		protected override void OnDisposing() {
			thumbnailModel.Dispose();
			base.OnDisposing();
		}
		/// <summary>
		/// Parses the drivers replacing default values on the data source, which needs more evaluation; ie age
		/// </summary>
		private void ParseDrivers() {
			long YearsAgo;
			int userTypeInt;
			int userTypeAccountInt;
			//	Parsing settings
			foreach (DataRow DriverLine in DriversSource.Rows) {
				//	Age
				if (DriverLine.GetValue<DateTime>("birthdate") != DateTime.MinValue) {
					// Whole years between birthdate and now, e.g. a birthdate ten years back gives
					// "10 years".
					YearsAgo = Convert.ToInt64(UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Year, DriverLine.GetValue<DateTime>("birthdate").Value, DateTime.Now));
					DriverLine["age"] = YearsAgo + " years";
				}
				//	User type
				userTypeInt = DriverLine.GetValue<int>("user_type", 2).Value;
				switch (userTypeInt) {
					case 2:
						DriverLine["user_type_str"] = "Driver (in reports)";
						break;
					case 1:
						DriverLine["user_type_str"] = "Driver (out reports)";
						break;
					case 3:
						DriverLine["user_type_str"] = "Non Driver (other personnel)";
						break;
				}
				//	User account type
				userTypeAccountInt = DriverLine.GetValue<int>("user_accout_type", 7).Value;
				switch (userTypeAccountInt) {
					case (int)UserAccountType.AdminUser:
						DriverLine["user_accout_type_str"] = "Admin";
						break;
					case (int)UserAccountType.LocationUser:
						DriverLine["user_accout_type_str"] = "Location";
						break;
					case (int)UserAccountType.DepartmentUser:
						DriverLine["user_accout_type_str"] = "Group/department";
						break;
					case (int)UserAccountType.DriverUser:
						DriverLine["user_accout_type_str"] = "Driver";
						break;
					case (int)UserAccountType.CustomUser:
						DriverLine["user_accout_type_str"] = "Custom";
						break;
					case (int)UserAccountType.NoUser:
						DriverLine["user_accout_type_str"] = "None";
						break;
				}
				ParseFaces(DriverLine);
			}
		}
		/// <summary>
		/// Parses the faces of the driver row
		/// </summary>
		/// <param name="DriverLine">Driver row</param>
		private void ParseFaces(DataRow DriverLine) {
			//	No faces to parse
			if (FacesSource.Rows.Count == 0) return;
			//	Computes the whole faces of the driver
			int userID = (int)DriverLine.GetValue<int>("user_id");
			List<DataRow> Lines = FacesSource.AsEnumerable().Where(Line => Line.GetValue<int>("user_id").Value == userID).OrderByDescending(Line => Line.GetValue<DateTime>("history_date").Value).ToList();
			//	No valid faces to parse
			if (Lines.Count == 0) return;
			//	Computes the whole faces based on categories to avoid duplicated faces
			int faces = Lines.Sum(Line => (int)Line.GetValue<int>("total_faces"));
			DriverLine["total_faces"] = faces;
			DriverLine["total_days"] = Lines[0]["total_days"];
			//	If no faces. Row already neutral value, just return
			if (faces == 0) return;
			//	Try to set a default face based on categories
			foreach (DataRow CategoryLine in FacesCategoriesSource.Rows) {
				List<DataRow> _Lines = Lines.Where(Line => Line.GetValue<int>("category_id").Value == CategoryLine.GetValue<int>("category_id").Value).ToList();
				if (_Lines.Count != 0) {
					DriverLine["face_thumbnail"] = _Lines[0]["image_file_name"];
					return;
				}
			}
		}
		/// <summary>
		/// Gets the selected driver line
		/// </summary>
		/// <returns>The line where the driver is selected, null if there is no selected line</returns>
		private DataRow GetSelectedDriverLine() {
			List<DataRow> Lines = DriversSource.AsEnumerable().Where(Line => Line.GetValue<bool>("selected").Value).ToList();
			return Lines.Count == 0 ? null : Lines[0];
		}
		/// <summary>
		/// Sends the data being asynchronously loaded to the subscribed events to the event DataLoaded.
		/// If there is a loadingDataParam value containing the driver id, simulates a selected row on this driver,
		/// otherwise selects on the main driver (currentRow)
		/// </summary>
		/// <param name="loadingDataParam">Defines the driver which was modified and should be selected on the source. Eg driver Edit</param>
		/// <returns>The args containing the data that was being asynchronously loaded</returns>
		private DriverViewArgs GetDataLoadedArgs(object loadingDataParam) {
			DataRow selectedRow = null;
			if (loadingDataParam != null) {
				List<DataRow> Lines;
				// A parameter that does not convert gives 0, which selects no row.
				int modifiedDriverID = Conversion.ToInteger(loadingDataParam, 0);
				if (modifiedDriverID != 0) {
					Lines = DriversSource.AsEnumerable().Where(Line => Line.GetValue<int>("user_id").Value == modifiedDriverID).ToList();
					if (Lines.Count != 0) selectedRow = Lines[0];
				}
			}
			// selectedRow stays null when no driver ID was given or none matched.
			return new DriverViewArgs(DriversSource.DefaultView, selectedRow);
		}
		/// <summary>
		/// Event to handle the DataTable Source column change event
		/// </summary>
		/// <param name="columnName">Name of the column that was changed</param>
		/// <param name="newValue">New value of the column</param>
		private void SourceColumnChanged(string columnName, DataRow selectedRow, object newValue) {
			// Returns during the unmarking loop below so its own writes do not start it again.
			if (columnChanging > 0) return;
			if (columnName == "selected") {
				columnChanging++;
				// Any write to selected clears every other row, so at most one driver stays
				// marked.
				DriversSource.AsEnumerable().Where(dataRow => !dataRow.Equals(selectedRow)).ToList().ForEach(dataRow => { dataRow["selected"] = false; });
				columnChanging--;
			}
		}
		/// <summary>
		/// Executes the OnRefreshParentSource delegate
		/// </summary>
		private void RefreshParentSource() {
			if (OnRefreshParentSource != null) OnRefreshParentSource();
		}
	}
}
