/*
 * Hands DriverSelectionModel's DataSet and a selection callback to DriverSelectionGroupModel,
 * which builds its grid from them.
 */
using System;
using System.Data;
using telbeZo.Models.DrivePad.DriverSelection;

namespace telbeZo.Models.DrivePad.DriverSelectionGroup {
	internal class LoadParams {
		/// <summary>
		/// Must contain the DriverSelection, DriversFaces and FacesCategories tables, which are
		/// read by name.
		/// </summary>
		public DataSet DriversFacesDataSet { get; private set; }
		public EventHandler<DriverSelectionArgs> DriverSelection { get; private set; }

		public LoadParams(DataSet DriversFacesDataSet, EventHandler<DriverSelectionArgs> DriverSelection) {
			this.DriversFacesDataSet = DriversFacesDataSet;
			this.DriverSelection = DriverSelection;
		}
	}
}
