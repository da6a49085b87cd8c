/*
 * Lets the user pick a driver from a banded grid bound to the model's Source table, with one extra
 * band of columns per category. The constructor binds the grid and hooks its events. LoadData asks
 * the model to load, then adds the category bands, sets up location grouping, scrolls to the top
 * and enables the bottom buttons. Clicking a data cell sets the focused row's "selected" field,
 * and the Select button passes the choice to the model. Thumbnails are fetched from the model on
 * demand, using the category id stored in each thumbnail column's Tag.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using quaviVia.DevExpressEx;
using quaviVia.Settings;
using telbeZo.Models.DrivePad.DriverSelectionGroup;
using telbeZo.Modules.DrivePad.Base;

namespace telbeZo.Modules.DrivePad.DriverSelectionGroup
{
	public partial class UCMainDrivePadDriverSelectionGroup : UCStandardDrivePad
	{
		/// <summary>
		/// Obtained once in the constructor and shared by the load, grid and button handlers.
		/// </summary>
		DriverSelectionGroupModel model;

		public UCMainDrivePadDriverSelectionGroup()
			: base(CreateModel<DriverSelectionGroupModel>)
		{
			InitializeComponent();
			this.Caption = "Select driver";
			// GetModel is called only after the base constructor has received the CreateModel
			// factory.
			this.model = this.GetModel<DriverSelectionGroupModel>();

			this.bindingSource.Parent = this;
			// Bound field names must match columns of model.Source, including the names the model
			// gives the dynamic columns.
			this.bindingSource.DataSource = this.model.Source.DefaultView;

			this.gridView.CustomUnboundColumnData += gridView_CustomUnboundColumnData;
			this.gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
			this.gridView.Click += gridView_Click;
			this.gridView.RowHeight = 40;

			new FindPanelFilterHelperEx(this.gridView);
			this.col_location_name.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
		}

		protected override void LoadData()
		{
			// If the model load fails, the grid is left as it was and the bottom buttons are not
			// enabled.
			if (this.model.LoadData(null))
			{
				// Columns are built before grouping and expanding so that the first row and top
				// index refer to the final layout.
				this.LoadGridDynamic();
				this.SetViewGroupSort(this.model.foundLocations);
				this.gridView.ExpandAllGroups();
				this.gridView.FocusedRowHandle = 0;
				this.gridView.TopRowIndex = 0;
				this.panelBottom.EnableAll();
			}
		}

		protected override void OnDisposing()
		{
			// Handlers are removed before base disposal so the grid holds no references back to
			// this control.
			this.gridView.CustomUnboundColumnData -= gridView_CustomUnboundColumnData;
			this.gridView.CustomColumnDisplayText -= gridView_CustomColumnDisplayText;
			this.gridView.Click -= gridView_Click;

			base.OnDisposing();
		}

		#region Grid

		private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			// Only reads are served. Without a DataRowView, or when the Tag is missing or 0, the
			// cell stays empty and the picture editor shows its NullText " ".
			if (e.Column.Name.StartsWith("col_thumbnail") && e.IsGetData)
			{
				DataRowView rowView = e.Row as DataRowView;
				if (rowView == null) return;

				Int32 personID = e.Column.Tag.ToInteger(0);
				if (personID == 0) return;

				e.Value = this.model.GetThumbnail(rowView.Row, personID);
			}
		}

		private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// Skips calls that carry no data row.
			if (e.ListSourceRowIndex == GridControl.InvalidRowHandle) return;

			if (e.Column.Name == this.col_location_name.Name)
			{
				if (e.Value == null || e.Value == DBNull.Value)
				{
					// A location that is null or DBNull shows "N/A".
					e.DisplayText = "N/A";
					return;
				}
			}
			else if (e.Column.Name.StartsWith("col_face"))
			{
				// The count is singular only for exactly 1: 1 gives "1 face", while 0 or 3 gives
				// "0 faces" or "3 faces".
				Int32 faces = e.Value.ToInteger(0);
				if (faces != 1)
					e.DisplayText = faces.ToString() + " faces";
				else
					e.DisplayText = "1 face";
			}
			else if (e.Column.Name.StartsWith("col_day"))
			{
				// A missing day leaves the default text. Otherwise 0 gives "Today", 1 gives "1 day
				// ago" and 4 gives "4 days ago".
				if (e.Value == null || e.Value == DBNull.Value) return;

				Int32 daysAgo = e.Value.ToInteger(0);
				if (daysAgo == 0)
					e.DisplayText = "Today";
				else if (daysAgo == 1)
					e.DisplayText = daysAgo.ToString() + " day ago";
				else
					e.DisplayText = daysAgo.ToString() + " days ago";
			}
		}

		private void gridView_Click(object sender, EventArgs e)
		{
			var mouseEvent = e as MouseEventArgs;
			var info = this.gridView.CalcHitInfo(mouseEvent.Location);

			// A click on a group row only ever expands it; it never collapses it.
			if (info.InGroupRow)
			{
				if (!gridView.GetRowExpanded(info.RowHandle))
					gridView.SetRowExpanded(info.RowHandle, true);
			}
			else if (info.InRowCell)
			{
				// This handler only sets the flag to true and never clears it.
				var row = this.gridView.GetDataRow(this.gridView.FocusedRowHandle);
				if (row != null)
					row["selected"] = true;
			}
		}

		private void LoadGridDynamic()
		{
			var categories = this.model.Categories;

			// BeginUpdate and EndUpdate batch all band and column additions into a single
			// relayout.
			this.gridView.BeginUpdate();

			// Bands
			Int32 visibleIndexBand = this.gridBand.VisibleIndex;

			// Columns
			Int32 visibleIndexColumn = this.col_driver_name.VisibleIndex;

			foreach (DataRow categoryRow in categories)
			{
				// The counters start at the fixed band and driver-name column, so each category's
				// band and columns follow them in order.
				LoadGridDynamic(categoryRow.GetValue<Int32>("category_id").Value,
					categoryRow.GetText("category_name"),
					ref visibleIndexBand,
					ref visibleIndexColumn);
			}

			this.gridView.EndUpdate();
		}

		/// <summary>
		/// Builds one band per category, named by its id and captioned with its name, holding an
		/// unbound thumbnail column plus face-count and last-save-day columns bound to fields named
		/// by the model. Example: if the fixed band is at 0 and the driver name at 1, the first
		/// category gets band 1 with columns 2, 3 and 4, and the second gets band 2 with columns 5,
		/// 6 and 7.
		/// </summary>
		private void LoadGridDynamic(Int32 categoryID, String categoryName, ref Int32 visibleIndexBand, ref Int32 visibleIndexColumn)
		{
			GridBand band = new GridBand();
			band.AppearanceHeader.Options.UseTextOptions = true;
			band.AppearanceHeader.Options.UseFont = true;
			band.AppearanceHeader.Font = new Font(band.AppearanceHeader.Font, FontStyle.Bold);
			band.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			band.Caption = categoryName;
			band.Name = categoryID.ToString();
			// The assignment also advances the caller's counter through ref.
			band.VisibleIndex = visibleIndexBand = visibleIndexBand + 1;

			var repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
			repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit_Thumbnail" + categoryID.ToString();
			repositoryItemPictureEdit1.NullText = " ";
			repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;

			var column1 = new BandedGridColumn();
			column1.Visible = true;
			column1.VisibleIndex = visibleIndexColumn = visibleIndexColumn + 1;
			column1.Caption = " ";
			column1.ColumnEdit = repositoryItemPictureEdit1;
			column1.OptionsColumn.AllowShowHide = false;
			column1.Width = 53;
			// The prefixes "col_thumbnail", "col_face" and "col_day" are what the display and
			// unbound handlers match with StartsWith. Renaming them stops thumbnails and
			// formatting from working.
			column1.Name = "col_thumbnail" + categoryID.ToString();
			column1.FieldName = "col_thumbnail" + categoryID.ToString();
			// Read back by the unbound-data handler as the person id passed to GetThumbnail.
			column1.Tag = categoryID;
			column1.UnboundType = DevExpress.Data.UnboundColumnType.Object;
			band.Columns.Add(column1);
			this.gridView.Columns.Add(column1);

			var column2 = new BandedGridColumn();
			column2.Visible = true;
			column2.VisibleIndex = visibleIndexColumn = visibleIndexColumn + 1;
			column2.AppearanceCell.Options.UseTextOptions = true;
			column2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			column2.AppearanceHeader.Options.UseTextOptions = true;
			column2.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			column2.Caption = "Learned faces";
			column2.OptionsColumn.AllowShowHide = false;
			column2.Width = 85;
			column2.Name = "col_face" + categoryID.ToString();
			column2.Tag = categoryID;
			column2.FieldName = DriverSelectionGroupModel.GetDynamicColumnName(DriverSelectionGroupModel.DynamicColumnType.Face, categoryID);
			band.Columns.Add(column2);
			this.gridView.Columns.Add(column2);

			var column3 = new BandedGridColumn();
			column3.Visible = true;
			column3.VisibleIndex = visibleIndexColumn = visibleIndexColumn + 1;
			column3.AppearanceCell.Options.UseTextOptions = true;
			column3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			column3.AppearanceHeader.Options.UseTextOptions = true;
			column3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			column3.Caption = "Last face saved";
			column3.OptionsColumn.AllowShowHide = false;
			column3.Width = 100;
			column3.Name = "col_day" + categoryID.ToString();
			column3.Tag = categoryID;
			column3.FieldName = DriverSelectionGroupModel.GetDynamicColumnName(DriverSelectionGroupModel.DynamicColumnType.Day, categoryID);
			band.Columns.Add(column3);
			this.gridView.Columns.Add(column3);

			this.gridView.Bands.Add(band);
		}

		private void SetViewGroupSort(Boolean foundLocations)
		{
			// With no locations, the location column is hidden and grouping stays off.
			this.col_location_name.Visible = foundLocations;
			if (foundLocations == false)
			{
				this.gridView.OptionsCustomization.AllowGroup = false;
				return;
			}

			this.gridView.OptionsCustomization.AllowGroup = true;

			List<GridColumnSortInfo> sortInfo = new List<GridColumnSortInfo>();
			sortInfo.Add(new GridColumnSortInfo(this.col_location_name, DevExpress.Data.ColumnSortOrder.Ascending));

			// A group count of 1 makes the location sort a grouping, so rows fall under location
			// groups with the "(n drivers)" summary.
			this.gridView.SortInfo.ClearAndAddRange(sortInfo.ToArray(), 1);
		}

		#endregion

		private void ExpandAll()
		{
			this.gridView.ExpandAllGroups();
		}

		private void CollapseAll()
		{
			this.gridView.CollapseAllGroups();
		}

		private void SelectDriver()
		{
			// The view returns to the previous screen only when the model reports success.
			if (this.model.SelectDriver() == true)
			{
				this.GoBack();
			}
		}

		protected override void InitializeBottomPanel()
		{
			List<ButtonInfo> buttonInfo = new List<ButtonInfo>();
			buttonInfo.Add(new ButtonInfo()
			{
				Text = "Select Driver",
				Name = "BtnSelect",
				MouseEventHandler = (s, e) => this.SelectDriver()
			});
			buttonInfo.Add(new ButtonInfo()
			{
				Text = "Expand All Locations",
				Name = "BtnExpand",
				MouseEventHandler = (s, e) => this.ExpandAll()
			});
			buttonInfo.Add(new ButtonInfo()
			{
				Text = "Collapse All Locations",
				Name = "BtnColapse",
				MouseEventHandler = (s, e) => this.CollapseAll()
			});
			// The bottom panel receives three buttons: select, expand all and collapse all.
			this.panelBottom.InitializePanel(buttonInfo);
		}
	}
}
