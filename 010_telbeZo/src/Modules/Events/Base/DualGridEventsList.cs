/*
 * Wraps one DevExpress GridControl that shows the same event rows either as a TileView of cards or
 * as a detailed GridView, and keeps the two in step when the user switches between them.
 * SwitchView copies sorting, filter, find text and the focused row handle from the outgoing view
 * to the incoming one, assigns MainView and then requests thumbnails. Most public helpers read
 * IsTileView on each call and forward to whichever view is MainView at that moment. Cell values,
 * icons, fonts and colors are filled in from view events. Playback, export, locking and thumbnail
 * loading are handed back to the owner through the public events and callback delegates. The
 * loadingData flag is shared by thumbnail streaming and both focus handlers: while it is set,
 * streaming will not restart and focus changes are not reported.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Tile;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Tile.ViewInfo;
using telbeZo.Common;
using telbeZo.Common.Scores;
using telbeZo.Models.Events;
using quaviVia.Settings;
using quaviVia.DevExpressEx;
using quaviVia.DevExpressEx.Dpi;

namespace telbeZo.Modules.Events.Base
{
    /// <summary>
    /// This class is the main control for events list.
    /// We need two views: a tile view and a grid view.
    /// </summary>
    internal class DualGridEventsList : IDisposable
    {        
        #region "Constants"

        /// <summary>
        /// Text shown in the grid's gforce_max cell when the row holds no value for that column.
        /// </summary>
        private const string C_NOT_AVAILABLE = "N/A";

        #endregion
               
        #region "Events"

        /// <summary>
        /// Raised by a double click on any tile or a left click in the grid's col_play cell. An
        /// unsubscribed event is skipped.
        /// </summary>
        public event MethodInvoker PlayEvent;

        /// <summary>
        /// Raised by a left click on the col_reviews cell. Like the other click events below, it
        /// carries no arguments, so a handler reads the row itself, for instance through
        /// GetSelectedRow.
        /// </summary>
        public event MethodInvoker ReviewEvent;

        /// <summary>
        /// Raised by a left click on col_export. That cell shows an icon only for the event types
        /// chosen in gridView_CustomUnboundColumnData, but the click is raised for every row.
        /// </summary>
        public event MethodInvoker ExportEvent;

        /// <summary>
        /// Raised by a left click on col_email, whatever icon the cell shows.
        /// </summary>
        public event MethodInvoker EmailEvent;

        /// <summary>
        /// Raised by a left click on col_lock. That cell's icon comes from CanEventBeUnlocked, or
        /// from the disabled icon at a download point.
        /// </summary>
        public event MethodInvoker LockEvent;

        /// <summary>
        /// Raised by a left click on col_more_info. If a find text is active, it is cleared for the
        /// duration of the call and restored afterwards.
        /// </summary>
        public event MethodInvoker ShowHideMoreInfo;

        /// <summary>
        /// Raised by a click on col_extended_videos when the focused row's request status is
        /// EventsAvailable and the search type is X1.
        /// </summary>
        public event MethodInvoker LaunchMultipleEvents;

        /// <summary>
        /// Raised by a click on col_extended_videos when the focused row's request status is
        /// HasEvents and the search type is X1.
        /// </summary>
        public event MethodInvoker LaunchWifiRequests;

        /// <summary>
        /// Receives the collection of visible rows built by DoStreamImages. It is called
        /// synchronously while loadingData is true. Completions reported through the collection's
        /// StreamCompleted event refresh the matching row or tile.
        /// </summary>
        public event StreamImagesHandler StreamImages;
        public delegate void StreamImagesHandler(ThumbnailStreamCollection collection);

        public event GetEventImageHandler GetEventImage;
        /// <summary>
        /// Supplies the thumbnail for one row. It is used for tile element 1 and for the grid's
        /// col_play cell, and a null result is assigned as is.
        /// </summary>
        public delegate System.Drawing.Image GetEventImageHandler(DataRow EventLine);

        public event CanEventBeUnlockedHandler CanEventBeUnlocked;
        /// <summary>
        /// Chooses between the unlocked and locked icon in col_lock. With no subscriber, the cell
        /// gets no value.
        /// </summary>
        public delegate bool CanEventBeUnlockedHandler(DataRow EventLine);

        public event OnFocusedRowChangedEventHandler OnFocusedRowChanged;
        /// <summary>
        /// Raised with the focused row, which may be null, when the tile focus or the grid
        /// selection changes, unless loadingData is set.
        /// </summary>
        public delegate void OnFocusedRowChangedEventHandler(DataRow EventLine);
        
        public event GetSearchEventTypeHandler GetSearchEventType;
        /// <summary>
        /// Queried on every tile customization and on every extended-video cell, value and click.
        /// X1 turns on the GPS validity check, the request status and edit icons, and, together
        /// with Gps, the speed. Without a subscriber, tiles are not customized at all and
        /// extended-video cells stay empty.
        /// </summary>
        public delegate SearchEventType GetSearchEventTypeHandler();

        #endregion

        private GridControl gridControl;
        private TileView tileView;
        private GridView gridView;
        /// <summary>
        /// Set the first time DPI scaling is applied to the grid control, so the scaling happens
        /// only once.
        /// </summary>
        private bool dpiApplied;

        /// <summary>
        /// Defaults to true. While true, type 133 tiles get a fixed background and the type 133
        /// name color stays empty. When false, no background is set and the name turns blue.
        /// </summary>
        private bool applyBackColorExtendedVideos = true;

        /// <summary>
        /// Row handle of the last tile seen as visible when thumbnails were last requested; -1
        /// means none yet. A fetch that sees a higher last visible handle starts a new stream, so
        /// scrolling down loads more thumbnails while scrolling back up does not.
        /// </summary>
        private int lastRowHandleVisibleTileView = -1;
        /// <summary>
        /// Grid find text remembered while the tile view is shown, so that SwitchView can put it
        /// back on the grid view. ResetFilters empties it.
        /// </summary>
        private string gridViewFindFilterText = string.Empty;
            
        /// <summary>
        /// Reflects whatever MainView currently is, so a MainView set from outside this class is
        /// honored by every helper as well.
        /// </summary>
        public bool IsTileView
        {
            get { return (this.gridControl.MainView is TileView);}
        }

        /// <summary>
        /// Returns null while the grid view is main view. The helpers below read it only after
        /// checking IsTileView.
        /// </summary>
        public TileView TileView
        {
	        get { return this.gridControl.MainView as TileView;}
        }

        public GridView GridView
        {
	        get { return this.gridControl.MainView as GridView;}
        }

        /// <summary>
        /// True if either view has any sorting, an enabled filter or find text, checked in that
        /// order. Sorting alone counts, so a plain column sort makes this true.
        /// </summary>
        public bool IsFilterApplied { get { 
            if (this.gridView.SortInfo.Count != 0 || this.tileView.SortInfo.Count != 0) { 
                return true;
            }
            if (this.gridView.ActiveFilterEnabled || this.tileView.ActiveFilterEnabled) { 
                return true;
            }
            if (!string.IsNullOrEmpty(this.gridView.FindFilterText) || !string.IsNullOrEmpty(this.tileView.FindFilterText)) { 
                return true;
            }
            return false;
        } }

        /// <summary>
        /// Shared guard. DoStreamImages sets it for the length of its StreamImages callback and
        /// refuses to start while it is set, and both focus handlers stay silent while it is true.
        /// It is public, so a caller can also set it around a data reload.
        /// </summary>
        public bool loadingData { get; set; }

        /// <summary>
        /// Write-only switch read by tileView_ItemCustomize and SetEventColor each time a tile or
        /// cell is styled.
        /// </summary>
        public bool ApplyBackColorExtendedVideos
        {
            set { this.applyBackColorExtendedVideos = value; }
        }

        /// <summary>
        /// Takes three controls that the caller owns. The handlers attached here are the same set
        /// that Dispose detaches, so a handler added here needs its removal added there too.
        /// </summary>
        public DualGridEventsList(GridControl gridControl, TileView tileView, GridView gridView)
        {
            this.loadingData = false;
            this.gridControl = gridControl;
            this.tileView = tileView;
            this.gridView = gridView;

            // Tile view events
            this.tileView.Appearance.ItemFocused.BackColor = ColorsManager.SelectionColor;
            // BackColor and BackColor2 are both set so that a gradient fill renders as one flat
            // color. UseBackColor makes the focused appearance take effect.
            this.tileView.Appearance.ItemFocused.BackColor2 = ColorsManager.SelectionColor;
            this.tileView.Appearance.ItemFocused.Options.UseBackColor = true;
            this.tileView.ItemDoubleClick += new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView_ItemDoubleClick);
            this.tileView.FocusedRowChanged += new FocusedRowChangedEventHandler(this.tileView_FocusedRowChanged);
            // Besides filling tile_col_event_type, this handler watches fetches of tile_col_play
            // to start thumbnail streaming while tiles scroll.
            this.tileView.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.tileView_CustomUnboundColumnData);
            this.tileView.ItemCustomize += new TileViewItemCustomizeEventHandler(this.tileView_ItemCustomize);

            // Grid view events
            this.gridView.RowHeight = 40;
            this.gridView.RowStyle += new RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.RowCellStyle += new RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.CustomDrawCell += new RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridView.MouseUp += new MouseEventHandler(this.gridView_MouseUp);
            // For the grid, SelectionChanged, not FocusedRowChanged, feeds OnFocusedRowChanged.
            // TopRowChanged drives streaming while the grid scrolls.
            this.gridView.SelectionChanged += new SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.TopRowChanged += new EventHandler(this.gridView_TopRowChanged);
            // Keeps the grid's find panel open; SwitchView carries its text to the tile view.
            this.gridView.OptionsFind.AlwaysVisible = true;
        }

        /// <summary>
        /// Example: with the grid sorted by vehicle_id descending and a filter on [col_event_type],
        /// switching to tiles sorts the tile vehicle_id column descending but by vehicle_name
        /// values. The filter is rewritten to use [tile_col_event_type].
        /// </summary>
        public void SwitchView(bool useTileView)
        {
            // Tile view
            if (useTileView) {
 
                // If view is already active
                if (this.gridControl.MainView.Equals(this.tileView)) { 
                    // Returning here also skips DoStreamImages, so repeating a call for the active
                    // view does nothing.
                    return;
                }

                // First reset sort information in tile view
                this.tileView.SortInfo.Clear();

                // Sort the same columns that are sorted in grid view in tile view
                foreach (GridColumn gridColumn in this.gridView.SortedColumns) { 

                    // Columns missing from the tile view are skipped. Matching columns copy index,
                    // mode and order, so a multi-column sort keeps its priority.
                    GridColumn column = this.tileView.Columns.ColumnByFieldName(gridColumn.FieldName);
                    if (column != null) { 
                        column.SortIndex = gridColumn.SortIndex;
                        column.SortMode = gridColumn.SortMode;
                        column.SortOrder = gridColumn.SortOrder;
                        // In the tile view the id columns sort through their name columns, so
                        // tiles come out in name order rather than id order.
                        if (gridColumn.FieldName.Equals("vehicle_id")) {
                            column.FieldNameSortGroup = "vehicle_name";
                        }
                        else if (gridColumn.FieldName.Equals("driver_id")) {
                            column.FieldNameSortGroup = "driver_name";
                        }
                    }
                }

                // Filter
                if (this.gridView.ActiveFilterString.Contains("[col_event_type]")) { 
                    // The event type column has a different field name in each view, so only that
                    // reference is rewritten. Any other column in the expression is passed through
                    // unchanged.
                    this.tileView.ActiveFilterString = this.gridView.ActiveFilterString.Replace("[col_event_type]", "[tile_col_event_type]");
                }
                else { 
                    this.tileView.ActiveFilterString = this.gridView.ActiveFilterString;                
                }
                // The enabled flag is copied on its own, so a filter that exists but is switched
                // off in the grid stays off in the tiles.
                this.tileView.ActiveFilterEnabled = this.gridView.ActiveFilterEnabled;

                // Find panel
                this.gridViewFindFilterText = this.gridView.FindFilterText;                            
                // An empty grid find text leaves whatever find text the tile view already had.
                if (!string.IsNullOrEmpty(this.gridViewFindFilterText)) { 
                    this.tileView.FindFilterText = this.gridViewFindFilterText;
                }

                // Last row
                int focusedRowHandleGridView = this.gridView.FocusedRowHandle;

                // Apply tile view
                this.gridControl.MainView = this.tileView;

                // Focus row handle
                this.FocusRowHandle(focusedRowHandleGridView);

            }
            // Grid view detail
            else {
                // If view is already active
                if (this.gridControl.MainView.Equals(this.gridView)) { 
                    return; 
                }

                // Restores the text saved when the tile view was shown; it may be empty. In both
                // branches the focused handle is read from the outgoing view before MainView is
                // replaced, and FocusRowHandle runs afterwards because it acts on the current
                // MainView. The same number is reused as the handle, so it points to the same row
                // only while both views order and filter rows alike.
                this.gridView.FindFilterText = this.gridViewFindFilterText;

                // Last row
                int focusedRowHandleTileView = this.tileView.FocusedRowHandle;

                // Apply grid view
                this.gridControl.MainView = this.gridView;

                // Apply Dpi settings
                if (MainSettings.RunAsDrivePad && !this.dpiApplied) { 
                    // Runs the first time the grid view becomes main view while RunAsDrivePad is
                    // set. dpiApplied stops the scaling from being repeated on later switches.
                    GridControlDpi.ApplyDpi(this.gridControl);
                    this.dpiApplied = true;
                }

                // Focus row handle
                this.FocusRowHandle(focusedRowHandleTileView);
            }

            // Stream images
            this.DoStreamImages();
        }
               
        /// <summary>
        /// Reset filters in the control to undo all sorting and big searches
        /// </summary>
        public void ResetFilters()
        {
            // Tile view

            // First text filter
            this.gridViewFindFilterText = string.Empty;

            // The saved grid find text is cleared first, so a later switch back to the grid does
            // not bring back an old search. Both views then lose sort, filter and find text,
            // whichever one is active.
            this.tileView.SortInfo.Clear();
            this.tileView.ActiveFilterString = string.Empty;
            this.tileView.ActiveFilterEnabled = false;
            this.tileView.FindFilterText = string.Empty;

            // Grid view
            
            this.gridView.SortInfo.Clear();
            this.gridView.ActiveFilterString = string.Empty;
            this.gridView.ActiveFilterEnabled = false;
            this.gridView.FindFilterText = string.Empty;
        }

        /// <summary>
        /// Focus and select a row.
        /// </summary>
        public void FocusRowHandle(int rowHandle)
        {
            // Tile view
            if (this.IsTileView) { 
                // In tile view the focused row becomes the only selected row, so a single tile is
                // focused and selected together.
                TileView view = this.TileView;
                view.FocusedRowHandle = rowHandle;
                view.ClearSelection();
                view.SelectRow(view.FocusedRowHandle);
            }
            // Grid view
            else {
                GridView view = this.GridView;
                view.SetLineFocus(rowHandle);
            }
        }

        /// <summary>
        /// Focus a row by dataRow
        /// </summary>
        /// <param name="row"></param>
        public void FocusRowHandle(DataRow row)
        {
            // int.MinValue from GetRowHandle marks a null row, or a row not found in tile view. In
            // that case focus is left where it was.
            int rowHandle = this.GetRowHandle(row);
            if (rowHandle != int.MinValue)
            {
                this.FocusRowHandle(rowHandle);                
            }
        }

        /// <summary>
        /// Returns the focused handle of whichever view is main view. It is the same handle that
        /// GetSelectedRow resolves.
        /// </summary>
        public int FocusedRowHandle()
        {
            if (this.IsTileView)
            {
                return this.TileView.FocusedRowHandle;
            }
            else
            {
                return this.GridView.FocusedRowHandle;
            }
        }

        public void RefreshRow()
        {
            try
            {
                // Any exception from the view is swallowed, so callers get no signal when the
                // refresh fails.
                if (this.IsTileView)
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
            catch
            {
                // Error ignored
            }            
        }

        /// <summary>
        /// Used by the stream completion handler to redraw a grid row once its thumbnail has
        /// arrived. Exceptions are swallowed as in RefreshRow().
        /// </summary>
        public void RefreshRow(int rowHandle)
        {
            try
            {
                if (this.IsTileView)
                {
                    TileView view = this.TileView;
                    view.RefreshRow(rowHandle);
                }
                else
                {
                    GridView view = this.GridView;
                    view.RefreshRow(rowHandle);
                }
            }
            catch
            {
                // Error ignored
            }
        }

        /// <summary>
        /// Refreshes only the view that is main view; exceptions are swallowed.
        /// </summary>
        public void RefreshData()
        {
            try
            {
                if (this.IsTileView)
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
            catch
            {
                // Error ignored
            }
        }

        /// <summary>
        /// Returns int.MinValue for a null row. The tile view scans indexes 0 to DataRowCount - 1
        /// and compares by reference, so a different DataRow with equal values is not matched. The
        /// grid view delegates to FindRowHandleByDataRow.
        /// </summary>
        public int GetRowHandle(DataRow row)
        {
            // Error control
            if (row == null)
            {
                return int.MinValue;
            }

            // Tile view
            if (IsTileView)
            {
                TileView view = this.TileView;
                // The loop index is passed to GetDataRowEx and returned as the handle, so the
                // result is the first index at which GetDataRowEx yields this exact row; no match
                // gives int.MinValue.
                for (int i=0; i< view.DataRowCount; i++) {
                    if (view.GetDataRowEx(i) == row) { 
                        return i;
                    }
                }
                return int.MinValue;
            }
            // Grid view
            else {
                GridView view = this.GridView;
                return view.FindRowHandleByDataRow(row);
            }
        }

        /// <summary>
        /// Each view uses its own row accessor, GetDataRowEx for tiles and GetSelectedLine for the
        /// grid, and both receive the handle as given.
        /// </summary>
        public DataRow GetRow(int rowHandle)
        {            
            // Tile view
            if (this.IsTileView)
            {
                TileView view = this.TileView;
                return view.GetDataRowEx(rowHandle); 
            }
            // Grid view
            else
            {
                GridView view = this.GridView;
                return view.GetSelectedLine(rowHandle); 
            }            
        }

        /// <summary>
        /// Reads the focused row, not the multi-selection. In the grid this is the row with focus,
        /// even when several rows are selected.
        /// </summary>
        public DataRow GetSelectedRow() { 
            // Tile view
            if (this.IsTileView)
            {
                TileView view = this.TileView;
                return this.GetRow(view.FocusedRowHandle); 
            }
            // Grid view
            else
            {
                GridView view = this.GridView;
                return this.GetRow(view.FocusedRowHandle); 
            }            
        }

        /// <summary>
        /// Only the grid view reports selected rows. In tile view the list is always empty, even
        /// though GetSelectedRowsNumber can count a selected tile.
        /// </summary>
        public List<DataRow> GetSelectedRows()
        {
            // Tile view
            if (this.IsTileView)
            {
                return new List<DataRow>();
            }
            // Grid view
            else
            {
                GridView view = this.GridView;

                List<DataRow> selectedDataRows = view.GetSelectedDataRows();

                return selectedDataRows;
            }            
        }

        /// <summary>
        /// Counts the selected handles of whichever view is active. After FocusRowHandle in tile
        /// view this is normally one.
        /// </summary>
        public int GetSelectedRowsNumber()
        {
            // Tile view
            if (this.IsTileView)
            {                
                TileView view = this.TileView;
                return view.GetSelectedRows().Length;
            }
            // Grid view
            else
            {
                GridView view = this.GridView;
                return view.GetSelectedRows().Length; 
            }            
        }

        /// <summary>
        /// Deletes through whichever view is active, and any exception is swallowed.
        /// </summary>
        public void DeleteSelectedRows()
        {
            try
            {
                if (this.IsTileView)
                {
                    TileView view = this.TileView;
                    view.DeleteSelectedRows();
                }
                else
                {
                    GridView view = this.GridView;
                    view.DeleteSelectedRows();
                }
            }
            catch
            {
                // Error ignored
            }        
        }

        /// <summary>
        /// Tile rows always count as visible, so stream completions always reach tiles. In the
        /// grid, every state other than Hidden counts, including a partly visible row.
        /// </summary>
        public bool IsRowVisible(int rowHandle)
        {
            // Tile view
            if (this.IsTileView)
            {
                // Ok for now
                return true;
            }
            // Grid view
            else
            {
                GridView view = this.GridView;
                return view.IsRowVisible(rowHandle) != RowVisibleState.Hidden;
            }            
        }

        /// <summary>
        /// Only the tile view counts visible items; the grid view always yields 0.
        /// </summary>
        public int GetVisibleRowsNumber()
        {
            // Tile view
            if (this.IsTileView)
            {
                TileView view = this.TileView;
                return DualGridEventsList.GetVisibleRowsTileView(view).Count;
            }
            // Grid view
            else
            {
                return 0;
            }            
        }

        /// <summary>
        /// Returns the row count of the active view, which reflects its own filter and find text.
        /// </summary>
        public int GetRowCount()
        {
            // Tile view
            if (this.IsTileView)
            {
                TileView view = this.TileView;
                return view.RowCount;
            }
            // Grid view
            else
            {
                GridView view = this.GridView;
                return view.RowCount;
            }
        }

        /// <summary>
        /// Builds a ThumbnailStreamCollection from the rows on screen and hands it to StreamImages.
        /// It is called from SwitchView, from grid scrolling through TopRowChanged, and from tile
        /// data fetches when a later tile comes into view.
        /// </summary>
        public void DoStreamImages()
        {
            if (GlobalSettings.C_IS_BASE_STATION) { 
                // Web connections are not allowed from base station
                return;
            }

            if (this.StreamImages == null)
            {
                return;
            }

            // A nested call made while StreamImages is still running returns at once instead of
            // building a second collection.
            if (this.loadingData)
            {
                return;
            }

            this.loadingData = true;

            // Tile view
            ThumbnailStreamCollection collection;
            if (this.IsTileView)
            {
                TileView view = this.TileView;

                // Get list of visible rows in tile view
                Dictionary<int, TileViewItem> visibleItems = DualGridEventsList.GetVisibleRowsTileView(view);
                // Recorded even when nothing is visible. In that case it becomes -1, so the next
                // visible tile triggers streaming.
                this.lastRowHandleVisibleTileView = DualGridEventsList.GetLastRowHandleVisibleTileView(visibleItems);
                if (visibleItems.Count == 0)
                {
                    // loadingData is cleared on each early return after it was set; otherwise
                    // streaming and focus notifications would stay off.
                    this.loadingData = false;
                    return;
                }

                // Create collection to stream
                collection = new ThumbnailStreamCollection(visibleItems, this.TileView, this.gridControl.Parent);
            }
            // Grid view detail
            else
            {
                GridView view = this.GridView;

                // Get list of visible rows
                List<GridViewRow> visibleRows = view.GetVisibleRows();

                if (visibleRows.Count == 0)
                {
                    this.loadingData = false;
                    return;
                }

                // Create collection to stream
                collection = new ThumbnailStreamCollection(visibleRows);
            }

            // Is row handle visible
            collection.IsRowHandleVisible = (RowHandle) => {

                // Defaults to true, so with no parent control every row counts as visible.
                bool r = true;

                // The check runs inside the action passed to the parent's SafeInvoke, and r
                // carries the result out. If the action has not run by the time SafeInvoke
                // returns, the default true is returned.
                Action action = () =>
                {
                    r = this.IsRowVisible(RowHandle);                    
                };
                if (this.gridControl.Parent != null) {
                    this.gridControl.Parent.SafeInvoke(action, true);
                }

                return r;

            };

            // Event upon stream complete
            collection.StreamCompleted += (object sender, ThumbnailStream e) =>
            {
                // Runs for each completed thumbnail. The row is checked again for visibility, grid
                // entries are redrawn by handle, and tiles get their image applied directly.
                Action action = () =>
                {
                    if (this.IsRowVisible(e.rowHandle))
                    {
                        // Entries without a tile item come from grid rows and are refreshed by row
                        // handle.
                        if (e.tileViewItem == null) { 

                            this.RefreshRow(e.rowHandle);

                        }
                        else {

                            // Tile view
                            if (IsTileView)
                            {
                                TileView view = this.TileView;
                                DataRow EventLine = view.GetDataRowEx(e.rowHandle);
                                if (EventLine != null)
                                {
                                    // BeginUpdate and EndUpdate wrap the thumbnail change, so the
                                    // grid control repaints once for it.
                                    this.gridControl.BeginUpdate();
                                    this.ApplyThumbnailTileView(e.tileViewItem, EventLine);
                                    this.gridControl.EndUpdate();
                                }
                            }

                        }
                    }
                };
                if (this.gridControl.Parent != null) {
                    this.gridControl.Parent.SafeInvoke(action, true);
                }
            };

            // Do process 
            this.StreamImages(collection);

            this.loadingData = false;

        } // End of DoStreamImages

        /// <summary>
        /// Free memory
        /// </summary>
        public void Dispose()
        {
            // Tile view events
            this.tileView.ItemDoubleClick -= new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventHandler(this.tileView_ItemDoubleClick);
            // Removal works with new delegate instances because delegates compare equal by target
            // and method. Only handlers are detached; the controls and this class's own event
            // subscribers are left as they are.
            this.tileView.FocusedRowChanged -= new FocusedRowChangedEventHandler(this.tileView_FocusedRowChanged);
            this.tileView.CustomUnboundColumnData -= new CustomColumnDataEventHandler(this.tileView_CustomUnboundColumnData);
            this.tileView.ItemCustomize -= new TileViewItemCustomizeEventHandler(this.tileView_ItemCustomize);

            // Grid view events
            this.gridView.RowStyle -= new RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.RowCellStyle -= new RowCellStyleEventHandler(this.gridView_RowCellStyle);
            this.gridView.CustomDrawCell -= new RowCellCustomDrawEventHandler(this.gridView_CustomDrawCell);
            this.gridView.CustomUnboundColumnData -= new CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridView.MouseUp -= new MouseEventHandler(this.gridView_MouseUp);
            this.gridView.SelectionChanged -= new SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.gridView.TopRowChanged -= new EventHandler(this.gridView_TopRowChanged);
        }

        #region "Tile view handlers"

        /// <summary>
        /// A double click on any tile raises PlayEvent. The clicked item is not passed on, so
        /// handlers read the focused row themselves.
        /// </summary>
        private void tileView_ItemDoubleClick(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs e)
        {
            // Sender
            TileView view = sender as TileView;
            if (view == null)
            {
                return;
            }

            // Execute
            if (this.PlayEvent == null)
            {
                return;
            }
            this.PlayEvent();

        }

        /// <summary>
        /// Counterpart of gridView_SelectionChanged for tiles; both send the focused row to
        /// OnFocusedRowChanged.
        /// </summary>
        private void tileView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // Sender
            TileView view = sender as TileView;
            if (view == null)
            {
                return;
            }

            // Is loading data?
            if (this.loadingData)
            {
                return;
            }

            // Call to process
            DataRow eventLine = this.GetSelectedRow();

            // Throw event
            if (this.OnFocusedRowChanged != null) { 
                this.OnFocusedRowChanged(eventLine);
            }
        }

        /// <summary>
        /// Fetches of tile_col_play also serve to detect tile scrolling, outside base station mode.
        /// Fetches of tile_col_event_type supply the display name.
        /// </summary>
        private void tileView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Sender
            TileView view = sender as TileView;
            if (view == null)
            {
                return;
            }

            // Play/Stream
            if (e.Column.FieldName == "tile_col_play" && e.IsGetData && !GlobalSettings.C_IS_BASE_STATION) { 
                
                // Is last row visible?
                Dictionary<int, TileViewItem> visibleItems = DualGridEventsList.GetVisibleRowsTileView(view);
                if (visibleItems.Count > 0)
                {
                    int lastRowHandleVisible = DualGridEventsList.GetLastRowHandleVisibleTileView(visibleItems);
                    // Example: after a stream that ended at handle 11, a fetch while handles 6 to
                    // 17 are shown gives 17 > 11 and streams again, and DoStreamImages then
                    // records 17. Fetches that still see 11 or less do nothing.
                    if (lastRowHandleVisible > this.lastRowHandleVisibleTileView)
                    {
                        this.DoStreamImages();                        
                    }
                }
            }
            // Event type
            else if (e.Column.FieldName == "tile_col_event_type" && e.IsGetData) {
                
                // e.Row must be a DataRowView. Any other row object leaves the value unset.
                DataRowView rowView = e.Row as DataRowView;
                if (rowView == null) {
                    return;
                }

                DataRow dataRow = rowView.Row;              
                if (dataRow == null) { 
                    return; 
                }

                // Uses the same GetEventName call as the grid's col_event_type, so both views show
                // the same name for a type id and custom name.
                int eventTypeId = dataRow.GetValue<int>("event_type_id").Value;
                string eventTypeCustomName = dataRow.GetText("event_type_custom_name");

                e.Value = CommonStrings.GetEventName(eventTypeId, eventTypeCustomName);
            }
        }

        /// <summary>
        /// Fills a fixed tile template: element 0 the event name, 1 the thumbnail, 2 driver and
        /// vehicle, 3 date, 4 time, 5 speed, 6 the status icon, 7 the face or key icon, 8 the
        /// request status, 9 the edit icon.
        /// </summary>
        private void tileView_ItemCustomize(object sender, DevExpress.XtraGrid.Views.Tile.TileViewItemCustomizeEventArgs e)
        {            
            // Sender
            TileView view = sender as TileView;
            if (view == null) { 
                return;
            }

            // Empty data row
            if (e.Item == null) { 
                return;
            }

            // Get data row
            DataRow EventLine = view.GetDataRowEx(e.RowHandle);                        
            if (EventLine == null) { 
                return;
            }

            // Event get search event type
            if (this.GetSearchEventType == null)
            {
                // With no GetSearchEventType subscriber, the method stops here and no element is
                // filled.
                return;
            }
            SearchEventType searchEventType = this.GetSearchEventType();

            // Process
            bool isNewEvent = EventLine.GetValue<bool>("event_new").Value;
            int eventType = EventLine.GetValue<int>("event_type_id").Value;
            string eventTypeCustomName = EventLine.GetText("event_type_custom_name");
            string eventName = CommonStrings.GetEventName(eventType, eventTypeCustomName);

            // If security event has proposed video background color we apply it
            if (eventType == 133 && this.applyBackColorExtendedVideos) { 
                // Only type 133 gets a background here, and only while
                // ApplyBackColorExtendedVideos is true.
                e.Item.AppearanceItem.Normal.BackColor = ColorExt.GetHexaColor(new Color(), "99CCFF");
            }

            // Convert text in bold
            if (isNewEvent)
            {
                // A new event's name is wrapped in a bold tag in element 0, while elements 3 to 5
                // get bold through ApplyFontTileElement instead.
                e.Item.Elements[0].Text = "<b>" + eventName + "</b>";
            }
            else
            {
                e.Item.Elements[0].Text = eventName;
            }
            // SetEventColor returns an empty Color for types it does not map, and that value is
            // assigned as it is.
            e.Item.Elements[0].Appearance.Normal.ForeColor = this.SetEventColor(eventType);

            // Apply thumbnail
            this.ApplyThumbnailTileView(e.Item, EventLine);

            // Display element 2 - Driver name / Vehicle name
            string driverName = EventLine.GetText("driver_name");
            string vehicleName = EventLine.GetText("vehicle_name");
            string display = string.Empty;
            // Example: driver "D" and vehicle "V" give "D - V". No driver gives "V", and a driver
            // with no vehicle gives "D".
            if (driverName != string.Empty)
            {
                display = driverName;
                if (vehicleName != string.Empty)
                {
                    display += " - " + vehicleName;
                }
            }
            else
            {
                display = vehicleName;
            }
            e.Item.Elements[2].Text = display;

            // Has valid GPS signal?
            bool hasValidGPS = true;
            // Only X1 searches read valid_gps_line. For every other search type the row is treated
            // as having GPS.
            if (searchEventType == SearchEventType.X1) { 
                hasValidGPS = EventLine.GetValue<bool>("valid_gps_line").Value;
            }

            // Display element 3 - Date / No GPS Available
            if (hasValidGPS) {
                // Display element 3 - Date
                DateTime eventDate = EventLine.GetValue<DateTime>("record_date").Value;
                e.Item.Elements[3].Text = eventDate.ToShortDateString();

                // Display element 4 - Time
                e.Item.Elements[4].Text = eventDate.ToShortTimeString();

                // Display element 5 - Speed
                if (searchEventType == SearchEventType.X1 || searchEventType == SearchEventType.Gps) {
                    // Speed shows only for X1 and Gps searches, with two decimals and group
                    // separators. For example, 52.5 becomes "52.50" followed by the speed suffix.
                    e.Item.Elements[5].Text = EventLine.GetValue<decimal>("speed_max").Value.ToString("N2") + " " + CommonStrings.GetSpeedSufix();
                }
                else {
                    e.Item.Elements[5].Text = string.Empty;
                }
            }
            else {
                // Display element 3 - Date
                e.Item.Elements[3].Text = string.Empty;

                // Display element 4 - Time
                e.Item.Elements[4].Text = "No GPS Signal";

                // Display element 5 - Speed
                e.Item.Elements[5].Text = string.Empty;
            }



            // Apply fonts
            DualGridEventsList.ApplyFontTileElement(e.Item.Elements[3].Appearance.Normal, isNewEvent);
            // Each call creates a new Font from the element's current font, keeping family and
            // size and changing only the style.
            DualGridEventsList.ApplyFontTileElement(e.Item.Elements[4].Appearance.Normal, isNewEvent);
            DualGridEventsList.ApplyFontTileElement(e.Item.Elements[5].Appearance.Normal, isNewEvent);

            // Get event status
            int status = EventLine.GetValue<int>("event_status").Value;

            // Event status element 6 - Status
            if (status == (int)EventStatus.NotViewed)
            {
                // Status values outside these four leave element 6 as it was.
                e.Item.Elements[6].Image = telbeZo.Properties.Resources.event_status_not_viewed;
            }
            else if (status == (int)EventStatus.Viewed || status == (int)EventStatus.NothingImportant)
            {
                e.Item.Elements[6].Image = telbeZo.Properties.Resources.event_status_viewed;
            }
            else if (status == (int)EventStatus.Reviewed)
            {
                e.Item.Elements[6].Image = telbeZo.Properties.Resources.event_status_reviewed;
            }
            else if (status == (int)EventStatus.Incident)
            {
                e.Item.Elements[6].Image = telbeZo.Properties.Resources.event_status_incident;
            }

            // Facial recognition
            if ( EventLine.GetValue<bool>("event_face_recognized").Value && !(EventLine.IsNullOrDbNull("driver_id")) ) { 
                // The face icon needs both recognition and a driver, and the key icon needs the
                // alert flag and no driver. If neither holds, element 7 is not touched here.
                e.Item.Elements[7].Image = telbeZo.Properties.Resources.event_face_recognized;
            }
            else if(EventLine.GetValue<bool>("show_alert_driver_key").Value && EventLine.IsNullOrDbNull("driver_id")) {
                e.Item.Elements[7].Image = telbeZo.Properties.Resources.event_key_unassigned;
            }

            // Check if can show extended events			
            if (searchEventType == SearchEventType.X1) { 
                // EventsRequest.Create reads the request state from the row. Each of the four
                // statuses sets element 8, and only EventsAvailable shows text, the number of
                // available events.
                EventsRequest eventRequest = EventsRequest.Create(EventLine);
                if (eventRequest.requestStatus == EventRequestStatus.HasEvents)
                {
                    e.Item.Elements[8].Text = string.Empty;
                    e.Item.Elements[8].Image = telbeZo.Properties.Resources.event_request_status_available;
                }
                else if (eventRequest.requestStatus == EventRequestStatus.PendingRequest)
                {
                    e.Item.Elements[8].Text = string.Empty;
                    e.Item.Elements[8].Image = telbeZo.Properties.Resources.event_request_status_pending;
                }
                else if (eventRequest.requestStatus == EventRequestStatus.EventsAvailable)
                {
                    e.Item.Elements[8].Text = eventRequest.totalEventsAvailable.ToString();
                    e.Item.Elements[8].Image = telbeZo.Properties.Resources.event_request_status_videos;
                }
                else if (eventRequest.requestStatus == EventRequestStatus.None) {
                    e.Item.Elements[8].Text = string.Empty;
                    e.Item.Elements[8].Image = null;
                }

                // Evented edited
                if (EventLine.GetValue<bool>("event_edited").Value)
                {
                    // The edit icon takes element 8 when the request status left it empty,
                    // borrowing element 9's ImageSize; otherwise it goes into element 9.
                    if (e.Item.Elements[8].Image == null)
                    {
                        e.Item.Elements[8].ImageSize = e.Item.Elements[9].ImageSize;
                        e.Item.Elements[8].Image = telbeZo.Properties.Resources.event_edit;
                    }
                    else
                    {
                        e.Item.Elements[9].Image = telbeZo.Properties.Resources.event_edit;
                    }
                }
            }
            else {
                // Searches other than X1 clear both the request slot and the edit slot.
                e.Item.Elements[8].Text = string.Empty;
                e.Item.Elements[8].Image = null;
                e.Item.Elements[9].Image = null;
            }

        }

        private static void ApplyFontTileElement(AppearanceObject appearance, bool isNewEvent)
        {
            appearance.Font = isNewEvent ? new Font(appearance.Font, FontStyle.Bold) : new Font(appearance.Font, FontStyle.Regular);
        }

        /// <summary>
        /// Apply thumbnail in tile view
        /// </summary>
        private void ApplyThumbnailTileView(TileViewItem item, DataRow EventLine)
        {
            // Without a GetEventImage subscriber, the tile keeps the thumbnail it already had.
            if (this.GetEventImage == null) return;

            if (item.Elements.Count > 0) { 

                // Apply thumbnail
                Image image = this.GetEventImage(EventLine);

                // Image dpi settings in DrivePad
                if (MainSettings.RunAsDrivePad) { 
                    // Under RunAsDrivePad a non-null image is copied into a new Bitmap sized by
                    // DpiManager's width and height rescaling, so the source image is not resized
                    // itself. A null image is assigned as is.
                    if (image != null) { 
                        int width = (int)DpiManager.RescaleWidthNewDpi(image.Width);
                        int height = (int)DpiManager.RescaleHeightNewDpi(image.Height);
                        Bitmap scaleUpImage = new Bitmap(image, new Size(width, height));
                        item.Elements[1].Image = scaleUpImage;
                    } 
                    else { 
                        item.Elements[1].Image = image;
                    }
                }
                else {
                    item.Elements[1].Image = image;
                }
            }
        }

        #endregion

        #region "Grid view handlers"

        /// <summary>
        /// Bolds whole rows for new events. Negative handles, such as group rows, are skipped
        /// because they have no data row.
        /// </summary>
        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            // Sender
            GridView view = sender as GridView;
            if (view == null)
            {
                return;
            }

            // Check normal row
            if (e.RowHandle >= 0)
            {
                DataRow EventLine = view.GetDataRow(e.RowHandle);
                if (EventLine == null) { 
                    return; 
                }

                e.Appearance.Font = EventLine.GetValue<bool>("event_new").Value ? new Font(e.Appearance.Font, FontStyle.Bold) : new Font(e.Appearance.Font, FontStyle.Regular);
            }
        }

        private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Sender
            GridView view = sender as GridView;
            if (view == null)
            {
                return;
            }

            // Event name color
            if (e.Column.FieldName == "col_event_type")
            {
                // Only the event type cell is colored, with the same SetEventColor mapping used
                // for tile names.
                DataRow EventLine = view.GetDataRow(e.RowHandle);
                if (EventLine == null) { 
                    return; 
                }
                int event_id = EventLine.GetValue<int>("event_type_id").Value;
                e.Appearance.ForeColor = SetEventColor(event_id);
            }
        }

        /// <summary>
        /// Custom drawing changes just two columns, matched by column Name rather than FieldName.
        /// </summary>
        private void gridView_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            // Sender
            GridView view = sender as GridView;
            if (view == null)
            {
                return;
            }

            // No G event
            if (e.Column.Name == "gforce_max")
            {
                DataRow EventLine = view.GetDataRow(e.RowHandle);
                if (EventLine == null) { 
                    return; 
                }
                // A null or DBNull gforce_max shows "N/A" instead of an empty cell.
                if (EventLine.IsNullOrDbNull("gforce_max")) {
                    e.DisplayText = DualGridEventsList.C_NOT_AVAILABLE;
                    return;
                }                           
            }
            // Extended events
            else if (e.Column.Name == "col_extended_videos")
            {
                if (this.GetSearchEventType == null)
                {
                    return;
                }
                SearchEventType searchEventType = this.GetSearchEventType();
                if (searchEventType != SearchEventType.X1) { 
                    return;
                }

                DataRow EventLine = view.GetDataRow(e.RowHandle);
                if (EventLine == null)
                {
                    return;
                }

                EventsRequest eventRequest = EventsRequest.Create(EventLine);
                if (eventRequest.requestStatus == EventRequestStatus.EventsAvailable)
                {
                    // Events available
                    string text = eventRequest.totalEventsAvailable.ToString();
                    // The count is drawn on top of the cell, 41 px right and 4 px down, in a 10 by
                    // 10 box; the using block disposes the font after each draw. Example: cell
                    // bounds at X 200, Y 80 give a box from (241, 84) to (251, 94).
                    using (Font font = new Font("Tahoma", 6.25f, FontStyle.Bold))
                    {
                        Rectangle rectangle = e.Bounds;
                        rectangle.X += 41;
                        rectangle.Y += 4;
                        rectangle.Width = 10;
                        rectangle.Height = 10;
                        e.Graphics.DrawString(text, font, System.Drawing.Brushes.Black, (System.Drawing.RectangleF)rectangle);
                        return;
                    }
                }
            }
            
        }

        /// <summary>
        /// Supplies values for the grid's unbound columns, one branch per field name. Each branch
        /// reads the DataRow behind e and leaves the value unset when that row is missing.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // Sender
            GridView view = sender as GridView;
            if (view == null)
            {
                return;
            }

            // Play/Stream
            if (e.Column.FieldName == "col_play" && e.IsGetData)
            {
                // The thumbnail is requested each time this cell's value is fetched, and under
                // RunAsDrivePad a new resized copy is made each time.
                DataRow EventLine = view.GetDataRow(e);
                if (EventLine == null) { 
                    return; 
                }
                if (this.GetEventImage == null) {
                    return;
                }
                System.Drawing.Image image = this.GetEventImage(EventLine);

                // Drivepad screen dpi
                if (MainSettings.RunAsDrivePad) { 
                    if (image != null) { 
                        int width = (int)DpiManager.RescaleWidthNewDpi(image.Width);
                        int height = (int)DpiManager.RescaleHeightNewDpi(image.Height);
                        Bitmap scaleUpImage = new Bitmap(image, new Size(width, height));
                        e.Value = scaleUpImage;
                    }
                    else {
                        e.Value = image;
                    }
                }
                else {
                    e.Value = image;
                }
            }

            // Event type
            if (e.Column.FieldName == "col_event_type" && e.IsGetData)
            {
                DataRow EventLine = view.GetDataRow(e);
                if (EventLine == null) { 
                    return; 
                }
                
                // This branch starts a new if chain after the col_play check. Both chains test
                // distinct field names, so at most one branch sets the value.
                int eventTypeId = EventLine.GetValue<int>("event_type_id").Value;
                string eventTypeCustomName = EventLine.GetText("event_type_custom_name");

                e.Value = CommonStrings.GetEventName(eventTypeId, eventTypeCustomName);                
            }

            // Event status
            else if (e.Column.FieldName == "col_event_status" && e.IsGetData) {

                DataRow EventLine = view.GetDataRow(e);
                if (EventLine == null) { 
                    return; 
                }

                // Status values other than these four produce no icon.
                int status = EventLine.GetValue<int>("event_status").Value;
                if (status == (int)EventStatus.NotViewed)
                {
                    e.Value = telbeZo.Properties.Resources.event_status_not_viewed;
                }
                else if (status == (int)EventStatus.Viewed || status == (int)EventStatus.NothingImportant)
                {
                    e.Value = telbeZo.Properties.Resources.event_status_viewed;
                }
                else if (status == (int)EventStatus.Reviewed)
                {
                    e.Value = telbeZo.Properties.Resources.event_status_reviewed;
                }
                else if (status == (int)EventStatus.Incident)
                {
                    e.Value = telbeZo.Properties.Resources.event_status_incident;
                }
            }

            // Export
            else if (e.Column.FieldName == "col_export" && e.IsGetData)
            {
                DataRow EventLine = view.GetDataRow(e);
                if (EventLine == null) { 
                    return; 
                }
                int event_id = EventLine.GetValue<int>("event_type_id").Value;
                // Export is offered for brivedor events and for types 100, 101 and 102. Email
                // excludes 101. Other rows get no icon, so the cell stays empty.
                if (CommonStrings.IsBrivedorEvent(event_id) || event_id == 100 || event_id == 101 || event_id == 102)
                {
                    e.Value = telbeZo.Properties.Resources.event_export;
                }
            }

            // Email
            else if (e.Column.FieldName == "col_email" && e.IsGetData)
            {
                DataRow EventLine = view.GetDataRow(e);
                if (EventLine == null) { 
                    return; 
                }
                int event_id = EventLine.GetValue<int>("event_type_id").Value;
                if (CommonStrings.IsBrivedorEvent(event_id) || event_id == 100 || event_id == 102)
                {
                    e.Value = telbeZo.Properties.Resources.event_email;
                }
            }

            // Lock
            else if (e.Column.FieldName == "col_lock" && e.IsGetData)
            {
                // At a download point every row shows the disabled lock icon, and
                // CanEventBeUnlocked is not asked.
                if (MainSettings.IsDownloadPoint)
                {
                    e.Value = telbeZo.Properties.Resources.event_locked_disabled;
                }
                else
                {
                    DataRow EventLine = view.GetDataRow(e);
                    if (EventLine == null) { 
                        return;
                    }
                    if (this.CanEventBeUnlocked == null) {
                        return;
                    }
                    if (this.CanEventBeUnlocked(EventLine))
                    {
                        e.Value = telbeZo.Properties.Resources.event_unlocked_small;
                    }
                    else
                    {
                         e.Value = telbeZo.Properties.Resources.event_locked_small;
                    }
                }
            }

            // Reviews
            else if (e.Column.FieldName == "col_reviews" && e.IsGetData)
            {
                // Likewise the disabled score icon. Otherwise ScoresUtil picks the icon from the
                // row's event_score.
                if (MainSettings.IsDownloadPoint)
                {
                    e.Value = telbeZo.Properties.Resources.event_report_score_disabled;
                }
                else
                {
                    DataRow EventLine = view.GetDataRow(e);
                    if (EventLine == null) { 
                        return; 
                    }
                    Image scoreImage = ScoresUtil.GetScoreImage(EventLine.GetValue<int>("event_score").Value, ScoresImagesTypes.Events);
                    e.Value = scoreImage;
                }
            }

            // Extended events 
            else if (e.Column.FieldName == "col_extended_videos" && e.IsGetData)
            {

                if (this.GetSearchEventType == null)
                {
                    return;
                }
                SearchEventType searchEventType = this.GetSearchEventType();
                if (searchEventType != SearchEventType.X1) { 
                    return;
                }

                DataRow EventLine = view.GetDataRow(e);
                if (EventLine == null) { 
                    return;
                }
                // For EventsAvailable the cell gets the transparent videos icon, and
                // gridView_CustomDrawCell paints the count on top of this same cell.
                EventsRequest eventRequest = EventsRequest.Create(EventLine);
                if (eventRequest.requestStatus == EventRequestStatus.None)
                {
                    e.Value = null;
                }
                if (eventRequest.requestStatus == EventRequestStatus.HasEvents)
                {
                    e.Value = telbeZo.Properties.Resources.event_request_status_available;
                }
                else if (eventRequest.requestStatus == EventRequestStatus.PendingRequest)
                {
                    e.Value = telbeZo.Properties.Resources.event_request_status_pending;
                }
                else if (eventRequest.requestStatus == EventRequestStatus.EventsAvailable)
                {
                    e.Value = telbeZo.Properties.Resources.event_request_status_videos_transparent;
                }
            }

            // More info
            else if (e.Column.FieldName == "col_more_info" && e.IsGetData)
            {
                // The same info icon on every row; the action lives in gridView_MouseUp.
                e.Value = telbeZo.Properties.Resources.event_info;
            }            
        }

        /// <summary>
        /// Turns a left click in a row cell into the action for that column. Clicks outside a row
        /// cell find no column and do nothing.
        /// </summary>
        private void gridView_MouseUp(object sender, MouseEventArgs e)
        {
            // Sender
            GridView view = sender as GridView;
            if (view == null)
            {
                return;
            }

            // Right button
            if (e.Button == MouseButtons.Right) {
                // Desactivate for now
                return;
            }

            // Get cell column
            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            string columnName = "";

            int i = 0;
            // Stops at the first column equal to hitInfo.Column. If the point is not in a row
            // cell, the loop runs through all columns and columnName stays empty.
            while (columnName == "" && i < view.Columns.Count)
            {
                if (hitInfo.InRowCell && hitInfo.Column == view.Columns[i])
                {
                    columnName = view.Columns[i].FieldName;
                }
                else
                {
                    i++;
                }
            }

            // Play
            if (columnName == "col_play" && e.Button == MouseButtons.Left)
            {
                if (this.PlayEvent != null) { 
                    this.PlayEvent();
                }
            }

            // Review
            else if (columnName == "col_reviews" && e.Button == MouseButtons.Left)
            {
                if (this.ReviewEvent != null) { 
                    this.ReviewEvent();
                }
            }

            // Export
            else if (columnName == "col_export" && e.Button == MouseButtons.Left)
            {
                if (this.ExportEvent != null) { 
                    this.ExportEvent();
                }
            }
            // E-mail
            else if (columnName == "col_email" && e.Button == MouseButtons.Left)
            {
                if (this.EmailEvent != null) { 
                    this.EmailEvent();
                }
            }

            // Lock
            else if (columnName == "col_lock" && e.Button == MouseButtons.Left)
            {
                if (this.LockEvent != null) { 
                    this.LockEvent();
                }
            }

            // More info
            else if (columnName == "col_more_info" && e.Button == MouseButtons.Left)
            {               

                string text = string.Empty;
                DataRow EventLine = null;

                // With a find text active, the focused row and the text are saved and the find
                // panel is cleared. ShowHideMoreInfo then runs, after which the text and focus are
                // restored. The row is kept as a DataRow, not a handle, because clearing and
                // reapplying the find text can change handles.
                if (view.FindFilterText != string.Empty) {
                    WaitManager.ShowForm();

                    // Get selected line
                    EventLine = this.GetSelectedRow();
                    
                    text = view.FindFilterText;                    
                    view.FindFilterText = string.Empty;  
                }

                if (this.ShowHideMoreInfo != null)
                {
                    this.ShowHideMoreInfo();
                }

                // The wait form is closed only on this path, which is the same path that showed
                // it.
                if (text != string.Empty) { 
                    view.FindFilterText = text;
                    this.FocusRowHandle(EventLine);
                    WaitManager.CloseForm();
                }
            }

            // Extended events
            else if (columnName == "col_extended_videos" && e.Button == MouseButtons.Left)
            {

                // As with the cell value, the click acts only in X1 searches and works on the
                // focused row.
                if (this.GetSearchEventType == null)
                {
                    return;
                }
                SearchEventType searchEventType = this.GetSearchEventType();
                if (searchEventType != SearchEventType.X1) { 
                    return;
                }

                DataRow EventLine = this.GetSelectedRow();
                if (EventLine == null) { 
                    return; 
                }

                EventsRequest eventRequest = EventsRequest.Create(EventLine);
                // HasEvents leads to LaunchWifiRequests and EventsAvailable to
                // LaunchMultipleEvents. PendingRequest and None do nothing.
                if (eventRequest.requestStatus == EventRequestStatus.HasEvents)
                {
                    if (this.LaunchWifiRequests != null) {
                        this.LaunchWifiRequests();
                    }
                }
                else if (eventRequest.requestStatus == EventRequestStatus.EventsAvailable)
                {
                    if (this.LaunchMultipleEvents != null) { 
                        this.LaunchMultipleEvents();
                    }
                }
            }
        }

        /// <summary>
        /// Reports the focused row through GetSelectedRow rather than the whole selection set.
        /// </summary>
        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            // Sender
            GridView view = sender as GridView;
            if (view == null)
            {
                return;
            }

            // Is loading data?
            if (this.loadingData)
            {
                return;
            }

            // Call to process
            DataRow eventLine = this.GetSelectedRow();

            // Throw event
            if (this.OnFocusedRowChanged != null) { 
                this.OnFocusedRowChanged(eventLine);
            }
        }

        /// <summary>
        /// Grid scrolling requests thumbnails for the rows now on screen; each call rebuilds the
        /// collection from those rows.
        /// </summary>
        private void gridView_TopRowChanged(object sender, EventArgs e)
        {
            // Sender
            GridView view = sender as GridView;
            if (view == null)
            {
                return;
            }

            // Stream
            this.DoStreamImages();
        }

        #endregion

        #region "Helpers"

        /// <summary>
        /// Get list of visible rows in tile view
        /// </summary>
        private static Dictionary<int, TileViewItem> GetVisibleRowsTileView(DevExpress.XtraGrid.Views.Tile.TileView view)
        {
            // Reads the visible items from the tile view's view info, reached through ITileControl
            // and TileViewInfoCore.
            return ((view.GetViewInfo() as ITileControl).ViewInfo as TileViewInfoCore).VisibleItems;
        }

        private static int GetLastRowHandleVisibleTileView(Dictionary<int, TileViewItem> VisibleItems)
        {
            // Returns -1 for an empty set, matching the starting value of
            // lastRowHandleVisibleTileView. Otherwise it returns the row handle of the entry that
            // Enumerable.Last yields from the dictionary.
            if (VisibleItems.Count == 0) { 
                return -1;
            }
            return VisibleItems.Last().Value.RowHandle;
        }

        #region "Colors"

        /// <summary>
        /// Maps an event type id to a text color for tile names and grid event type cells. Ids that
        /// are not mapped return an empty Color.
        /// </summary>
        private Color SetEventColor(int eventType)
        {
            Color color = new System.Drawing.Color();
            if (eventType == 1) { 
                // Unsafe Driving
                color = ColorExt.GetHexaColor(color, "3894CF");
            }
            else if (eventType == 2) { 
                // Harsh Accelaration
                color = ColorExt.GetHexaColor(color, "E4715D");
            }
            else if (eventType == 8) { 
                // Harsh Direction
                color = ColorExt.GetHexaColor(color, "F1BA00");
            }
            // A second if chain starts here. For ids 1, 2 and 8 none of its branches match, so the
            // color set above is kept; id 2, for example, returns its first-chain color.
            if (eventType == 32) { 
                // Speed Alert
                color = ColorExt.GetHexaColor(color, "FF00CC");
            }
            else if (eventType == 16) {
                // Almost Accidents
                color = ColorExt.GetHexaColor(color, "FF9900");
            }
            else if (eventType == 4) { 
                // Hard Breaking
                color = ColorExt.GetHexaColor(color, "660000");
            }
            else if (eventType == 131 || eventType == 132 || eventType == 130) {
                // Front/Rear security impact
                color = ColorExt.GetHexaColor(color, "990000");
            }
            else if (eventType == 134) {
                // Speed high
                color = ColorExt.GetHexaColor(color, "FF00AA");
            }
            else if (eventType == 135) {
                // Speed low
                color = ColorExt.GetHexaColor(color, "FF00AA");
            }
            else if (eventType == 136) {
                // Alert stop
                color = ColorExt.GetHexaColor(color, "FF00AA");
            }
            else if (eventType == 137) {
                // Moving right
                color = ColorExt.GetHexaColor(color, "FF00AA");
            }
            else if (eventType == 138) {
                // Moving left
                color = ColorExt.GetHexaColor(color, "FF00AA");
            }
            else if (eventType == 139) {
                // Road tailgating
                color = ColorExt.GetHexaColor(color, "FF00AA");
            }
            else if (eventType == 140) {
                // Lane departure
                color = ColorExt.GetHexaColor(color, "FF00AA");
            }
            else if (eventType == 133) {
                // Security event
                if (!this.applyBackColorExtendedVideos)
                {
                    // Type 133 turns blue only when ApplyBackColorExtendedVideos is false;
                    // otherwise it keeps the empty Color.
                    color = Color.Blue;
                }
            }
            else if (eventType == 100) {
                // First connection
                color = ColorExt.GetHexaColor(color, "660000");
            }
            else if (eventType == 101) {
                // Disconnection line
                color = ColorExt.GetHexaColor(color, "660000");
            }
            else if (eventType == 102) {
                // Reset line
				color = ColorExt.GetHexaColor(color, "660000");
            }
            else if (eventType == 103) {
                // Disarming lines
                color = ColorExt.GetHexaColor(color, "660000");
            }
            else if (eventType == 104) {
                // Shutdown
                color = Color.Red;
            }

            return color;
        }

        #endregion

        
        #endregion
    }
}
