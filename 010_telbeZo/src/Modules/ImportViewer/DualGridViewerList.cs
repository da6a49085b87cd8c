/*
 * Shows one DevExpress GridControl through either a TileView or a GridView and lets the caller
 * swap between them at run time. The constructor styles both views and hooks their events, and
 * Dispose unhooks the same handlers. SwitchView carries the grid's sort, filter and find text into
 * the tile view and restores the saved find text on the way back, keeping the focused row in both
 * directions. Tile cards are filled per row from an ItemSource, with a layout chosen by item type
 * and by whether the device is recognized and permitted. Grid rows get fonts, colours, unbound
 * values and blanked detail cells from the same ItemSource. Both views raise PlayEvent.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using quaviVia.DevExpressEx;
using telbeZo.Common;
using telbeZo.Models.ImportViewer;
using telbeZo.Properties;

namespace telbeZo.Modules.ImportViewer
{
    /// <summary>
    /// Takes a control and two views created elsewhere and only attaches to them: Dispose detaches
    /// the handlers but does not dispose the control or the views.
    /// </summary>
    internal class DualGridViewerList : IDisposable
    {
        // general events
        public event MethodInvoker PlayEvent;

        private GridControl gridControl;
        private TileView tileView;
        private GridView gridView;

        #region public properties

        /// <summary>
        /// Read from MainView on each call, so it follows every assignment that SwitchView makes.
        /// </summary>
        public bool IsTileView
        {
            get
            {
                if (gridControl.MainView is TileView)
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// These return null while the other view is active, so callers check IsTileView first, as
        /// FocusRowHandle and RefreshRow do.
        /// </summary>
        public TileView TileView
        {
            get { return gridControl.MainView as TileView; }
        }

        public GridView GridView
        {
            get { return gridControl.MainView as GridView; }
        }

        /// <summary>
        /// Checks both views, not just the active one, because the tile view keeps the sort and
        /// filter that were copied into it after switching back to the grid. Any sort order counts
        /// as applied, as do an enabled filter and a non-empty find text.
        /// </summary>
        public bool IsFilterApplied
        {
            get
            {
                if (gridView.SortInfo.Count > 0 || tileView.SortInfo.Count > 0)
                {
                    return true;
                }

                if (gridView.ActiveFilterEnabled || tileView.ActiveFilterEnabled)
                {
                    return true;
                }

                if ((!string.IsNullOrEmpty(gridView.FindFilterText)) || (!string.IsNullOrEmpty(tileView.FindFilterText)))
                {
                    return true;
                }

                return false;
            }
        }

        /// <summary>
        /// Holds the grid's find text, captured when switching to tiles and written back to the
        /// grid when switching back. ResetFilters clears it so a later switch does not restore old
        /// text.
        /// </summary>
        private string gridViewFindFilterText = string.Empty;

        #endregion public properties

        public DualGridViewerList(GridControl gridControl, TileView tileView, GridView gridView)
        {
            this.gridControl = gridControl;

            //tileView settings
            this.tileView = tileView;

            // Focused tiles use the shared selection colour for both gradient ends, so the
            // background looks flat.
            this.tileView.Appearance.ItemFocused.BackColor = ColorsManager.SelectionColor;
            this.tileView.Appearance.ItemFocused.BackColor2 = ColorsManager.SelectionColor;
            this.tileView.Appearance.ItemFocused.Options.UseBackColor = true;

            this.tileView.ItemDoubleClick += TileView_ItemDoubleClick;
            this.tileView.ItemCustomize += TileView_ItemCustomize;

            //gridView settings 
            this.gridView = gridView;

            // Sets a fixed height of 40 for every grid row, which leaves room for the image in the
            // play column.
            this.gridView.RowHeight = 40;

            this.gridView.RowStyle += GridView_RowStyle;
            this.gridView.RowCellStyle += GridView_RowCellStyle;
            this.gridView.CustomUnboundColumnData += GridView_CustomUnboundColumnData;
            this.gridView.CustomDrawCell += GridView_CustomDrawCell;
            this.gridView.MouseUp += GridView_MouseUp;
            // Keeps the find panel open, so the find text that SwitchView copies between the views
            // stays visible in the grid.
            this.gridView.OptionsFind.AlwaysVisible = true;
        }

        /// <summary>
        /// Returns early if the requested view is already MainView. The focused row handle is read
        /// from the outgoing view before MainView changes, then applied to the incoming view
        /// through FocusRowHandle.
        /// </summary>
        public void SwitchView(bool useTileView)
        {
            // check if Tile view
            // and we want to switch to Tile view
            if (useTileView == true)
            {
                // just exit if TileView is already applied
                if (gridControl.MainView.Equals(tileView))
                {
                    return;
                }

                // Clears the tile sort first, so the tile view ends up with exactly the grid's
                // sorting for the columns it shares.
                tileView.SortInfo.Clear();

                foreach (GridColumn column in gridView.SortedColumns)
                {
                    // Columns are matched by field name. A grid sort column with no tile column of
                    // the same field is skipped.
                    GridColumn col = tileView.Columns.ColumnByFieldName(column.FieldName);

                    if (col != null)
                    {
                        col.SortIndex = column.SortIndex;
                        col.SortMode = column.SortMode;
                        col.SortOrder = column.SortOrder;
                    }
                }

                tileView.ActiveFilterString = gridView.ActiveFilterString;
                tileView.ActiveFilterEnabled = gridView.ActiveFilterEnabled;

                gridViewFindFilterText = gridView.FindFilterText;
                // An empty grid find text leaves the tile view's find text as it was, but the
                // saved copy is still set to empty.
                if (!string.IsNullOrEmpty(gridViewFindFilterText))
                {
                    tileView.FindFilterText = gridViewFindFilterText;
                }

                int row = gridView.FocusedRowHandle;

                // Must come after the row handle is read: once MainView changes, IsTileView is
                // true, and FocusRowHandle takes the tile path.
                gridControl.MainView = tileView;

                FocusRowHandle(row);
            }

            // check if Grid view
            // and we want to switch to Grid view
            else
            {
                // just exit if GridView is already applied
                if (gridControl.MainView.Equals(gridView))
                {
                    return;
                }

                // Only the find text goes back to the grid; the grid keeps the sort and filter it
                // already had.
                gridView.FindFilterText = gridViewFindFilterText;

                int row = tileView.FocusedRowHandle;

                gridControl.MainView = gridView;

                FocusRowHandle(row);
            }
        }

        /// <summary>
        /// Clears sort, filter and find text on both views and on the saved copy. Afterwards
        /// IsFilterApplied returns false whichever view is shown.
        /// </summary>
        public void ResetFilters()
        {
            gridViewFindFilterText = string.Empty;

            tileView.SortInfo.Clear();
            tileView.ActiveFilterString = string.Empty;
            tileView.ActiveFilterEnabled = false;
            tileView.FindFilterText = string.Empty;

            gridView.SortInfo.Clear();
            gridView.ActiveFilterString = string.Empty;
            gridView.ActiveFilterEnabled = false;
            gridView.FindFilterText = string.Empty;
        }

        public void FocusRowHandle(int rowHandle)
        {
            // In the tile view, the selection is cleared and then the focused row is selected, so
            // the selection holds only that one tile. In the grid, SetLineFocus does the focusing.
            if (IsTileView == true)
            {
                TileView view = this.TileView;

                view.FocusedRowHandle = rowHandle;

                view.ClearSelection();
                view.SelectRow(view.FocusedRowHandle);

                return;
            }

            GridView gView = this.GridView;

            gView.SetLineFocus(rowHandle);
        }

        public void RefreshRow()
        {
            // Any exception is swallowed, so a failed refresh leaves the view as it was and the
            // caller is not told.
            try
            {
                if (IsTileView == true)
                {
                    TileView view = this.TileView;

                    view.RefreshRow(view.FocusedRowHandle);
                }
                else
                {
                    GridView view = this.GridView;

                    view.RefreshRow(view.FocusedRowHandle);
                }
            }
            catch { }
        }

        public void RefreshData()
        {
            try
            {
                if (IsTileView == true)
                {
                    TileView view = this.TileView;

                    view.RefreshData();
                }
                else
                {
                    GridView view = this.GridView;

                    view.RefreshData();
                }
            }
            catch { }
        }

        /// <summary>
        /// Returns null when the row is not an ItemSource (for example a group row), when there is
        /// no row at that handle, or when an exception is thrown.
        /// </summary>
        public ItemSource GetItem(int rowHandle)
        {
            try
            {
                if (IsTileView == true)
                {
                    TileView view = this.TileView;

                    return view.GetRow(rowHandle) as ItemSource;
                }
                else
                {
                    GridView view = this.GridView;

                    return view.GetRow(rowHandle) as ItemSource;
                }
            }
            catch { return null; }
        }

        /// <summary>
        /// Uses the focused row of the active view; with no focused data row, the result comes back
        /// null through GetItem.
        /// </summary>
        public ItemSource GetSelectedItem()
        {
            try
            {
                if (IsTileView == true)
                {
                    TileView view = this.TileView;

                    return GetItem(view.FocusedRowHandle);
                }
                else
                {
                    GridView view = this.GridView;

                    return GetItem(view.FocusedRowHandle);
                }
            }
            catch { return null; }
        }

        /// <summary>
        /// Returns an empty list whenever the tile view is active, or when the grid is not in
        /// RowSelect or CellSelect multi-select mode.
        /// </summary>
        public List<ItemSource> GetSelectedItems()
        {
            List<ItemSource> selectedItems = new List<ItemSource>();

            if (IsTileView == false)
            {
                GridView view = this.GridView;

                if (view.OptionsSelection.MultiSelectMode == GridMultiSelectMode.RowSelect ||
                    view.OptionsSelection.MultiSelectMode == GridMultiSelectMode.CellSelect)
                {
                    foreach (int row in view.GetSelectedRows())
                    {
                        // Negative handles are not data rows and are skipped, so only real
                        // ItemSource rows are collected.
                        if (row >= 0)
                        {
                            ItemSource item = GetItem(row);

                            if (item != null)
                            {
                                selectedItems.Add(item);
                            }
                        }
                    }
                }
            }

            return selectedItems;
        }

        /// <summary>
        /// Detaches exactly the handlers attached in the constructor. Without this, the views keep
        /// a reference to this object and go on calling its handlers.
        /// </summary>
        public void Dispose()
        {
            tileView.ItemDoubleClick -= TileView_ItemDoubleClick;
            tileView.ItemCustomize -= TileView_ItemCustomize;

            gridView.RowStyle -= GridView_RowStyle;
            gridView.RowCellStyle -= GridView_RowCellStyle;
            gridView.CustomUnboundColumnData -= GridView_CustomUnboundColumnData;
            gridView.CustomDrawCell -= GridView_CustomDrawCell;
            gridView.MouseUp -= GridView_MouseUp;
        }

        #region events

        /// <summary>
        /// Any tile double-click starts playback of whatever the caller treats as current. The
        /// clicked item is not passed along.
        /// </summary>
        private void TileView_ItemDoubleClick(object sender, TileViewItemClickEventArgs e)
        {
            TileView view = sender as TileView;

            if (view == null)
            {
                return;
            }

            if (PlayEvent == null)
            {
                return;
            }

            PlayEvent();
        }

        /// <summary>
        /// Runs for each tile as it is customised. Rows that are not ItemSource keep their template
        /// content unchanged.
        /// </summary>
        private void TileView_ItemCustomize(object sender, TileViewItemCustomizeEventArgs e)
        {
            TileView view = sender as TileView;

            if (view == null)
            {
                return;
            }

            if (e.Item == null)
            {
                return;
            }

            object row = view.GetRow(e.RowHandle);

            ItemSource item = row as ItemSource;

            if (item != null)
            {
                ApplyTileViewItem(e.Item, item);
            }
        }

        #region tile view

        /// <summary>
        /// Element slots used here: 0 is the title, 1 the import icon, 2 the event image, 3 to 5
        /// the event date, time and speed, 6 to 8 the GPS, file or status lines, and 9 the device
        /// line.
        /// </summary>
        private void ApplyTileViewItem(TileViewItem tileItem, ItemSource item)
        {
            //we don't need to show briveDorId if unrecognized device or insufficient permissions
            string deviceToDisplay = (!item.UnrecognizedDevice && !item.PermissionDenied) ? item.BrivedorID : string.Empty;

            // With no device id to show, the title is the bare name and is bolded through its
            // font. Otherwise the name is bolded with a b tag and the font of element 0 is not
            // changed. Example: a new item named A with id X gives "<b>A</b> - X".
            if (string.IsNullOrEmpty(deviceToDisplay))
            {
                tileItem.Elements[0].Text = item.ItemName;
                ApplyTileViewFont(tileItem.Elements[0].Appearance.Normal, item.ItemNew);
            }
            else
            {
                if (item.ItemNew == true)
                {
                    tileItem.Elements[0].Text = "<b>" + item.ItemName + "</b> - " + deviceToDisplay;
                }
                else
                {
                    tileItem.Elements[0].Text = item.ItemName + " - " + deviceToDisplay;
                }
            }

            // The title colour comes from the item whatever branch was taken above.
            tileItem.Elements[0].Appearance.Normal.ForeColor = item.ItemColor;

            tileItem.Elements[1].Text = string.Empty;
            // Element 1 shows only an image, allow or deny, so its text is cleared.
            if (item.AllowImport == true)
            {
                tileItem.Elements[1].Image =Resources.import_allow;
            }
            else
            {
                tileItem.Elements[1].Image = Resources.import_deny;
            }

            // && binds tighter than ||. Details are shown when the device is recognized and
            // permitted, or always for a BrivedorUser account, even for restricted devices.
            if (item.UnrecognizedDevice == false && item.PermissionDenied == false ||
                MainSettings.UserAccountType == UserAccountType.BrivedorUser)
            {
                if (item.ItemType == ItemType.Event)
                {
                    ApplyTileViewEvent(tileItem, item);
                }
                else if (item.ItemType == ItemType.Gps)
                {
                    ApplyTileViewGps(tileItem, item);
                }
                else if (item.ItemType == ItemType.CustomFile)
                {
                    ApplyTileViewCustomFile(tileItem, item);
                }
                else
                {
                    ApplyTileViewDeviceLog(tileItem, item);
                }
            }
            else
            {
                ApplyTileViewNotAvailable(tileItem, item);
            }

            string deviceInfo = string.Empty;
            // Builds the device line with the first match winning. Example: driver D with no
            // vehicle gives "D - serial". No driver with vehicle V gives "V - serial". Neither
            // gives the serial alone. The checks compare with string.Empty, so a null Driver or
            // Vehicle takes the non-empty branch.
            if (item.UnrecognizedDevice == false && item.PermissionDenied == false)
            {
                if (item.Driver != string.Empty)
                {
                    deviceInfo = item.Driver + " - ";

                    if (item.Vehicle != string.Empty)
                    {
                        deviceInfo += item.Vehicle;
                    }
                    else
                    {
                        deviceInfo += item.DeviceSerial;
                    }
                }
                else if (item.Vehicle != string.Empty)
                {
                    deviceInfo = item.Vehicle + " - " + item.DeviceSerial;
                }
                else
                {
                    deviceInfo = item.DeviceSerial;
                }
            }
            else
            {
                // Restricted devices show only the serial. The unrecognized tag is added for
                // BrivedorUser accounts only.
                deviceInfo = item.DeviceSerial;

                if (item.UnrecognizedDevice == true && MainSettings.UserAccountType == UserAccountType.BrivedorUser)
                {
                    deviceInfo += " - unrecognized device";
                }
            }

            // Element 9 is set on every path, so each tile shows the serial at least.
            tileItem.Elements[9].Text = deviceInfo;
        }

        /// <summary>
        /// Shows the event image, then the date, time and speed. With no start date, element 4
        /// reads "No GPS Signal" and elements 3 and 5 are blank. A start date without a speed puts
        /// the message in element 5.
        /// </summary>
        private void ApplyTileViewEvent(TileViewItem tileItem, ItemSource item)
        {
            tileItem.Elements[2].Image = item.ItemImage;

            if (item.StartDate != null)
            {
                tileItem.Elements[3].Text = item.StartDate.Value.ToShortDateString();
                tileItem.Elements[4].Text = item.StartDate.Value.ToShortTimeString();

                if (item.MaxSpeed != null)
                {
                    // N2 gives two decimals with group separators, for example 87.456 becomes
                    // "87.46", followed by the speed suffix.
                    tileItem.Elements[5].Text = item.MaxSpeed.Value.ToString("N2") + " " + CommonStrings.GetSpeedSufix();
                }
                else
                {
                    tileItem.Elements[5].Text = "No GPS Signal";
                }
            }
            else
            {
                tileItem.Elements[3].Text = string.Empty;
                tileItem.Elements[4].Text = "No GPS Signal";
                tileItem.Elements[5].Text = string.Empty;
            }

            ApplyTileViewFont(tileItem.Elements[3].Appearance.Normal, item.ItemNew);
            ApplyTileViewFont(tileItem.Elements[4].Appearance.Normal, item.ItemNew);
            ApplyTileViewFont(tileItem.Elements[5].Appearance.Normal, item.ItemNew);

            // Elements 6 to 8 belong to the other layouts and are blanked so that only event
            // details show.
            tileItem.Elements[6].Text = string.Empty;
            tileItem.Elements[7].Text = string.Empty;
            tileItem.Elements[8].Text = string.Empty;
        }

        /// <summary>
        /// Needs both start and end dates for the From and To lines; if either is missing, only "No
        /// GPS Signal" shows, in element 7. The coordinate count shows only when it has a value,
        /// for example 120 gives "120 coordinates".
        /// </summary>
        private void ApplyTileViewGps(TileViewItem tileItem, ItemSource item)
        {
            tileItem.Elements[2].Image = null;
            tileItem.Elements[3].Text = string.Empty;
            tileItem.Elements[4].Text = string.Empty;
            tileItem.Elements[5].Text = string.Empty;

            if (item.StartDate != null && item.EndDate != null)
            {
                tileItem.Elements[6].Text = "From: " + item.StartDate.Value.ToString();
                tileItem.Elements[7].Text = "To: " + item.EndDate.Value.ToString();

                if (item.TotalGpsCoordinates != null)
                {
                    tileItem.Elements[8].Text = item.TotalGpsCoordinates.Value.ToString() + " coordinates";
                }
                else
                {
                    tileItem.Elements[8].Text = string.Empty;
                }
            }
            else
            {
                tileItem.Elements[6].Text = string.Empty;
                tileItem.Elements[7].Text = "No GPS Signal";
                tileItem.Elements[8].Text = string.Empty;
            }

            ApplyTileViewFont(tileItem.Elements[6].Appearance.Normal, item.ItemNew);
            ApplyTileViewFont(tileItem.Elements[7].Appearance.Normal, item.ItemNew);
            ApplyTileViewFont(tileItem.Elements[8].Appearance.Normal, item.ItemNew);
        }

        /// <summary>
        /// Shows only the start date and time in element 6; every other detail element is blanked.
        /// </summary>
        private void ApplyTileViewCustomFile(TileViewItem tileItem, ItemSource item)
        {
            tileItem.Elements[2].Image = null;
            tileItem.Elements[3].Text = string.Empty;
            tileItem.Elements[4].Text = string.Empty;
            tileItem.Elements[5].Text = string.Empty;

            if (item.StartDate != null)
            {
                tileItem.Elements[6].Text = item.StartDate.Value.ToString();
            }
            else
            {
                tileItem.Elements[6].Text = string.Empty;
            }
            tileItem.Elements[7].Text = string.Empty;
            tileItem.Elements[8].Text = string.Empty;

            ApplyTileViewFont(tileItem.Elements[6].Appearance.Normal, item.ItemNew);
        }

        /// <summary>
        /// Device logs show no details: elements 2 to 8 are all cleared, so only the title, icon
        /// and device line show.
        /// </summary>
        private void ApplyTileViewDeviceLog(TileViewItem tileItem, ItemSource item)
        {
            tileItem.Elements[2].Image = null;
            tileItem.Elements[3].Text = string.Empty;
            tileItem.Elements[4].Text = string.Empty;
            tileItem.Elements[5].Text = string.Empty;

            tileItem.Elements[6].Text = string.Empty;
            tileItem.Elements[7].Text = string.Empty;
            tileItem.Elements[8].Text = string.Empty;
        }

        /// <summary>
        /// Used when a device is unrecognized or permission is denied and the account is not
        /// BrivedorUser. Element 8 gives the reason, and an unrecognized device takes precedence
        /// over a permission denial.
        /// </summary>
        private void ApplyTileViewNotAvailable(TileViewItem tileItem, ItemSource item)
        {
            tileItem.Elements[2].Image = null;
            tileItem.Elements[3].Text = string.Empty;
            tileItem.Elements[4].Text = string.Empty;
            tileItem.Elements[5].Text = string.Empty;

            tileItem.Elements[6].Text = string.Empty;
            tileItem.Elements[7].Text = string.Empty;

            if (item.UnrecognizedDevice == true)
            {
                tileItem.Elements[8].Text = "Unrecognized device";
            }
            else
            {
                tileItem.Elements[8].Text = "Insufficient permissions for device";
            }

            ApplyTileViewFont(tileItem.Elements[8].Appearance.Normal, item.ItemNew);
        }

        private static void ApplyTileViewFont(DevExpress.Utils.AppearanceObject appearance,bool isNewItem)
        {
            // Builds a new Font from the current one on each call, because a Font's style cannot
            // be changed in place. New items are bold and the rest regular.
            appearance.Font = isNewItem ? new Font(appearance.Font, FontStyle.Bold) : new Font(appearance.Font, FontStyle.Regular);
        }

        #endregion tile view

        #region grid view

        private void GridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (view == null)
            {
                return;
            }

            // Only non-negative handles are data rows; group and other special rows keep their
            // default style.
            if (e.RowHandle >= 0)
            {
                object row = view.GetRow(e.RowHandle);

                ItemSource item = row as ItemSource;

                if (item == null)
                {
                    return;
                }

                e.Appearance.Font = item.ItemNew ? new Font(e.Appearance.Font, FontStyle.Bold) : new Font(e.Appearance.Font, FontStyle.Regular);                
            }
        }

        private void GridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            GridView view = sender as GridView;

            if (view == null)
            {
                return;
            }

            // Only the name and status columns are coloured. The status is red when the item is
            // unrecognized, denied or already imported, and green only when it can be imported.
            if (e.Column.FieldName == "ItemName")
            {
                object row = view.GetRow(e.RowHandle);

                ItemSource item = row as ItemSource;

                if (item == null)
                {
                    return;
                }

                e.Appearance.ForeColor = item.ItemColor;
            }
            else if (e.Column.FieldName == "col_status")
            {
                object row = view.GetRow(e.RowHandle);

                ItemSource item = row as ItemSource;

                if (item == null)
                {
                    return;
                }

                if (item.UnrecognizedDevice || item.PermissionDenied || item.IsImported)
                {
                    e.Appearance.ForeColor = Color.Red;
                }
                else
                {
                    e.Appearance.ForeColor = Color.Green;
                }
            }
        }

        private void GridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            GridView view = sender as GridView;
             
            if (view == null)
            {
                return;
            }

            // Both columns are unbound: values are supplied only when the grid asks for them
            // (IsGetData), and anything the grid writes back is ignored.
            if (e.Column.FieldName == "col_play" && e.IsGetData)
            {
                ItemSource item = e.Row as ItemSource;

                if (item == null)
                {
                    return;
                }

                e.Value = item.ItemImage;
            }
            else if (e.Column.FieldName == "col_status" && e.IsGetData)
            {
                ItemSource item = e.Row as ItemSource;

                if (item == null)
                {
                    return;
                }

                // The first match sets the text, in a fixed order. Example: an item that is both
                // unrecognized and already imported shows "Unrecognized device".
                if (item.UnrecognizedDevice)
                {
                    e.Value = "Unrecognized device";
                }
                else if (item.PermissionDenied)
                {
                    e.Value = "Insufficient permissions for device";
                }
                else if (item.IsImported)
                {
                    e.Value = "Already imported";
                }
                else
                {
                    e.Value = "Available for import";
                }
            }
        }

        private void GridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            GridView view = sender as GridView;

            if (view == null)
            {
                return;
            }

            // BrivedorUser accounts see all values. For other accounts, detail cells of restricted
            // devices are blanked at draw time only, so the underlying values still drive sorting
            // and filtering.
            if (MainSettings.UserAccountType == UserAccountType.BrivedorUser)
            {
                return;
            }

            // Matched on Column.Name rather than FieldName, so these names must equal the column
            // names set in the designer.
            if (e.Column.Name == "col_vehicle" || e.Column.Name == "col_driver" || e.Column.Name == "col_record_date" ||
                e.Column.Name == "col_gforce_max" || e.Column.Name == "col_speed_max" || e.Column.Name == "col_gforce_trigger")
            {
                object row = view.GetRow(e.RowHandle);

                ItemSource item = row as ItemSource;

                if (item == null)
                {
                    return;
                }

                if (item.UnrecognizedDevice || item.PermissionDenied)
                {
                    e.DisplayText = string.Empty;
                }
            }
        }

        private void GridView_MouseUp(object sender, MouseEventArgs e)
        {
            GridView view = sender as GridView;

            if (view == null)
            {
                return;
            }

            // A right-button release never starts playback.
            if (e.Button == MouseButtons.Right)
            {
                return;
            }

            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));

            string col = "";
            int i = 0;

            // Searches for the column under the pointer, and only when the pointer is on a data
            // cell. Otherwise the loop checks every column and col stays empty, so nothing plays.
            while (col == "" && i < view.Columns.Count)
            {
                if (hitInfo.InRowCell && hitInfo.Column == view.Columns[i])
                {
                    col = view.Columns[i].FieldName;
                }
                else
                {
                    i++;
                }
            }

            // A left-button release over any row's play cell raises PlayEvent; the row is not
            // focused here first.
            if (col == "col_play" && e.Button == MouseButtons.Left && PlayEvent != null)
            {
                PlayEvent();
            }
        }

        #endregion grid view

        #endregion events
    }
}
