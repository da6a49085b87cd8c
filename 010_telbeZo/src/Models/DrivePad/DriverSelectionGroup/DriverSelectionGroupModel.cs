using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using quaviVia.Settings;
using telbeZo.Models.DrivePad.Base;
using telbeZo.Models.DrivePad.DriverSelection;
using telbeZo.Models.Fleet.Users.Dashboard;

namespace telbeZo.Models.DrivePad.DriverSelectionGroup {
	/// <summary>
	/// Class to handle DriverSelectionGroup functionality of the user
	/// </summary>
	public class DriverSelectionGroupModel : DrivePadBaseModel {
		#region <Properties>
		/// <summary>
		/// Gets whether any driver has a valid location if not the location column should be hindden
		/// </summary>
		internal bool foundLocations => Source.AsEnumerable().Count(Line => !Line.IsNullOrDbNull("location_id")) != 0;
		/// <summary>
		/// Gets the main Drivers DataTable which built the grid
		/// </summary>
		internal DataTable Source => DataSource.Tables["Source"];
		/// <summary>
		/// Database category list to build the grid (columns)
		/// </summary>
		internal List<DataRow> Categories => loadParams == null ? new List<DataRow>() : loadParams.DriversFacesDataSet.Tables["FacesCategories"].AsEnumerable().ToList();
		/// <summary>
		/// Gets the base loadParams typed
		/// </summary>
		private LoadParams loadParams => Parameter as LoadParams;
		#endregion
		/// <summary>
		/// Dynamic column types needed on this search
		/// </summary>
		internal enum DynamicColumnType {
			Image,
			Face,
			Day
		}
		/// <summary>
		/// Constant of column prefixes to build the columns of grid
		/// </summary>
		private const string C_IMAGE_COLUMN_PREFIX = "img_";
		private const string C_FACES_COLUMN_PREFIX = "faces_";
		private const string C_DAYS_COLUMN_PREFIX = "lastsaved_";

		#region <Thumbnails>
		/// <summary>
		/// Categories dictionary to handle image/columns building
		/// </summary>
		private Dictionary<int, Thumbnail> Thumbnails;
		#endregion
		/// <summary>
		/// Counter that indicates whether the SelectedRow change event is on progress, sinse the
		/// event is OneToMany marking new row forces the old row to become unmarked
		/// </summary>
		private int columnChanging;

		/// <summary>
		/// Creates only the fixed driver columns; the per-category columns and thumbnails are added
		/// each load by BuildSourceColumns.
		/// </summary>
		public DriverSelectionGroupModel() {
			//	Creating main source table
			DataTable Table;
			DataSource = new DataSet();
			Table = DataSource.Tables.Add("Source");
			Table.Columns.Add(new DataColumn("user_id", typeof(int)));
			Table.Columns.Add(new DataColumn("user_uid", typeof(Guid)));
			Table.Columns.Add(new DataColumn("location_id", typeof(int)));
			Table.Columns.Add(new DataColumn("full_name", typeof(string)));
			Table.Columns.Add(new DataColumn("location_name", typeof(string)));
			Table.Columns.Add(new DataColumn("selected", typeof(bool)));
			// Every column edit passes through SourceColumnChanged, including edits made while
			// rows are built and while other rows are unmarked.
			Table.ColumnChanged += (sender, e) => { SourceColumnChanged(e.Column.ColumnName, e.Row, e.ProposedValue); };
			Thumbnails = new Dictionary<int, Thumbnail>();
		}
		/// <summary>
		/// Will load its data using the LoadData function
		/// </summary>
		/// <param name="param">Recieved parameter if any, eg records list to delete</param>
		/// <returns>THe sucess (or not) of the functionality</returns>
		protected override bool LoadingData(object param = null) {
			// Without LoadParams there is no DataSet to read, so loading reports failure instead
			// of throwing.
			if (loadParams == null) return false;
			BuildSource(loadParams.DriversFacesDataSet.Tables["DriverSelection"], loadParams.DriversFacesDataSet.Tables["DriversFaces"], loadParams.DriversFacesDataSet.Tables["FacesCategories"]);
			return true;
		}
		/// <summary>
		/// Gets all the dynamic columns from the main DataTable
		/// </summary>
		/// <returns>Dynamic columns recovered from the main DataTable</returns>
		internal List<DataColumn> GetDynamicColumns() => Source.Columns.OfType<DataColumn>().Where(column => column.ColumnName != "user_id" && column.ColumnName != "user_uid" && column.ColumnName != "location_id" && column.ColumnName != "full_name" && column.ColumnName != "location_name" && column.ColumnName != "selected").ToList();
		/// <summary>
		/// Gets the name of the dynamic column
		/// </summary>
		/// <param name="columnType">Dynamic column type to get its name</param>
		/// <param name="categoryID">Category ID to build its name</param>
		/// <returns>Dynamic column name</returns>
		internal static string GetDynamicColumnName(DynamicColumnType columnType, int categoryID) => GetColumnPrefix(columnType) + Convert.ToString(categoryID);
		/// <summary>
		/// Gets the stored/created thumbnail (image) based on TableLine and categorID
		/// </summary>
		/// <param name="Line">Source line to look for the driver by its user_uid</param>
		/// <param name="categoryID">Category ID of the thumbnail image (if not already created by the reusable uses)</param>
		/// <returns>Thumbnail created if not found already, or just the stored image if already created</returns>
		internal Image GetThumbnail(DataRow Line, int categoryID) => Thumbnails[categoryID].GetImage(Line);
		/// <summary>
		/// Selects the driver from the list
		/// </summary>
		/// <returns>The sucess (or not) of the functionality</returns>
		internal bool SelectDriver() {
			DataRow selectedRow = GetSelectedDriverLine();
			if (selectedRow == null) {
				WriteError("Error", "Please select a driver from the list");
				return false;
			}
			var args = new DriverSelectionArgs((int)selectedRow.GetValue<int>("user_id"), selectedRow.GetText("full_name"), selectedRow.GetText("user_uid"));
			if(loadParams != null && loadParams.DriverSelection != null) loadParams.DriverSelection(this, args);
			return true;
		}
		/// <summary>
		/// Forces to dispose used objects in memmory when disposing this class
		/// </summary>
		protected override void OnDisposing() {
			ClearThumbnails();
			base.OnDisposing();
		}
		/// <summary>
		/// Builds the application source (both DataColumns and DataRows) to paint the grid on the screen
		/// </summary>
		/// <param name="Drivers">Main Source building table, that is the table with all the Drivers</param>
		/// <param name="Faces">Main Source Faces table</param>
		/// <param name="Categories">Main Source Categories table</param>
		private void BuildSource(DataTable Drivers, DataTable Faces, DataTable Categories) {
			// Columns must exist before the rows are filled, since BuildSourceDynamicData writes
			// into the per-category columns by name.
			BuildSourceColumns(Categories);
			BuildSourceData(Drivers, Faces, Categories);
		}
		/// <summary>
		/// Builds the application main Source table DataColumns, wich is used to build the grid
		/// </summary>
		/// <param name="Categories">Dynamically added columns that represents te faces categories in the application</param>
		private void BuildSourceColumns(DataTable Categories) {
			// Thumbnails are disposed and rebuilt together with the dynamic columns so that each
			// category ID keeps exactly one Thumbnail matching its image column.
			ClearThumbnails();
			List<DataColumn> ColsToDelete = GetDynamicColumns();
			// The list is materialized before removal because Source.Columns cannot be changed
			// while it is being enumerated.
			foreach (DataColumn Column in ColsToDelete) Source.Columns.Remove(Column);
			int categoryID;
			DataColumn _Column;
			Thumbnail _Thumbnail;
			foreach (DataRow CategoryLine in Categories.Rows) {
				// A category_id repeated in Categories makes both Columns.Add and Thumbnails.Add
				// throw on the second occurrence.
				categoryID = (int)CategoryLine.GetValue<int>("category_id");
				//	Thumbnail
				_Column = new DataColumn(GetDynamicColumnName(DynamicColumnType.Image, categoryID), typeof(string));
				Source.Columns.Add(_Column);
				//	Faces
				_Column = new DataColumn(GetDynamicColumnName(DynamicColumnType.Face, categoryID), typeof(int));
				Source.Columns.Add(_Column);
				//	Days
				_Column = new DataColumn(GetDynamicColumnName(DynamicColumnType.Day, categoryID), typeof(int));
				Source.Columns.Add(_Column);
				//	Thumbnail
				_Thumbnail = new Thumbnail();
				// The thumbnail reads the image file name from the img_ column of the same
				// category, which is why the names must be built by the same helper.
				_Thumbnail.ThumbnailColumns.thumbnailName = GetDynamicColumnName(DynamicColumnType.Image, categoryID);
				Thumbnails.Add(categoryID, _Thumbnail);
			}
		}
		/// <summary>
		/// Builds the source, scalling through each driver and calculating faces
		/// </summary>
		/// <param name="Drivers">DataTable Drivers</param>
		/// <param name="Faces">Faces Datatable</param>
		/// <param name="Categories">Categories DataTable</param>
		private void BuildSourceData(DataTable Drivers, DataTable Faces, DataTable Categories) {
			DataRow SourceLine;
			Source.Rows.Clear();
			foreach (DataRow DriverLine in Drivers.Rows) {
				SourceLine = Source.NewRow();
				SourceLine["user_id"] = DriverLine["user_id"];
				SourceLine["user_uid"] = DriverLine["user_uid"];
				SourceLine["location_id"] = DriverLine["location_id"];
				SourceLine["full_name"] = DriverLine["full_name"];
				SourceLine["location_name"] = DriverLine["location_name"];
				SourceLine["selected"] = DriverLine["selected"];
				BuildSourceDynamicData(SourceLine, Faces, Categories);
				// The row is added after its dynamic cells are filled, so column-change events
				// fire while it is still detached from Source.
				Source.Rows.Add(SourceLine);
			}
		}
		/// <summary>
		/// Builds the source datarow based on the Drivers, Faces & Categories
		/// </summary>
		/// <param name="SourceLine">Souece (main) DataRow to build</param>
		/// <param name="Faces">Faces Datatable</param>
		/// <param name="Categories">Categories DataTable</param>
		private void BuildSourceDynamicData(DataRow SourceLine, DataTable Faces, DataTable Categories) {
			var userID = (int)SourceLine.GetValue<int>("user_id");
			List<DataRow> Lines;
			int totalFaces;
			foreach (DataRow CategoryLine in Categories.Rows) {
				var categoryID = (int)CategoryLine.GetValue<int>("category_id");
				// Rows come newest first by history_date, so index 0 supplies the latest image and
				// days value.
				Lines = Faces.AsEnumerable().Where(Line => Line.GetValue<int>("user_id").Value == userID && Line.GetValue<int>("category_id").Value == categoryID).OrderByDescending(Line => Line.GetValue<DateTime>("history_date").Value).ToList();
				if (Lines.Count != 0) {
					// Faces are summed over every history row of this driver and category, e.g.
					// rows of 3 and 5 faces give 8.
					totalFaces = Lines.Sum(Line => (int)Line.GetValue<int>("total_faces"));
					SourceLine[GetDynamicColumnName(DynamicColumnType.Face, categoryID)] = totalFaces;
					SourceLine[GetDynamicColumnName(DynamicColumnType.Image, categoryID)] = Lines[0]["image_file_name"];
					SourceLine[GetDynamicColumnName(DynamicColumnType.Day, categoryID)] = Lines[0]["total_days"];
				}
				else SourceLine[GetDynamicColumnName(DynamicColumnType.Face, categoryID)] = 0;
			}
		}
		/// <summary>
		/// Gets the corresponding column prefix according its given DynamicColumnType
		/// </summary>
		/// <param name="columnType">The DynamicColund type to get its prefix from</param>
		/// <returns></returns>
		private static string GetColumnPrefix(DynamicColumnType columnType) {
			switch (columnType) {
				case DynamicColumnType.Image:
					return C_IMAGE_COLUMN_PREFIX;
				case DynamicColumnType.Face:
					return C_FACES_COLUMN_PREFIX;
				// Day and any value outside the enum share the lastsaved_ prefix.
				default:
					return C_DAYS_COLUMN_PREFIX;
			}
		}
		/// <summary>
		/// Clears all the thumbnails images created in memmory
		/// </summary>
		private void ClearThumbnails() {
			// Each Thumbnail is disposed before the dictionary is emptied so its cached images are
			// released.
			foreach(KeyValuePair<int, Thumbnail> i in Thumbnails) i.Value.Dispose();
			Thumbnails.Clear();
		}
		/// <summary>
		/// Gets the selected driver line
		/// </summary>
		/// <returns>The line where the driver is selected, null if there is no selected line</returns>
		private DataRow GetSelectedDriverLine() {
			List<DataRow> Lines = Source.AsEnumerable().Where(Line => Line.GetValue<bool>("selected").Value).ToList();
			// If several rows are marked, the first in table order wins.
			return Lines.Count == 0 ? null : Lines[0];
		}
		/// <summary>
		/// Event to handle the DataTable Source column change event
		/// </summary>
		/// <param name="columnName">Name of the column that was changed</param>
		/// <param name="newValue">New value of the column</param>
		private void SourceColumnChanged(string columnName, DataRow selectedRow, object newValue) {
			// Writes done by the loop below raise this event again; the counter makes those nested
			// calls return at once.
			if (columnChanging > 0) return;
			if (columnName == "selected" && Equals(newValue, true)) {
				columnChanging++;
				// Writing true to selected clears every other row, keeping at most
				// one driver selected.
				Source.AsEnumerable().Where(dataRow => !dataRow.Equals(selectedRow)).ToList().ForEach(dataRow => { dataRow["selected"] = false; });
				columnChanging--;
			}
		}
	}
}
