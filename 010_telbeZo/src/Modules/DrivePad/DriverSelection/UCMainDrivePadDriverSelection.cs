/*
 * Shows a grid of drivers bound to a DataView from DriverSelectionModel, lets the user mark a row
 * as selected, and leaves the screen once the model accepts a selection or reports one made
 * elsewhere. The constructor wires the model events and the grid events. LoadData shows a wait
 * form and asks the model to load, and the model's DataLoaded event answers with either a whole
 * view or a view plus one modified row, which the control applies through SafeInvoke. Rows are
 * grouped by location when the model reports locations, thumbnails come from the model per row,
 * and several columns get custom display text. OnDisposing detaches the five handlers the
 * constructor attaches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using quaviVia.DevExpressEx;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.DataSets;
using telbeZo.Modules.DrivePad.Base;
using telbeZo.Models.DrivePad.DriverSelection;
using DevExpress.XtraLayout;

namespace telbeZo.Modules.DrivePad.DriverSelection
{
    public partial class UCMainDrivePadDriverSelection : UCStandardDrivePad
    {
        private DriverSelectionModel model;

        /// <summary>
        /// The base class receives the model factory, and GetModel then returns that model;
        /// InitializeComponent must run first because the event wiring below uses the grid and
        /// binding source it creates.
        /// </summary>
        public UCMainDrivePadDriverSelection()
            : base(CreateModel<DriverSelectionModel>)
        {
            InitializeComponent();

            Caption = "Select driver";
            model = GetModel<DriverSelectionModel>();

            model.DataLoaded += DataLoaded;
            model.DriverSelectedFromOutside += DriverSelectedFromOutside;

            bindingSource.Parent = this;

            gridView.CustomUnboundColumnData += gridView_CustomUnboundColumnData;
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            gridView.Click += gridView_Click;
            // Overrides the designer width of 100 so the thumbnail column is narrow, while the
            // 40-pixel row height leaves room for the picture.
            col_thumbnail.Width = 53;
            gridView.RowHeight = 40;

            FindPanelFilterHelperEx helper = new FindPanelFilterHelperEx(gridView);

            col_location_name.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
        }

        #region overrides

        protected override void LoadData()
        {
            // The wait form opened here is closed by the full-load path in DataLoaded(DataView)
            // once the grid has been refreshed.
            WaitManager.ShowForm();
            model.LoadData(null);
        }

        /// <summary>
        /// A null ModifiedLine means a full load, which resets grouping and focus; otherwise only
        /// the data source is swapped and focus is kept on the modified row.
        /// </summary>
        private void DataLoaded(object sender, DriverViewArgs e)
        {
            if (e.ModifiedLine == null)
            {
                DataLoaded(e.View);
            }
            else
            {
                DataReloaded(e.View, e.ModifiedLine);
            }
        }

        private void DataLoaded(DataView View)
        {
            Action action = delegate()
            {
                // Grouping and sorting are set after rebinding so they match the location and
                // department flags of this load.
                bindingSource.DataSource = View;
                SetViewGroupSort(model.foundLocations, model.foundDepartments);

                gridView.ExpandAllGroups();
                // Focus and scroll go back to the first line, and the bottom panel buttons are
                // enabled only once data is shown.
                gridView.SetLineFocus(0);
                gridView.TopRowIndex = 0;
                panelBottom.EnableAll();
            };

            this.SafeInvoke(action, true);
            WaitManager.CloseForm();
        }

        private void DataReloaded(DataView View, System.Data.DataRow SelectedLine)
        {
            Action action = delegate()
            {
                bindingSource.DataSource = View;
                gridView.ExpandAllGroups();

                // A row handle of int.MinValue means the row is not in the current view, and focus
                // is then left unchanged.
                int rowHandle = gridView.FindRowHandleByDataRow(SelectedLine);
                if (rowHandle != int.MinValue)
                {
                    gridView.SetLineFocus(rowHandle);
                }

                // The row is marked selected even when it could not be found in the view.
                SelectedLine["selected"] = true;
            };

            this.SafeInvoke(action, true);
        }

        protected override void OnDisposing()
        {
            model.DataLoaded -= DataLoaded;
            model.DriverSelectedFromOutside -= DriverSelectedFromOutside;
            gridView.CustomUnboundColumnData -= gridView_CustomUnboundColumnData;
            gridView.CustomColumnDisplayText -= gridView_CustomColumnDisplayText;
            gridView.Click -= gridView_Click;
            base.OnDisposing();
        }

        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Only reads are served for the unbound thumbnail column; any value written back to it
            // is ignored.
            if (e.Column.FieldName == "col_thumbnail" &&
                e.IsGetData)
            {
                DataRow row = gridView.GetDataRow(e);
                // Handles that do not map to a data row get no thumbnail, so the picture editor
                // shows its blank null text.
                if (row == null) { return; }

                e.Value = model.GetThumbnail(row);
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // Skips calls that have no source row index, such as those for rows that are not data
            // rows.
            if (e.ListSourceRowIndex != int.MinValue)
            {
                if (e.Column.Name == col_location_name.Name)
                {
                    // Drivers with no location show "N/A" instead of an empty cell.
                    if (e.Value == null || e.Value == DBNull.Value)
                    {
                        e.DisplayText = "N/A";
                    }
                }

                else if (e.Column.Name == col_total_faces.Name)
                {
                    // For example 0 gives "0 faces", 1 gives "1 face" and 3 gives "3 faces".
                    int value = e.Value.ToInteger();

                    if (value != 1)
                    {
                        e.DisplayText = value.ToString() + " faces";
                    }
                    else
                    {
                        e.DisplayText = "1 face";
                    }
                }

                else if (e.Column.Name == col_days.Name)
                {
                    // A null day count keeps the default text; 0 shows "Today", 1 shows "1 day
                    // ago" and 5 shows "5 days ago".
                    if (e.Value != null && e.Value != DBNull.Value)
                    {
                        int value = e.Value.ToInteger();

                        if (value == 0)
                        {
                            e.DisplayText = "Today";
                        }
                        else if (value == 1)
                        {
                            e.DisplayText = value.ToString() + " day ago";
                        }
                        else
                        {
                            e.DisplayText = value.ToString() + " days ago";
                        }
                    }
                }

            }
        }

        void gridView_Click(object sender, EventArgs e)
        {
            GridHitInfo hitInfo = gridView.CalcHitInfo((e as System.Windows.Forms.MouseEventArgs).Location);
            // Clicking a group row only ever expands it; collapsing is left to the grid itself and
            // to the Collapse All button.
            if (hitInfo.InGroupRow)
            {
                if (gridView.GetRowExpanded(hitInfo.RowHandle) == false)
                {
                    gridView.SetRowExpanded(hitInfo.RowHandle, true);
                }
            }
            else if (hitInfo.InRowCell)
            {
                // Reads the focused row rather than hitInfo.RowHandle, so it relies on the click
                // having already moved focus to that row; the grid is not editable, so this click
                // is how the selected flag gets set.
                DataRow SelectedRow = gridView.GetDataRow(gridView.FocusedRowHandle);
                if (SelectedRow != null)
                {
                    SelectedRow["selected"] = true;
                }
            }
        }

        /// <summary>
        /// Shows the location and department columns only when the model found such data, and turns
        /// grouping off when neither was found.
        /// </summary>
        private void SetViewGroupSort(bool foundLocations, bool foundDepartments)
        {
            col_location_name.Visible = foundLocations;
            col_department_name.Visible = foundDepartments;

            if (!foundLocations && !foundDepartments)
            {
                gridView.OptionsCustomization.AllowGroup = false;
                return;
            }

            gridView.OptionsCustomization.AllowGroup = true;

            List<GridColumnSortInfo> sortList = new List<GridColumnSortInfo>();
            int groupTotal = 0;
            // Only location becomes a group column; departments are just shown. With locations
            // found, the list holds one ascending entry and groupTotal is 1, so rows group by
            // location; with only departments found, the list is empty and the call below clears
            // all sorting and grouping.
            if (foundLocations)
            {
                GridColumnSortInfo locGroupSort = new GridColumnSortInfo(this.col_location_name, ColumnSortOrder.Ascending);
                sortList.Add(locGroupSort);
                groupTotal++;
            }

            // The first groupTotal entries of the array become group columns and the rest plain
            // sort columns.
            gridView.SortInfo.ClearAndAddRange(sortList.ToArray(), groupTotal);
        }

        #endregion overrides

        #region PanelBottom

        private void ExpandAll()
        {
            gridView.ExpandAllGroups();
        }

        private void CollapseAll()
        {
            gridView.CollapseAllGroups();
        }

        /// <summary>
        /// The model reports whether a driver was accepted, and the screen goes back only on true.
        /// </summary>
        private void SelectDriver()
        {
            var selected = model.SelectDriver();
            if (selected)
            {
                GoBack();
            }
        }

        /// <summary>
        /// A driver picked elsewhere also closes this screen, with no check here.
        /// </summary>
        private void DriverSelectedFromOutside(object sender, EventArgs e)
        {
            GoBack();
        }

        /// <summary>
        /// Each button forwards either to the model or to a local grid method; AddDriver adds a new
        /// driver when isNewDriver is true and opens the selected one when it is false.
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttonInfo = new List<ButtonInfo>();
            buttonInfo.Add(new ButtonInfo()
            {
                Text = "Select Driver",
                Name = "BtnSelect",
                MouseEventHandler = (s, e) =>
                {
                    SelectDriver();
                }
            });
            buttonInfo.Add(new ButtonInfo()
            {
                Text = "Add New Driver",
                Name = "BtnAdd",
                MouseEventHandler = (s, e) =>
                {
                    model.AddDriver(isNewDriver: true);
                },
            });
            buttonInfo.Add(new ButtonInfo()
            {
                Text = "View or Edit Selected Driver",
                Name = "BtnEdit",
                MouseEventHandler = (s, e) =>
                {
                    model.AddDriver(isNewDriver: false);
                },
            });
            buttonInfo.Add(new ButtonInfo()
            {
                Text = "View Grouped Drivers",
                Name = "BtnGroup",
                MouseEventHandler = (s, e) =>
                {
                    model.LaunchDriverSelectionGroup();
                }
            });
            buttonInfo.Add(new ButtonInfo()
            {
                Text = "Expand All Locations",
                Name = "BtnExpand",
                MouseEventHandler = (s, e) =>
                {
                    ExpandAll();
                },
            });
            buttonInfo.Add(new ButtonInfo()
            {
                Text = "Collapse All Locations",
                Name = "BtnColapse",
                MouseEventHandler = (s, e) =>
                {
                    CollapseAll();
                },
            });
            panelBottom.InitializePanel(buttonInfo);
        }

        #endregion PanelBottom
    }
}
