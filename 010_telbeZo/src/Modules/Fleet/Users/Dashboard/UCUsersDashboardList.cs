/*
 * Shows fleet users in a read-only, multi-select DevExpress grid and passes user actions such as
 * edit, add, details, export and double-click to a UsersDashboardModel. The model drives the grid
 * through three events: OnGetList reloads and regroups the data, OnSelectLine moves the focus, and
 * OnGetDriverKey sets the find-panel text. ModelAdded must run before any action or model event,
 * because it stores the model and subscribes to these events. The loadingData flag stays set while
 * the code changes the data or focus, so the grid's SelectionChanged does not raise
 * OnFocusedRowChanged during that work. Face thumbnails live in an unbound column and are streamed
 * for the visible rows after each load and each scroll, except on a base station.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using quaviVia.DevExpressEx;
using telbeZo.Models.Fleet.Users.Dashboard;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid.Views.Base;
using quaviVia.Settings;

using System.Drawing;
using DevExpress.XtraGrid.Views.Grid;
using quaviVia;

namespace telbeZo.Modules.Fleet.Users.Dashboard
{
    public class UCUsersDashboardList : UCInternal
    {
        /// <summary>
        /// OnFocusedRowChanged is raised with the newly focused row from SelectLine and from the
        /// grid's SelectionChanged; the second path can pass null when no row is selected, so
        /// handlers must accept null.
        /// </summary>
        internal delegate void OnFocusedRowChangedEventHandler(System.Data.DataRow Line);
        private OnFocusedRowChangedEventHandler OnFocusedRowChangedEvent;
        internal event OnFocusedRowChangedEventHandler OnFocusedRowChanged
        {
            add { OnFocusedRowChangedEvent += value; }
            remove { OnFocusedRowChangedEvent -= value; }
        }

        internal bool SelectionActivated
        {
            get { return gridView.SelectionActivated; }
            set { gridView.SelectionActivated = value; }
        }

        internal event MethodInvoker OnSelectionActivated
        {
            add { gridView.OnSelectionActivated += value; }
            remove { gridView.OnSelectionActivated -= value; }
        }

        /// <summary>
        /// Mirrors the thumbnail column's visibility, which LoadData copies from model.showFaces,
        /// so the value reflects the model only after the first load.
        /// </summary>
        private bool showFaces
        {
            get { return col_thumbnail.Visible; }
        }

        /// <summary>
        /// Null until ModelAdded runs; every Launch method and model callback dereferences it.
        /// </summary>
        UsersDashboardModel model;
        /// <summary>
        /// Set while LoadData or SelectLine change the binding or focus; gridView_SelectionChanged
        /// returns early while it is true.
        /// </summary>
        bool loadingData = false;

        private System.ComponentModel.IContainer components = null;
        private telbeZo.DataSets.FleetUsers dataSet;
        private BindingSourceExt bindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private GridControlEx gridControl;
        private GridViewEx gridView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private GridColumnEx col_title;
        private GridColumnEx col_driver_name;
        private GridColumnEx col_user_type_str;
        private GridColumnEx col_user_accout_type_str;
        private GridColumnEx col_email;
        private GridColumnEx col_location_name;
        private GridColumnEx col_department_name;
        private GridColumnEx col_age;
        private GridColumnEx col_experience;
        private GridColumnEx col_phone1;
        private GridColumnEx col_driver_key;
        private GridColumnEx col_thumbnail;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Thumbnail;

        public UCUsersDashboardList() : base()
        {
            InitializeComponent();

            bindingSource.Parent = this;

            gridView.CustomUnboundColumnData += gridView_CustomUnboundColumnData;
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            gridView.SelectionChanged += gridView_SelectionChanged;
            gridView.CustomColumnSort += gridView_CustomColumnSort;
            gridView.DoubleClick += gridView_DoubleClick;
            gridView.TopRowChanged += gridView_TopRowChanged;

            // With Custom mode, gridView_CustomColumnSort decides the order of the location
            // column, including its group order.
            col_location_name.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;

            FindPanelFilterHelperEx findTextHelper = new FindPanelFilterHelperEx(gridView);

            // Multi-select lets LaunchExportPrint pass several rows at once; edit and details
            // still act on a single selected line.
            gridView.OptionsSelection.MultiSelect = true;
        }

        public void LaunchUserEdit()
        {
            // With nothing selected, GetSelectedLine returns null and the edit is skipped.
            DataRow line = GetSelectedLine();
            if (line == null)
                return;

            model.LaunchEdit(line);
        }

        public void LaunchUserAdd()
        {
            // Passes no row, unlike LaunchUserEdit, which passes the selected one.
            model.LaunchEdit(null);

        }

        public void LaunchUserDetails()
        {
            DataRow line = GetSelectedLine();
            if (line == null)
                return;

            model.LauchDetails(line);
        }

        public void LaunchExportPrint()
        {
            model.LaunchExportPrint(gridView.GetSelectedDataRows());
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

        public void ExpandAll()
        {
            gridView.ExpandAllGroups();
        }

        public void CollapseAll()
        {
            gridView.CollapseAllGroups();
        }

        protected override void ModelAdded()
        {
            // The cast throws if the base model is some other model type.
            model = (UsersDashboardModel)baseModel;
            model.OnGetList += LoadData;
            model.OnSelectLine += SelectLine;
            model.OnGetDriverKey += SetDriverKey;
        }

        private void LoadData(object sender, ViewArgs e)
        {
            // Set before rebinding so that selection events fired by the new data source are
            // ignored.
            loadingData = true;

            bindingSource.DataSource = e.View;
            bool foundLocations = model.foundLocations;
            bool foundDepartments = model.foundDepartments;
            // Grouping and sorting are applied before row 0 is focused, so the focus lands on the
            // first row of the sorted view.
            SetViewGroupSort(foundLocations, foundDepartments);

            SetLineFocus(0);
            gridView.TopRowIndex = 0;

            col_thumbnail.Visible = model.showFaces;
            if (showFaces)
            {
                gridView.RowHeight = 40;
                try
                {
                    // The thumbnail column is widened by one group indent per group level, so the
                    // picture keeps 53 pixels beside the indents; for example, one group level
                    // with a 20-pixel indent gives 73. If the view info cannot be cast or
                    // measured, the width falls back to 53.
                    col_thumbnail.Width = 53 + ((DevExpress.XtraGrid.Views.Grid.ViewInfo.GridViewInfo)gridView.GetViewInfo()).CalcLevelIndent() * gridView.GroupCount;
                }
                catch
                {
                    col_thumbnail.Width = 53;
                }
            }

            // Groups exist only when location grouping was set up, so they are expanded so that
            // users show without a click.
            if (foundLocations || foundDepartments)
                gridView.ExpandAllGroups();

            loadingData = false;

            // DoStreamImages checks the base-station setting again and returns when the thumbnail
            // column is hidden.
            if (GlobalSettings.C_IS_BASE_STATION==false)
            {
                Action action = () =>
                {
                    DoStreamImages();
                };
                this.SafeInvoke(action);
            }
        }

        protected override void OnDisposing()
        {
            //---Events---
            if (model != null)
            {
                // The control detaches from the model so that a later list, select or key event
                // does not reach a disposed grid.
                model.OnGetList -= LoadData;
                model.OnSelectLine -= SelectLine;
                model.OnGetDriverKey -= SetDriverKey;
            }
            //--------------
            gridView.CustomUnboundColumnData -= gridView_CustomUnboundColumnData;
            gridView.CustomColumnDisplayText -= gridView_CustomColumnDisplayText;
            gridView.SelectionChanged -= gridView_SelectionChanged;
            gridView.CustomColumnSort -= gridView_CustomColumnSort;
            gridView.DoubleClick -= gridView_DoubleClick;
            gridView.TopRowChanged -= gridView_TopRowChanged;

            base.OnDisposing();
        }

        private void SelectLine(object sender, SelectArgs e)
        {
            Action action = () =>
            {
                loadingData = true;

                // A null line, or one not present in the view, falls back to focusing handle 0;
                // the event is raised only if a row comes back, so an empty grid raises nothing.
                if (e.Line != null)
                {
                    int rowHandle = gridView.FindRowHandleByDataRow(e.Line);
                    // The invalid row handle means the row is not in the current view. Focus then
                    // falls back to the first row.
                    if (rowHandle != GridControl.InvalidRowHandle)
                    {
                        SetLineFocus(rowHandle);

                        //Generate a selection changed event
                        if (OnFocusedRowChangedEvent != null)
                            OnFocusedRowChangedEvent(e.Line);
                    }
                    else
                    {
                        SetLineFocus(0);
                        // This reads the row at handle 0 after the focus moved there, and it is
                        // null when the grid has no rows.
                        DataRow line = gridView.GetSelectedLine(0);
                        if (line != null && OnFocusedRowChangedEvent != null)
                            //Generate a selection changed event
                            OnFocusedRowChangedEvent(line);
                    }
                }
                else
                {
                    SetLineFocus(0);
                    DataRow line = gridView.GetSelectedLine(0);
                    if (line != null && OnFocusedRowChangedEvent != null)
                        //Generate a selection changed event
                        OnFocusedRowChangedEvent(line);
                }

                loadingData = false;
            };
            this.SafeInvoke(action);

        }

        private void SetDriverKey(object sender, DriverKeyArgs e)
        {
            // The find-panel text filters the grid down to the rows that match the driver key.
            gridView.FindFilterText = e.driverKey;
        }

        /// <summary>
        /// Location and department columns show only when the model found such data, but only
        /// location is ever grouped. With neither, grouping is disabled and users sort by name.
        /// Otherwise the sort list is location then name, and numGroups tells ClearAndAddRange how
        /// many leading entries become groups. Locations found gives [location, name] with 1 group;
        /// departments only gives [name] with 0 groups, although grouping stays allowed.
        /// </summary>
        private void SetViewGroupSort(bool foundLocations, bool foundDepartments)
        {
            //Define the group ordening
            col_location_name.Visible = foundLocations;
            col_department_name.Visible = foundDepartments;
            if (foundLocations == false && foundDepartments == false)
            {
                gridView.OptionsCustomization.AllowGroup = false;
                col_driver_name.SortOrder = ColumnSortOrder.Ascending;
            }
            else
            {
                gridView.OptionsCustomization.AllowGroup = true;
                List<GridColumnSortInfo> lstSortInf = new List<GridColumnSortInfo>();
                int numGroups = 0;
                if (foundLocations)
                {
                    lstSortInf.Add(new GridColumnSortInfo(col_location_name, ColumnSortOrder.Ascending));
                    numGroups += 1;
                }
                lstSortInf.Add(new GridColumnSortInfo(col_driver_name, ColumnSortOrder.Ascending));

                gridView.SortInfo.ClearAndAddRange(lstSortInf.ToArray(), numGroups);
            }

        }

        /// <summary>
        /// Orders location rows as follows: location id 0 first, then the location equal to
        /// MainSettings.LocationID, then the rest by display text. For example, ids 0, 5 (own), 3
        /// "Alpha" and 7 "Beta" sort as 0, 5, Alpha, Beta. Equal ids compare as 0, and the zero
        /// check wins over the own-location check.
        /// </summary>
        private void gridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.Name == col_location_name.Name)
            {
                DataRowView line1 = (DataRowView)e.RowObject1;
                DataRowView line2 = (DataRowView)e.RowObject2;
                int loc1 = line1.Row.GetValue<int>("location_id").Value;
                int loc2 = line2.Row.GetValue<int>("location_id").Value;
                if (loc1 == loc2)
                    e.Result = 0;
                else
                    if (loc1 != 0 && loc2 != 0)
                    {
                        if (loc1 == MainSettings.LocationID)
                            e.Result = -1;
                        else
                            if (loc2 == MainSettings.LocationID)
                                e.Result = 1;
                            else
                                e.Result = Comparer<string>.Default.Compare(Conversion.ToString(e.Value1), Conversion.ToString(e.Value2));
                    }
                    else
                        if (loc1 == 0)
                            e.Result = -1;
                        else
                            e.Result = 1;

                // Without Handled, the grid would ignore e.Result and use its default comparison.
                e.Handled = true;
            }
        }

        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // The thumbnail column is unbound, so the grid asks for each row's picture here, and
            // the model supplies it; a RefreshRow after streaming makes the grid ask again.
            if (e.Column.FieldName == "col_thumbnail")
            {
                if (e.IsGetData)
                {
                    DataRow dRow = gridView.GetDataRow(e);
                    if (dRow == null)
                        return;

                    e.Value = model.GetUserThumbnail(dRow);
                }
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            // The handler returns when the grid reports no data source row for the cell.
            if (e.ListSourceRowIndex == Int32.MinValue)
                return;

            if (e.Column.Name == col_location_name.Name)
            {
                // A missing location name is shown as "N/A" rather than as a blank cell.
                if (e.Value == null || e.Value == DBNull.Value)
                    e.DisplayText = "N/A";
            }
        }

        private void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Focus changes made by LoadData and SelectLine are skipped here, since SelectLine
            // raises the event itself.
            if (loadingData == true)
                return;


            DataRow selLine = GetSelectedLine();
            if (OnFocusedRowChangedEvent != null)
                OnFocusedRowChangedEvent(selLine);
        }

        /// <summary>
        /// A double-click opens the editor for the selected row, the same as LaunchUserEdit.
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            LaunchUserEdit();
        }

        private void gridView_TopRowChanged(object sender, EventArgs e)
        {
            // Scrolling brings new rows into view, so their thumbnails are requested.
            DoStreamImages();
        }

        private void DoStreamImages()
        {
            if (GlobalSettings.C_IS_BASE_STATION)
                return;

            if (!showFaces)
                return;
            // Only rows currently on screen that have face_thumbnail text are streamed; with none,
            // the model is not called.
            List<GridViewRow> lstUserRows = gridView.GetVisibleRows()
                                            .Where(Row => !String.IsNullOrEmpty(Row.Row.GetText("face_thumbnail")))
                                            .ToList();
            if (lstUserRows.Count == 0)
                return;
            ThumbnailStreamCollection lstImages = new ThumbnailStreamCollection(lstUserRows);
            // The model can ask whether a row is still visible before it streams; the grid query
            // runs through SafeInvoke and reports visible unless the grid says Hidden.
            lstImages.IsRowHandleVisible = RowHandle =>
            {
                bool isRowVisible = true;
                Action action = () =>
                    {
                        isRowVisible = gridView.IsRowVisible(RowHandle) == RowVisibleState.Hidden ? false : true;
                    };
                this.SafeInvoke(action);
                return isRowVisible;
            };
            // When a thumbnail arrives, its row is redrawn only if it is still visible, which
            // makes gridView_CustomUnboundColumnData fetch the picture again.
            lstImages.StreamCompleted = (object sender, ThumbnailStream e) =>
            {
                Action action = () =>
                {
                    bool isRowVisible = gridView.IsRowVisible(e.rowHandle) == RowVisibleState.Hidden ? false : true;

                    if (isRowVisible)
                        gridView.RefreshRow(e.rowHandle);
                };
                this.SafeInvoke(action);
            };
            model.StreamUserThumbnailImages(lstImages);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataSet = new telbeZo.DataSets.FleetUsers();
            this.bindingSource = new BindingSourceExt(this.components);
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.gridControl = new GridControlEx();
            this.gridView = new GridViewEx();
            this.col_thumbnail = new GridColumnEx();
            this.repositoryItemPictureEdit_Thumbnail = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.col_title = new GridColumnEx();
            this.col_driver_name = new GridColumnEx();
            this.col_user_type_str = new GridColumnEx();
            this.col_user_accout_type_str = new GridColumnEx();
            this.col_email = new GridColumnEx();
            this.col_driver_key = new GridColumnEx();
            this.col_location_name = new GridColumnEx();
            this.col_department_name = new GridColumnEx();
            this.col_age = new GridColumnEx();
            this.col_experience = new GridColumnEx();
            this.col_phone1 = new GridColumnEx();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Thumbnail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "FleetUsers";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "Users";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.gridControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(966, 589);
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
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit_Thumbnail});
            this.gridControl.Size = new System.Drawing.Size(952, 585);
            this.gridControl.TabIndex = 4;
            this.gridControl.UseEmbeddedNavigator = true;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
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
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_thumbnail,
            this.col_title,
            this.col_driver_name,
            this.col_user_type_str,
            this.col_user_accout_type_str,
            this.col_email,
            this.col_driver_key,
            this.col_location_name,
            this.col_department_name,
            this.col_age,
            this.col_experience,
            this.col_phone1});
            this.gridView.GridControl = this.gridControl;
            this.gridView.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "location_name", null, "({0} persons)")});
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
            // col_thumbnail
            // 
            this.col_thumbnail.AppearanceHeader.Options.UseTextOptions = true;
            this.col_thumbnail.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_thumbnail.Caption = " ";
            this.col_thumbnail.ColumnEdit = this.repositoryItemPictureEdit_Thumbnail;
            this.col_thumbnail.FieldName = "col_thumbnail";
            this.col_thumbnail.Name = "col_thumbnail";
            this.col_thumbnail.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.False;
            this.col_thumbnail.OptionsColumn.AllowShowHide = false;
            this.col_thumbnail.OptionsColumn.AllowSize = false;
            this.col_thumbnail.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_thumbnail.OptionsColumn.FixedWidth = true;
            this.col_thumbnail.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_thumbnail.Visible = true;
            this.col_thumbnail.VisibleIndex = 0;
            // 
            // repositoryItemPictureEdit_Thumbnail
            // 
            this.repositoryItemPictureEdit_Thumbnail.Name = "repositoryItemPictureEdit_Thumbnail";
            this.repositoryItemPictureEdit_Thumbnail.NullText = " ";
            this.repositoryItemPictureEdit_Thumbnail.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.repositoryItemPictureEdit_Thumbnail.ZoomAccelerationFactor = 1D;
            // 
            // col_title
            // 
            this.col_title.AppearanceHeader.Options.UseTextOptions = true;
            this.col_title.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_title.Caption = "Title";
            this.col_title.FieldName = "title";
            this.col_title.Name = "col_title";
            this.col_title.Visible = true;
            this.col_title.VisibleIndex = 1;
            this.col_title.Width = 72;
            // 
            // col_driver_name
            // 
            this.col_driver_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_driver_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_driver_name.Caption = "Name";
            this.col_driver_name.FieldName = "full_name";
            this.col_driver_name.Name = "col_driver_name";
            this.col_driver_name.Visible = true;
            this.col_driver_name.VisibleIndex = 2;
            this.col_driver_name.Width = 105;
            // 
            // col_user_type_str
            // 
            this.col_user_type_str.AppearanceHeader.Options.UseTextOptions = true;
            this.col_user_type_str.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_user_type_str.Caption = "Type";
            this.col_user_type_str.FieldName = "user_type_str";
            this.col_user_type_str.Name = "col_user_type_str";
            this.col_user_type_str.Visible = true;
            this.col_user_type_str.VisibleIndex = 3;
            this.col_user_type_str.Width = 150;
            // 
            // col_user_accout_type_str
            // 
            this.col_user_accout_type_str.AppearanceHeader.Options.UseTextOptions = true;
            this.col_user_accout_type_str.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_user_accout_type_str.Caption = "Account type";
            this.col_user_accout_type_str.FieldName = "user_accout_type_str";
            this.col_user_accout_type_str.Name = "col_user_accout_type_str";
            this.col_user_accout_type_str.Visible = true;
            this.col_user_accout_type_str.VisibleIndex = 4;
            this.col_user_accout_type_str.Width = 90;
            // 
            // col_email
            // 
            this.col_email.AppearanceHeader.Options.UseTextOptions = true;
            this.col_email.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_email.Caption = "Email";
            this.col_email.FieldName = "email";
            this.col_email.Name = "col_email";
            this.col_email.Visible = true;
            this.col_email.VisibleIndex = 5;
            this.col_email.Width = 122;
            // 
            // col_driver_key
            // 
            this.col_driver_key.AppearanceHeader.Options.UseTextOptions = true;
            this.col_driver_key.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_driver_key.Caption = "Driver Key";
            this.col_driver_key.FieldName = "driver_key";
            this.col_driver_key.Name = "col_driver_key";
            this.col_driver_key.Visible = true;
            this.col_driver_key.VisibleIndex = 6;
            this.col_driver_key.Width = 90;
            // 
            // col_location_name
            // 
            this.col_location_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_location_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_location_name.Caption = "Location";
            this.col_location_name.FieldName = "location_name";
            this.col_location_name.Name = "col_location_name";
            this.col_location_name.Visible = true;
            this.col_location_name.VisibleIndex = 7;
            this.col_location_name.Width = 120;
            // 
            // col_department_name
            // 
            this.col_department_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_department_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_department_name.Caption = "Department";
            this.col_department_name.FieldName = "department_name";
            this.col_department_name.Name = "col_department_name";
            this.col_department_name.Visible = true;
            this.col_department_name.VisibleIndex = 8;
            this.col_department_name.Width = 120;
            // 
            // col_age
            // 
            this.col_age.AppearanceHeader.Options.UseTextOptions = true;
            this.col_age.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_age.Caption = "Age";
            this.col_age.FieldName = "age";
            this.col_age.Name = "col_age";
            this.col_age.Visible = true;
            this.col_age.VisibleIndex = 9;
            this.col_age.Width = 65;
            // 
            // col_experience
            // 
            this.col_experience.AppearanceHeader.Options.UseTextOptions = true;
            this.col_experience.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_experience.Caption = "Experience";
            this.col_experience.FieldName = "license_age";
            this.col_experience.Name = "col_experience";
            this.col_experience.Visible = true;
            this.col_experience.VisibleIndex = 10;
            this.col_experience.Width = 90;
            // 
            // col_phone1
            // 
            this.col_phone1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_phone1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_phone1.Caption = "Phone";
            this.col_phone1.FieldName = "phone1";
            this.col_phone1.Name = "col_phone1";
            this.col_phone1.Visible = true;
            this.col_phone1.VisibleIndex = 11;
            this.col_phone1.Width = 84;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(966, 589);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.gridControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(956, 589);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // UCUsersDashboardList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCUsersDashboardList";
            this.Size = new System.Drawing.Size(966, 589);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Thumbnail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
