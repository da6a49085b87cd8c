/*
 * Shows fleet vehicles in a DevExpress grid, hands selected rows to a dashboard model for edit,
 * details and export, and tells listeners which row is focused. After ModelAdded hooks the model,
 * its list event rebinds the grid, sets grouping and sorting by location, and focuses the first
 * row. Its select events move focus or selection from outside. The loadingData flag stays true
 * during these programmatic changes. That keeps gridView_SelectionChanged from reporting them, and
 * the code that made the change raises onFocusedRowChanged itself.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using quaviVia.DevExpressEx;
using telbeZo.Common;
using telbeZo.Models.Fleet.Vehicles.Dashboard;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors;
using quaviVia.Settings;

#endregion

namespace telbeZo.Modules.Fleet.Vehicles.Dashboard
{
	/// <summary>
	/// The Launch methods call model directly, so they need ModelAdded to have run first.
	/// </summary>
	public class UCVehiclesDashboardList : UCInternal
	{
		GridControlEx gridControl;
		GridViewEx gridView;
		IContainer components;
		telbeZo.DataSets.FleetVehicles dataSet;
		GridColumnEx col_vehicle_name;
		GridColumnEx col_location_name;
		GridColumnEx col_department_name;
		GridColumnEx col_serial_number;
		GridColumnEx col_serial_number_d4;
		GridColumnEx col_last_connection;
		GridColumnEx col_days;
		GridColumnEx col_weight_description;
		GridColumnEx col_gforce_threshold;
		GridColumnEx col_gforce_value;
		GridColumnEx col_driver;
		DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
		DevExpress.XtraLayout.LayoutControl layoutControlMain;
		DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		BindingSourceExt bindingSource;
		GridColumnEx col_power_up;
		GridColumnEx col_gsm_module;

		#region - event
		/// <summary>
		/// Listeners get a single DataRow, or null after a multi-row selection from SelectLines.
		/// </summary>
		internal delegate void OnFocusedRowChangedEventHandler(System.Data.DataRow Line);
		event OnFocusedRowChangedEventHandler onFocusedRowChanged;
		internal event OnFocusedRowChangedEventHandler OnFocusedRowChanged
		{
			add { onFocusedRowChanged += value; }
			remove { onFocusedRowChanged -= value; }
		}
		#endregion
		#region - SelectionActivated
		internal bool SelectionActivated
		{
			get { return gridView.SelectionActivated; }
			set { gridView.SelectionActivated = value; }
		}
		#endregion

		#region - OnSelectionActivated
		internal event System.Windows.Forms.MethodInvoker OnSelectionActivated
		{
			add { gridView.OnSelectionActivated += value; }
			remove { gridView.OnSelectionActivated -= value; }
		}
		#endregion

		#region - private variables
		VehiclesDasboardModel model;
		ToolTipControllerEx toolTipController;
		GridColumnEx col_driving_side;
		/// <summary>
		/// Set only around programmatic binding and selection, and checked only by
		/// gridView_SelectionChanged.
		/// </summary>
		bool loadingData = false;

		#endregion
		#region - constructor

		public UCVehiclesDashboardList()
		{
			InitializeComponent();

			bindingSource.Parent = this;
			this.gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(this.gridView_CustomColumnDisplayText);
			this.gridView.RowCellStyle += this.gridView_RowCellStyle;
			this.gridView.FocusedRowChanged += new FocusedRowChangedEventHandler(this.gridView_FocusedRowChanged);
			this.gridView.SelectionChanged += this.gridView_SelectionChanged;
			this.gridView.CustomColumnSort += this.gridView_CustomColumnSort;
			this.gridView.DoubleClick += this.gridView_DoubleClick;

			// Custom sort mode makes the grid call gridView_CustomColumnSort for this column
			// instead of comparing the text.
			this.col_location_name.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;

			new FindPanelFilterHelperEx(gridView);

			// Multi-select lets LaunchVehicleEdit see more than one row and switch to mass edit.
			this.gridView.OptionsSelection.MultiSelect = true;

			toolTipController.GetActiveObjectInfo += toolTipController_GetActiveObjectInfo;
		}
		#endregion
		#region - public methods

		/// <summary>
		/// With zero or one selected row, the focused line goes to LaunchEdit, and nothing happens
		/// when there is none. With three selected rows, LaunchMassEdit gets three DataRows and
		/// their three row handles.
		/// </summary>
		public void LaunchVehicleEdit()
		{
			var rowCount = GetSelectedLinesNumber();

			if (rowCount <= 1)
			{
				var l = GetSelectedLine();

				if (l == null)
					return;

				model.LaunchEdit(l);
			}
			else
			{
				model.LaunchMassEdit(GetSelectedLines(), gridView.GetSelectedRows().ToList());
			}
		}

		/// <summary>
		/// A null row is how an add is requested, and LaunchVehicleEdit never passes null.
		/// </summary>
		public void LaunchVehicleAdd()
		{
			model.LaunchEdit(null);
		}

		public void LaunchVehicleDetails()
		{
			var l = GetSelectedLine();

			if (l == null)
				return;

			model.LauchDetails(l);
		}

		public void LaunchExportPrint()
		{
			model.LaunchExportPrint(GetSelectedLines());
		}

		public void SetLineFocus(int rowHandle)
		{
			gridView.SetLineFocus(rowHandle);
		}

		public DataRow GetSelectedLine()
		{
			return gridView.GetSelectedLine();
		}

		public int GetSelectedLinesNumber()
		{
			return gridView.GetSelectedLinesNumber();
		}

		public List<DataRow> GetSelectedLines()
		{
			return gridView.GetSelectedDataRows();
		}

		public void ExpandAll()
		{
			gridView.ExpandAllGroups();
		}

		public void CollapseAll()
		{
			gridView.CollapseAllGroups();
		}
		#endregion
		#region - public overrides

		/// <summary>
		/// The cast throws if the base model is of another type. The three handlers added here are
		/// the same three that OnDisposing removes.
		/// </summary>
		protected override void ModelAdded()
		{
			model = (VehiclesDasboardModel)baseModel;

			model.OnGetList += LoadData;
			model.OnSelectLine += SelectLine;
			model.OnSelectLines += SelectLines;
		}

		/// <summary>
		/// The whole reload runs with loadingData set, so selection changes caused by rebinding and
		/// refocusing are not reported to listeners.
		/// </summary>
		private void LoadData(object sender, ViewArgs e)
		{
			loadingData = true;

			bindingSource.DataSource = e.View;

			bool foundLocations = model.foundLocations,
				foundDepartments = model.foundDepartments;

			// Visibility and grouping are recomputed on every load, so a later list without
			// locations hides the column and drops the grouping again.
			SetViewGroupSort(foundLocations, foundDepartments);

			SetLineFocus(0);

			gridView.TopRowIndex = 0;

			// Groups exist only when SetViewGroupSort enabled grouping, and expanding them keeps
			// every vehicle row visible.
			if (foundLocations || foundDepartments)
				gridView.ExpandAllGroups();

			loadingData = false;
		}

		/// <summary>
		/// Removing the model handlers stops the model from calling into a disposed control and
		/// from holding a reference to it.
		/// </summary>
		protected override void OnDisposing()
		{
			if (model != null)
			{
				model.OnGetList -= LoadData;
				model.OnSelectLine -= SelectLine;
				model.OnSelectLines -= SelectLines;
			}

			gridView.CustomColumnDisplayText -= gridView_CustomColumnDisplayText;
			gridView.RowCellStyle -= this.gridView_RowCellStyle;
			gridView.FocusedRowChanged -= gridView_FocusedRowChanged;
			gridView.SelectionChanged -= gridView_SelectionChanged;
			gridView.CustomColumnSort -= gridView_CustomColumnSort;
			gridView.DoubleClick -= gridView_DoubleClick;

			toolTipController.GetActiveObjectInfo -= toolTipController_GetActiveObjectInfo;

			base.OnDisposing();
		}
		#endregion
		#region - private methods
		/// <summary>
		/// A null line is handled like a row missing from the view: focus moves to row 0 and
		/// listeners get that row, if any. Listeners are notified here because loadingData
		/// suppresses the SelectionChanged path.
		/// </summary>
		private void SelectLine(object sender, SelectArgs e)
		{
			Action action = () =>
			{
				loadingData = true;

				if (e.Line != null)
				{
					int rowHandle = gridView.FindRowHandleByDataRow(e.Line);
					// The invalid row handle means the row is not in the view, for example because it
					// was filtered out. Focus then falls back to the first row, and listeners get that
					// row.
					if (rowHandle != GridControl.InvalidRowHandle)
					{
						SetLineFocus(rowHandle);

						if (onFocusedRowChanged != null)
							onFocusedRowChanged(e.Line);
					}
					else
					{
						SetLineFocus(0);

						DataRow l = gridView.GetSelectedLine(0);

						if (l != null && onFocusedRowChanged != null)
							onFocusedRowChanged(l);
					}
				}
				else
				{
					SetLineFocus(0);
					DataRow l = gridView.GetSelectedLine(0);

					if (l != null && onFocusedRowChanged != null)
						onFocusedRowChanged(l);
				}

				loadingData = false;
			};

			this.SafeInvoke(action, true);
		}

		/// <summary>
		/// e.Lines holds row handles, not DataRows. An empty list leaves the current selection
		/// untouched, because ClearSelection is skipped.
		/// </summary>
		private void SelectLines(object sender, MultipleSelectArgs e)
		{
			Action action = () =>
			{
				loadingData = true;

				if (e.Lines.Count != 0)
					gridView.ClearSelection();

				// Each handle is focused and then selected, so the last handle in the list ends up
				// focused.
				foreach (var rowHandle in e.Lines)
				{
					gridView.FocusedRowHandle = rowHandle;
					gridView.SelectRow(gridView.FocusedRowHandle);
				}

				// Listeners get null because no single row represents the selection.
				if (onFocusedRowChanged != null)
					onFocusedRowChanged(null);

				loadingData = false;
			};

			this.SafeInvoke(action, true);
		}

		/// <summary>
		/// With no locations or departments, grouping is turned off and rows sort by vehicle name.
		/// With locations, the sort list is location then vehicle name, with a group count of 1, so
		/// rows group by location. With departments only, the list is vehicle name alone with a
		/// group count of 0, so the department column shows but nothing is grouped.
		/// </summary>
		private void SetViewGroupSort(bool foundLocations, bool foundDepartments)
		{
			this.col_location_name.Visible = foundLocations;
			this.col_department_name.Visible = foundDepartments;

			if (foundLocations == false && foundDepartments == false)
			{
				this.gridView.OptionsCustomization.AllowGroup = false;
				this.col_vehicle_name.SortOrder = DevExpress.Data.ColumnSortOrder.Ascending;
			}
			else
			{
				this.gridView.OptionsCustomization.AllowGroup = true;

				List<GridColumnSortInfo> sortInfo = new List<GridColumnSortInfo>();

				int groups = 0;
				if (foundLocations)
				{
					sortInfo.Add(new GridColumnSortInfo(this.col_location_name, DevExpress.Data.ColumnSortOrder.Ascending));
					groups++;
				}

				sortInfo.Add(new GridColumnSortInfo(this.col_vehicle_name, DevExpress.Data.ColumnSortOrder.Ascending));

				this.gridView.SortInfo.ClearAndAddRange(sortInfo.ToArray(), groups);
			}
		}

		/// <summary>
		/// Equal location ids compare as 0, and the id equal to MainSettings.LocationID sorts
		/// first. Any other pair compares by displayed location name. For example, with LocationID
		/// 7, rows with ids 7 and 3 give -1, so location 7 comes first.
		/// </summary>
		private void gridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
		{
			if (e.Column.Name == this.col_location_name.Name)
			{
				int locationId1 = (e.RowObject1 as DataRowView).Row.GetValue<int>("location_id").Value;
				int locationId2 = (e.RowObject2 as DataRowView).Row.GetValue<int>("location_id").Value;

				int res;
				if (locationId1 == locationId2)
					res = 0;
				else if (locationId1 == MainSettings.LocationID)
					res = -1;
				else if (locationId2 == MainSettings.LocationID)
					res = 1;
				else
					res = Comparer<string>.Default.Compare(Conversion.ToString(e.Value1), Conversion.ToString(e.Value2));

				e.Result = res;
				e.Handled = true;
			}
		}

		private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.ListSourceRowIndex == int.MinValue)
				return;

			// Empty locations show "N/A", while their sort position still comes from location_id.
			if (e.Column.Name == this.col_location_name.Name)
			{
				if (e.Value == null || e.Value == DBNull.Value)
					e.DisplayText = "N/A";
			}
		}

		/// <summary>
		/// Only the two g-force columns are styled. Without a device_type both are gray. For X1
		/// devices the value column is black and the threshold gray, and for other devices it is
		/// the reverse, so the column that applies to the device stands out.
		/// </summary>
		private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.Column.FieldName == col_gforce_threshold.FieldName || e.Column.FieldName == col_gforce_value.FieldName)
			{
				DataRow l_item = gridView.GetDataRow(e.RowHandle);

				if (l_item == null)
					return;

				if (l_item.IsNullOrDbNull("device_type"))
				{
					e.Appearance.ForeColor = Color.Gray;
					return;
				}

				if (CommonStrings.IsX1Device(l_item["device_type"]))
				{
					if (e.Column.FieldName == col_gforce_threshold.FieldName)
						e.Appearance.ForeColor = Color.Gray;
					else
						e.Appearance.ForeColor = Color.Black;
				}
				else
				{
					if (e.Column.FieldName == col_gforce_threshold.FieldName)
						e.Appearance.ForeColor = Color.Black;
					else
						e.Appearance.ForeColor = Color.Gray;
				}
			}
		}

		private void gridView_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
		{
		}

		/// <summary>
		/// Reports the focused selected line on user-driven changes only.
		/// </summary>
		private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
		{
			if (loadingData) return;

			var l = GetSelectedLine();

			if (onFocusedRowChanged != null)
				onFocusedRowChanged(l);
		}

		private void gridView_DoubleClick(object sender, EventArgs e)
		{
			LaunchVehicleEdit();
		}

		/// <summary>
		/// Any exception while building the tooltip is swallowed, so the cell then shows no
		/// tooltip.
		/// </summary>
		private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			try
			{
				toolTipController_GetActiveObjectInfo(e);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Builds a tooltip only for cells of the threshold column. It lists the window sizes, then
		/// the minimum, maximum and current threshold per axis, each decimal with three places, for
		/// example 1.5 as "1.500".
		/// </summary>
		private void toolTipController_GetActiveObjectInfo(ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			// Only BrivedorUser accounts get the threshold tooltip.
			if (MainSettings.UserAccountType != UserAccountType.BrivedorUser)
				return;

			if (e.SelectedControl == gridControl)
			{
				ToolTipControlInfo l_info = null;

				GridView view = gridControl.GetViewAt(e.ControlMousePosition) as GridView;

				if (view == null)
					return;

				GridHitInfo l_hit = view.CalcHitInfo(e.ControlMousePosition);
				// Hits outside a data cell leave text empty, so e.Info keeps its incoming value.
				if (l_hit.HitTest == GridHitTest.RowCell && l_hit.Column != null)
				{
					string text = string.Empty;

					if (l_hit.Column.Name == col_gforce_threshold.Name)
					{
						DataRow l_item = view.GetDataRow(l_hit.RowHandle);
						if (l_item == null)
							return;

						text = "Window X: " + l_item.GetValue<int>("gforce_window_x").Value.ToString() + Environment.NewLine;
						text = text + "Window Y: " + l_item.GetValue<int>("gforce_window_y").Value.ToString() + Environment.NewLine;

						text += Environment.NewLine;

						text = text + "Min G-Force X: " + l_item.GetValue<decimal>("gforce_threshold_min_x").Value.ToString("N3") + Environment.NewLine;

						text = text + "Max G-Force X: " + l_item.GetValue<decimal>("gforce_threshold_max_x").Value.ToString("N3") + Environment.NewLine;

						text = text + "G-Force X: " + l_item.GetValue<decimal>("gforce_threshold_x").Value.ToString("N3") + Environment.NewLine;

						text += Environment.NewLine;

						text = text + "Min G-Force Y: " + l_item.GetValue<decimal>("gforce_threshold_min_y").Value.ToString("N3") + Environment.NewLine;

						text = text + "Max G-Force Y: " + l_item.GetValue<decimal>("gforce_threshold_max_y").Value.ToString("N3") + Environment.NewLine;

						text = text + "G-Force Y: " + l_item.GetValue<decimal>("gforce_threshold_y").Value.ToString("N3") + Environment.NewLine;
					}

					// The id joins hit type and row handle, for example "RowCell5", so each row
					// gets its own tooltip instance.
					if (text != string.Empty)
						l_info = new ToolTipControlInfo(l_hit.HitTest.ToString() + l_hit.RowHandle.ToString(), text);
				}

				if (l_info != null)
					e.Info = l_info;
			}
		}

		#endregion



		#region Component Designer generated code

		//---------- Metodos
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
			this.gridControl = new quaviVia.DevExpressEx.GridControlEx();
			this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
			this.dataSet = new telbeZo.DataSets.FleetVehicles();
			this.gridView = new quaviVia.DevExpressEx.GridViewEx();
			this.col_vehicle_name = new quaviVia.DevExpressEx.GridColumnEx();
			this.col_location_name = new quaviVia.DevExpressEx.GridColumnEx();
			this.col_department_name = new quaviVia.DevExpressEx.GridColumnEx();
			this.col_serial_number = new quaviVia.DevExpressEx.GridColumnEx();
			this.col_serial_number_d4 = new quaviVia.DevExpressEx.GridColumnEx();
			this.col_last_connection = new quaviVia.DevExpressEx.GridColumnEx();
			this.col_days = new quaviVia.DevExpressEx.GridColumnEx();
			this.col_weight_description = new quaviVia.DevExpressEx.GridColumnEx();
			this.col_gforce_threshold = new quaviVia.DevExpressEx.GridColumnEx();
			this.col_gforce_value = new quaviVia.DevExpressEx.GridColumnEx();
			this.col_power_up = new quaviVia.DevExpressEx.GridColumnEx();
			this.col_gsm_module = new quaviVia.DevExpressEx.GridColumnEx();
			this.col_driver = new quaviVia.DevExpressEx.GridColumnEx();
			this.col_driving_side = new quaviVia.DevExpressEx.GridColumnEx();
			this.toolTipController = new quaviVia.DevExpressEx.ToolTipControllerEx();
			this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
			this.layoutControlMain.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControlMain
			// 
			this.layoutControlMain.Controls.Add(this.gridControl);
			this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
			this.layoutControlMain.Name = "layoutControlMain";
			this.layoutControlMain.Root = this.layoutControlGroupMain;
			this.layoutControlMain.Size = new System.Drawing.Size(1197, 579);
			this.layoutControlMain.TabIndex = 0;
			this.layoutControlMain.Text = "layoutControl1";
			// 
			// gridControl
			// 
			this.gridControl.Cursor = System.Windows.Forms.Cursors.Default;
			this.gridControl.DataSource = this.bindingSource;
			this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.gridControl.Location = new System.Drawing.Point(7, 2);
			this.gridControl.MainView = this.gridView;
			this.gridControl.Name = "gridControl";
			this.gridControl.Size = new System.Drawing.Size(1183, 575);
			this.gridControl.TabIndex = 4;
			this.gridControl.ToolTipController = this.toolTipController;
			this.gridControl.UseEmbeddedNavigator = true;
			this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
			// 
			// bindingSource
			// 
			this.bindingSource.DataMember = "Vehicles";
			this.bindingSource.DataSource = this.dataSet;
			// 
			// dataSet
			// 
			this.dataSet.DataSetName = "FleetVehicles";
			this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			// 
			// gridView
			// 
			this.gridView.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
			this.gridView.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
			this.gridView.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
			this.gridView.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridView.Appearance.FocusedRow.Options.UseForeColor = true;
			this.gridView.Appearance.SelectedRow.BackColor = System.Drawing.Color.Beige;
			this.gridView.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Beige;
			this.gridView.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
			this.gridView.Appearance.SelectedRow.Options.UseBackColor = true;
			this.gridView.Appearance.SelectedRow.Options.UseForeColor = true;
			this.gridView.ColumnPanelRowHeight = 40;
			this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_vehicle_name,
            this.col_location_name,
            this.col_department_name,
            this.col_serial_number,
            this.col_serial_number_d4,
            this.col_last_connection,
            this.col_days,
            this.col_weight_description,
            this.col_gforce_threshold,
            this.col_gforce_value,
            this.col_power_up,
            this.col_gsm_module,
            this.col_driver,
            this.col_driving_side});
			this.gridView.GridControl = this.gridControl;
			this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "location_name", null, "({0} vehicles)")});
			this.gridView.Name = "gridView";
			this.gridView.OptionsBehavior.Editable = false;
			this.gridView.OptionsCustomization.AllowColumnMoving = false;
			this.gridView.OptionsCustomization.AllowGroup = false;
			this.gridView.OptionsFind.AlwaysVisible = true;
			this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView.OptionsSelection.EnableAppearanceHideSelection = false;
			this.gridView.OptionsView.ColumnAutoWidth = false;
			this.gridView.OptionsView.ShowGroupPanel = false;
			this.gridView.SelectionActivated = false;
			// 
			// col_vehicle_name
			// 
			this.col_vehicle_name.AppearanceHeader.Options.UseTextOptions = true;
			this.col_vehicle_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_vehicle_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.col_vehicle_name.Caption = "Vehicle";
			this.col_vehicle_name.FieldName = "vehicle_name";
			this.col_vehicle_name.Name = "col_vehicle_name";
			this.col_vehicle_name.Visible = true;
			this.col_vehicle_name.VisibleIndex = 0;
			this.col_vehicle_name.Width = 150;
			// 
			// col_location_name
			// 
			this.col_location_name.AppearanceHeader.Options.UseTextOptions = true;
			this.col_location_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_location_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.col_location_name.Caption = "Location";
			this.col_location_name.FieldName = "location_name";
			this.col_location_name.Name = "col_location_name";
			this.col_location_name.Visible = true;
			this.col_location_name.VisibleIndex = 1;
			this.col_location_name.Width = 100;
			// 
			// col_department_name
			// 
			this.col_department_name.AppearanceHeader.Options.UseTextOptions = true;
			this.col_department_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_department_name.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.col_department_name.Caption = "Department";
			this.col_department_name.FieldName = "department_name";
			this.col_department_name.Name = "col_department_name";
			this.col_department_name.Visible = true;
			this.col_department_name.VisibleIndex = 2;
			this.col_department_name.Width = 100;
			// 
			// col_serial_number
			// 
			this.col_serial_number.AppearanceHeader.Options.UseTextOptions = true;
			this.col_serial_number.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_serial_number.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.col_serial_number.Caption = "X Device";
			this.col_serial_number.FieldName = "serial_number";
			this.col_serial_number.Name = "col_serial_number";
			this.col_serial_number.Visible = true;
			this.col_serial_number.VisibleIndex = 3;
			this.col_serial_number.Width = 100;
			// 
			// col_serial_number_d4
			// 
			this.col_serial_number_d4.AppearanceHeader.Options.UseTextOptions = true;
			this.col_serial_number_d4.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_serial_number_d4.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.col_serial_number_d4.Caption = "D4 Device";
			this.col_serial_number_d4.FieldName = "serial_number_d4";
			this.col_serial_number_d4.Name = "col_serial_number_d4";
			this.col_serial_number_d4.Visible = true;
			this.col_serial_number_d4.VisibleIndex = 4;
			this.col_serial_number_d4.Width = 100;
			// 
			// col_last_connection
			// 
			this.col_last_connection.AppearanceHeader.Options.UseTextOptions = true;
			this.col_last_connection.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_last_connection.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.col_last_connection.Caption = "Last Connection";
			this.col_last_connection.DisplayFormat.FormatString = "G";
			this.col_last_connection.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.col_last_connection.FieldName = "last_connection";
			this.col_last_connection.Name = "col_last_connection";
			this.col_last_connection.Visible = true;
			this.col_last_connection.VisibleIndex = 5;
			this.col_last_connection.Width = 140;
			// 
			// col_days
			// 
			this.col_days.AppearanceHeader.Options.UseTextOptions = true;
			this.col_days.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_days.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.col_days.Caption = "Days";
			this.col_days.DisplayFormat.FormatString = "d";
			this.col_days.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col_days.FieldName = "total_days";
			this.col_days.Name = "col_days";
			this.col_days.Visible = true;
			this.col_days.VisibleIndex = 6;
			this.col_days.Width = 50;
			// 
			// col_weight_description
			// 
			this.col_weight_description.AppearanceHeader.Options.UseTextOptions = true;
			this.col_weight_description.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_weight_description.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.col_weight_description.Caption = "Weight";
			this.col_weight_description.FieldName = "weight_description";
			this.col_weight_description.Name = "col_weight_description";
			this.col_weight_description.Visible = true;
			this.col_weight_description.VisibleIndex = 7;
			this.col_weight_description.Width = 200;
			// 
			// col_gforce_threshold
			// 
			this.col_gforce_threshold.AppearanceCell.Options.UseTextOptions = true;
			this.col_gforce_threshold.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_gforce_threshold.AppearanceHeader.Options.UseTextOptions = true;
			this.col_gforce_threshold.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_gforce_threshold.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.col_gforce_threshold.Caption = "G-Force threshold (X2 and AI devices)";
			this.col_gforce_threshold.FieldName = "gforce_threshold_sensitivity";
			this.col_gforce_threshold.Name = "col_gforce_threshold";
			this.col_gforce_threshold.OptionsColumn.AllowShowHide = false;
			this.col_gforce_threshold.Visible = true;
			this.col_gforce_threshold.VisibleIndex = 8;
			this.col_gforce_threshold.Width = 120;
			// 
			// col_gforce_value
			// 
			this.col_gforce_value.AppearanceHeader.Options.UseTextOptions = true;
			this.col_gforce_value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_gforce_value.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.col_gforce_value.Caption = "G-Force value (X1 devices only)";
			this.col_gforce_value.DisplayFormat.FormatString = "n2";
			this.col_gforce_value.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.col_gforce_value.FieldName = "gforce_value";
			this.col_gforce_value.Name = "col_gforce_value";
			this.col_gforce_value.Visible = true;
			this.col_gforce_value.VisibleIndex = 9;
			this.col_gforce_value.Width = 100;
			// 
			// col_power_up
			// 
			this.col_power_up.AppearanceCell.Options.UseTextOptions = true;
			this.col_power_up.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_power_up.AppearanceHeader.Options.UseTextOptions = true;
			this.col_power_up.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_power_up.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.col_power_up.Caption = "PowerUP";
			this.col_power_up.FieldName = "has_power_up";
			this.col_power_up.Name = "col_power_up";
			this.col_power_up.OptionsColumn.AllowShowHide = false;
			this.col_power_up.Visible = true;
			this.col_power_up.VisibleIndex = 10;
			// 
			// col_gsm_module
			// 
			this.col_gsm_module.AppearanceCell.Options.UseTextOptions = true;
			this.col_gsm_module.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_gsm_module.AppearanceHeader.Options.UseTextOptions = true;
			this.col_gsm_module.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_gsm_module.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.col_gsm_module.Caption = "GSM";
			this.col_gsm_module.FieldName = "gsm_module";
			this.col_gsm_module.Name = "col_gsm_module";
			this.col_gsm_module.OptionsColumn.AllowShowHide = false;
			this.col_gsm_module.Visible = true;
			this.col_gsm_module.VisibleIndex = 11;
			// 
			// col_driver
			// 
			this.col_driver.AppearanceHeader.Options.UseTextOptions = true;
			this.col_driver.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_driver.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.col_driver.Caption = "Driver";
			this.col_driver.FieldName = "drivers";
			this.col_driver.Name = "col_driver";
			this.col_driver.Visible = true;
			this.col_driver.VisibleIndex = 12;
			this.col_driver.Width = 120;
			// 
			// col_driving_side
			// 
			this.col_driving_side.AppearanceCell.Options.UseTextOptions = true;
			this.col_driving_side.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_driving_side.AppearanceHeader.Options.UseTextOptions = true;
			this.col_driving_side.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.col_driving_side.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.col_driving_side.Caption = "Driving Side";
			this.col_driving_side.FieldName = "driving_side";
			this.col_driving_side.Name = "col_driving_side";
			this.col_driving_side.Visible = true;
			this.col_driving_side.VisibleIndex = 13;
			// 
			// toolTipController
			// 
			this.toolTipController.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(232)))), ((int)(((byte)(93)))));
			this.toolTipController.Appearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(117)))), ((int)(((byte)(159)))), ((int)(((byte)(4)))));
			this.toolTipController.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.toolTipController.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(130)))), ((int)(((byte)(0)))));
			this.toolTipController.Appearance.Options.UseBackColor = true;
			this.toolTipController.Appearance.Options.UseBorderColor = true;
			this.toolTipController.Appearance.Options.UseFont = true;
			this.toolTipController.Appearance.Options.UseForeColor = true;
			this.toolTipController.AutoPopDelay = 15000;
			this.toolTipController.InitialDelay = 100;
			this.toolTipController.Rounded = true;
			this.toolTipController.ShowBeak = true;
			// 
			// layoutControlGroupMain
			// 
			this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
			this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
			this.layoutControlGroupMain.GroupBordersVisible = false;
			this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
			this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroupMain.Name = "layoutControlGroupMain";
			this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 0, 0);
			this.layoutControlGroupMain.Size = new System.Drawing.Size(1197, 579);
			this.layoutControlGroupMain.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.gridControl;
			this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(1187, 579);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// UCVehiclesDashboardList
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.layoutControlMain);
			this.Name = "UCVehiclesDashboardList";
			this.Size = new System.Drawing.Size(1197, 579);
			((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
			this.layoutControlMain.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
