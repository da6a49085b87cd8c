/*
 * Shows a search lookup editor whose dropdown grid lists users, so one can be picked by user_id.
 * Once a model is attached, the control listens to the users model: each list event rebinds the
 * grid and reapplies grouping and sorting, and each select event sets the chosen user. Thumbnails
 * come from the model through an unbound column. Off a base station, images for visible rows are
 * streamed and each row is redrawn when its stream finishes. Clicking a faces cell opens that user
 * for editing, and all handlers are detached in OnDisposing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using quaviVia;
using quaviVia.Settings;
using quaviVia.DevExpressEx;
using telbeZo.DataSets;
using telbeZo.Models.Biometrics.FaceTraining;
using telbeZo.Models.Fleet.Users.Dashboard;

namespace telbeZo.Modules.Biometrics.FaceTraining
{
    public class UCUsersFacesList : UCInternal
    {
        /// <summary>
        /// Set only in ModelAdded, so it is null until then; usersModel, the list handlers and
        /// GridView_Click all dereference it.
        /// </summary>
        private FaceTrainingModel model;

        /// <summary>
        /// Reads the selected user_id, since ValueMember is user_id; ValidateDriver treats a
        /// converted value of 0 as no selection.
        /// </summary>
        public int DriverID
        {
            get { return searchLookUpEdit.EditValue.ToInteger(); }
        }

        /// <summary>
        /// Dereferences model, so reading it before ModelAdded throws a NullReferenceException.
        /// </summary>
        private UsersDashboardModel usersModel
        {
            get { return model.usersModel; }
        }

        /// <summary>
        /// Both flags are copied from usersModel on every LoadData. They drive column visibility
        /// and grouping in SetViewGroupSort, and group expansion on popup and on filter change.
        /// </summary>
        private bool foundLocations = false;
        private bool foundDepartments = false;

        #region Auto Generated Codes

        private System.ComponentModel.IContainer components;
        private FleetUsers dataSet;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private DevExpress.XtraEditors.SearchLookUpEdit searchLookUpEdit;
        private GridView gridView;
        private GridColumn col_title;
        private GridColumn col_driver_name;
        private GridColumn col_user_type_str;
        private GridColumn col_user_accout_type_str;
        private GridColumn col_location_name;
        private GridColumn col_department_name;
        private GridColumn col_age;
        private RepositoryItemPictureEdit repositoryItemPictureEdit_Thumbnail;
        private GridColumn col_thumbnail;
        private GridColumn col_total_faces;
        private RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_TotalFaces;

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
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.dataSet = new telbeZo.DataSets.FleetUsers();
            this.searchLookUpEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.repositoryItemPictureEdit_Thumbnail = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_thumbnail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_title = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_driver_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_user_type_str = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_user_accout_type_str = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_location_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_department_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_age = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_total_faces = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemHyperLinkEdit_TotalFaces = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Thumbnail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_TotalFaces)).BeginInit();
            this.SuspendLayout();
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "Users";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "FleetUsers";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // searchLookUpEdit
            // 
            this.searchLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.searchLookUpEdit.Location = new System.Drawing.Point(0, 0);
            this.searchLookUpEdit.Name = "searchLookUpEdit";
            this.searchLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchLookUpEdit.Properties.DataSource = this.bindingSource;
            this.searchLookUpEdit.Properties.DisplayMember = "full_name";
            this.searchLookUpEdit.Properties.NullText = "";
            this.searchLookUpEdit.Properties.PopupFormSize = new System.Drawing.Size(800, 600);
            this.searchLookUpEdit.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit_Thumbnail,
            this.repositoryItemHyperLinkEdit_TotalFaces});
            this.searchLookUpEdit.Properties.ValueMember = "user_id";
            this.searchLookUpEdit.Properties.View = this.gridView;
            this.searchLookUpEdit.Size = new System.Drawing.Size(350, 20);
            this.searchLookUpEdit.TabIndex = 1;
            // 
            // repositoryItemPictureEdit_Thumbnail
            // 
            this.repositoryItemPictureEdit_Thumbnail.Name = "repositoryItemPictureEdit_Thumbnail";
            this.repositoryItemPictureEdit_Thumbnail.NullText = " ";
            this.repositoryItemPictureEdit_Thumbnail.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_thumbnail,
            this.col_title,
            this.col_driver_name,
            this.col_user_type_str,
            this.col_user_accout_type_str,
            this.col_location_name,
            this.col_department_name,
            this.col_age,
            this.col_total_faces});
            this.gridView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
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
            // 
            // col_thumbnail
            // 
            this.col_thumbnail.Caption = " ";
            this.col_thumbnail.ColumnEdit = this.repositoryItemPictureEdit_Thumbnail;
            this.col_thumbnail.FieldName = "col_thumbnail";
            this.col_thumbnail.Name = "col_thumbnail";
            this.col_thumbnail.OptionsColumn.AllowGroup = DevExpress.Utils.DefaultBoolean.True;
            this.col_thumbnail.OptionsColumn.AllowSize = false;
            this.col_thumbnail.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_thumbnail.OptionsColumn.FixedWidth = true;
            this.col_thumbnail.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_thumbnail.Visible = true;
            this.col_thumbnail.VisibleIndex = 0;
            this.col_thumbnail.Width = 100;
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
            // col_location_name
            // 
            this.col_location_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_location_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_location_name.Caption = "Location";
            this.col_location_name.FieldName = "location_name";
            this.col_location_name.Name = "col_location_name";
            this.col_location_name.Visible = true;
            this.col_location_name.VisibleIndex = 5;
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
            this.col_department_name.VisibleIndex = 6;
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
            this.col_age.VisibleIndex = 7;
            this.col_age.Width = 65;
            // 
            // col_total_faces
            // 
            this.col_total_faces.AppearanceCell.Options.UseTextOptions = true;
            this.col_total_faces.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_total_faces.AppearanceHeader.Options.UseTextOptions = true;
            this.col_total_faces.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_total_faces.Caption = "Faces";
            this.col_total_faces.ColumnEdit = this.repositoryItemHyperLinkEdit_TotalFaces;
            this.col_total_faces.FieldName = "total_faces";
            this.col_total_faces.Name = "col_total_faces";
            this.col_total_faces.Visible = true;
            this.col_total_faces.VisibleIndex = 8;
            this.col_total_faces.Width = 65;
            // 
            // repositoryItemHyperLinkEdit_TotalFaces
            // 
            this.repositoryItemHyperLinkEdit_TotalFaces.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_TotalFaces.Name = "repositoryItemHyperLinkEdit_TotalFaces";
            // 
            // UCUsersFacesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.searchLookUpEdit);
            this.Name = "UCUsersFacesList";
            this.Size = new System.Drawing.Size(350, 20);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Thumbnail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_TotalFaces)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// InitializeComponent must run first, because every handler below attaches to controls it
        /// creates.
        /// </summary>
        public UCUsersFacesList()
        {
            InitializeComponent();
            
            bindingSource.Parent = this;
            this.searchLookUpEdit.Popup += new System.EventHandler(searchLookUpEdit_Popup);

            // gridView
            gridView.CustomUnboundColumnData += new CustomColumnDataEventHandler(GridView_CustomUnboundColumnData);
            gridView.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(GridView_CustomColumnDisplayText);
            gridView.CustomColumnSort += new CustomColumnSortEventHandler(GridView_CustomColumnSort);
            gridView.ColumnFilterChanged += new System.EventHandler(GridView_ColumnFilterChanged);
            gridView.TopRowChanged += new System.EventHandler(GridView_TopRowChanged);
            gridView.Click += new EventHandler(GridView_Click);

            // Tall rows leave room for the picture in the thumbnail column.
            gridView.RowHeight = 40;
            // With Custom mode the order of the location column comes from
            // GridView_CustomColumnSort rather than plain text comparison.
            col_location_name.SortMode = ColumnSortMode.Custom;
        }

        /// <summary>
        /// Returns false and moves focus back to the editor when the converted selection is 0.
        /// </summary>
        public bool ValidateDriver()
        {
            if (searchLookUpEdit.EditValue.ToInteger() == 0)
            {
                MessageBox.Show("Please select the driver !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                searchLookUpEdit.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Assigning DBNull clears the editor's selection.
        /// </summary>
        public void ResetDriver()
        {
            searchLookUpEdit.EditValue = DBNull.Value;
        }


        #region Interface Control

        /// <summary>
        /// The cast throws InvalidCastException if the attached model is not a FaceTrainingModel.
        /// </summary>
        protected override void ModelAdded()
        {
            model = (FaceTrainingModel)baseModel;

            usersModel.OnGetList += new EventHandler<ViewArgs>(LoadData); 
            usersModel.OnSelectLine += new EventHandler<SelectArgs>(SelectLine);
        }

        /// <summary>
        /// Rebinds to the new view, then reapplies sorting and grouping before resetting focus and
        /// scroll. This order makes row 0 the first row after the new sort.
        /// </summary>
        private void LoadData(object sender, ViewArgs e)
        {
            bindingSource.DataSource = e.View;

            foundLocations = usersModel.foundLocations;
            foundDepartments = usersModel.foundDepartments;

            SetViewGroupSort();

            gridView.FocusedRowHandle = 0;
            gridView.TopRowIndex = 0;

            try
            {
                // Widens the thumbnail column by one group indent per group level. For example,
                // with one location group and an indent of 20, the width is 53 + 20 = 73. If the
                // view info cannot be read or cast, the catch falls back to 53.
                col_thumbnail.Width = 53 + ((GridViewInfo)gridView.GetViewInfo()).CalcLevelIndent() * gridView.GroupCount;
            }
            catch
            {
                col_thumbnail.Width = 53;
            }
        }

        /// <summary>
        /// Removing with a fresh delegate works because delegates compare equal when they share
        /// target and method.
        /// </summary>
        protected override void OnDisposing()
        {
            if (model != null && usersModel != null)
            {
                usersModel.OnGetList -= new EventHandler<ViewArgs>(LoadData);
                usersModel.OnSelectLine -= new EventHandler<SelectArgs>(SelectLine);
            }
            this.searchLookUpEdit.Popup -= new System.EventHandler(searchLookUpEdit_Popup);
            gridView.CustomUnboundColumnData -= new CustomColumnDataEventHandler(GridView_CustomUnboundColumnData);
            gridView.CustomColumnDisplayText -= new CustomColumnDisplayTextEventHandler(GridView_CustomColumnDisplayText);
            gridView.CustomColumnSort -= new CustomColumnSortEventHandler(GridView_CustomColumnSort);
            gridView.ColumnFilterChanged -= new System.EventHandler(GridView_ColumnFilterChanged);
            gridView.TopRowChanged -= new System.EventHandler(GridView_TopRowChanged);
            gridView.Click -= new EventHandler(GridView_Click);

            base.OnDisposing();
        }

        /// <summary>
        /// The model may raise this event from any thread, so the assignment goes through
        /// SafeInvoke. A null line clears the selection; otherwise the line's user_id is selected.
        /// </summary>
        private void SelectLine(object sender, SelectArgs e)
        {
            Action Callback = delegate
            {
                if (e.Line != null)
                {
                    searchLookUpEdit.EditValue = e.Line.GetValue<int>("user_id").Value;
                }
                else
                {
                    searchLookUpEdit.EditValue = null;
                }
            };
            if (ControlExt.SafeInvoke(this, Callback, true)) return;
        }

        /// <summary>
        /// Groups are expanded so users inside collapsed groups are visible. Off a base station, a
        /// pool task waits one second and then runs DoStreamImages through SafeInvoke.
        /// </summary>
        private void searchLookUpEdit_Popup(object sender, EventArgs e)
        {
            if (foundLocations || foundDepartments)
            {
                gridView.ExpandAllGroups();
            }

            if (!GlobalSettings.C_IS_BASE_STATION)
            {
                Task.Factory.StartNew(() =>
                {
                    Thread.Sleep(1000);
                    Action Callback = delegate
                    {
                        DoStreamImages();
                    };
                    if (ControlExt.SafeInvoke(this, Callback, true)) return;
                });
            }
        }

        /// <summary>
        /// With no locations and no departments, grouping is off and rows sort by name only. When
        /// locations are found, the sort is location then name with groupCount 1, so rows group by
        /// location. With departments only, grouping is allowed but groupCount stays 0, so nothing
        /// is grouped and rows sort by name.
        /// </summary>
        private void SetViewGroupSort()
        {
            col_location_name.Visible = foundLocations;
            col_department_name.Visible = foundDepartments;

            if (!foundLocations && !foundDepartments)
            {
                gridView.OptionsCustomization.AllowGroup = false;
                col_driver_name.SortOrder = ColumnSortOrder.Ascending;
            }
            else
            {
                gridView.OptionsCustomization.AllowGroup = true;
                List<GridColumnSortInfo> sortInfos = new List<GridColumnSortInfo>();
                int groupCount = 0;
                if (foundLocations)
                {
                    sortInfos.Add(new GridColumnSortInfo(col_location_name, ColumnSortOrder.Ascending));
                    groupCount++;
                }
                sortInfos.Add(new GridColumnSortInfo(col_driver_name, ColumnSortOrder.Ascending));


                gridView.SortInfo.ClearAndAddRange(sortInfos.ToArray(), groupCount);
            }
        }

        /// <summary>
        /// Orders location groups: a location_id of 0 comes first, then MainSettings.LocationID,
        /// then the rest by display text. For example, with MainSettings.LocationID = 3, ids 3 and
        /// 7 give -1, so 3 sorts first. Ids 0 and 3 also give -1, so 0 sorts ahead of both. Equal
        /// ids always compare as 0.
        /// </summary>
        private void GridView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column.Name == col_location_name.Name)
            {
                int result;
                int locationID1 = (e.RowObject1 as DataRowView).Row.GetValue<int>("location_id").Value;
                int locationID2 = (e.RowObject2 as DataRowView).Row.GetValue<int>("location_id").Value;
                if (locationID1 == locationID2)
                {
                    result = 0;
                }
                else if (locationID1 != 0 && locationID2 != 0)
                {
                    if (locationID1 == MainSettings.LocationID)
                    {
                        result = -1;
                    }
                    else if (locationID2 == MainSettings.LocationID)
                    {
                        result = 1;
                    }
                    else
                    {
                        result = Comparer<string>.Default.Compare(Conversion.ToString(e.Value1), Conversion.ToString(e.Value2));
                    }
                }
                else if (locationID1 == 0)
                {
                    result = -1;
                }
                else
                {
                    result = 1;
                }
                e.Result = result;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Wraps the find text in quotes when it has none, so "john smith" is searched as one
        /// phrase. If setting FindFilterText raises this event again, the text now contains a quote
        /// and is not wrapped twice.
        /// </summary>
        private void GridView_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(gridView.FindFilterText))
            {
                if (!gridView.FindFilterText.Contains('"'))
                {
                    gridView.FindFilterText = "\"" + gridView.FindFilterText + "\"";
                }
            }
            if (foundLocations || foundDepartments)
            {
                gridView.ExpandAllGroups();
            }
        }

        /// <summary>
        /// Only the thumbnail column is unbound. Its value is fetched from usersModel on every
        /// read, so refreshing a row after a stream picks up the new image. Rows without a DataRow
        /// keep no value.
        /// </summary>
        private void GridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "col_thumbnail")
            {
                if (e.IsGetData)
                {
                    DataRow current = gridView.GetDataRow(e);
                    if (current == null) return;

                    e.Value = usersModel.GetUserThumbnail(current);
                }
            }
        }

        /// <summary>
        /// Rows whose ListSourceRowIndex is int.MinValue keep their default text.
        /// </summary>
        private void GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex != int.MinValue)
            {
                if (e.Column.Name == col_location_name.Name)
                {
                    if (e.Value == null || e.Value == System.DBNull.Value)
                    {
                        // A missing location shows "N/A".
                        e.DisplayText = "N/A";
                    }
                }
                else if (e.Column.Name == col_total_faces.Name)
                {
                    // Pluralises the count: 0 gives "0 faces", 1 gives "1 face", 3 gives "3
                    // faces". A value that cannot be converted counts as 0.
                    int total_faces = e.Value.ToInteger(0);
                    if (total_faces != 1)
                        e.DisplayText = total_faces.ToString() + " faces";
                    else
                        e.DisplayText = "1 face";
                }
            }
        }

        private void GridView_Click(object sender, EventArgs e)
        {
            GridView gridView = sender as GridView;
            // The cast assumes Click is raised with MouseEventArgs; the hit test uses the cursor
            // position in view coordinates.
            GridHitInfo hitInfo = gridView.CalcHitInfo(new Point(((MouseEventArgs)e).X, ((MouseEventArgs)e).Y));

            string clickedFieldName = "";
            int i = 0;
            while (clickedFieldName == "" && i < gridView.Columns.Count)
            {
                // The loop stops at the first column under the cursor. If the click is not inside
                // a cell, clickedFieldName stays empty and nothing is launched.
                if (hitInfo.InRowCell && hitInfo.Column == gridView.Columns[i])
                {
                    clickedFieldName = gridView.Columns[i].FieldName;
                }
                else
                {
                    i++;
                }
            }
            // The row comes from the focused row handle, not from hitInfo.
            System.Data.DataRow selectedRow = gridView.GetDataRow(gridView.FocusedRowHandle);
            if (null == selectedRow) return;

            if (clickedFieldName == col_total_faces.FieldName)
            {
                model.LaunchUserEdit(selectedRow);
            }
        }

        private void GridView_TopRowChanged(object sender, EventArgs e)
        {
            DoStreamImages();
        }

        /// <summary>
        /// Streams thumbnails only for visible rows whose face_thumbnail text is non-empty, and
        /// returns early when there are none. It runs on popup and again on each scroll through
        /// TopRowChanged.
        /// </summary>
        private void DoStreamImages()
        {
            if (GlobalSettings.C_IS_BASE_STATION) return;

            List<quaviVia.DevExpressEx.GridViewRow> visibleRows = gridView.GetVisibleRows().Where((Row) => { return !string.IsNullOrEmpty(Row.Row.GetText("face_thumbnail")); }).ToList();
            if (visibleRows.Count == 0) return;

            ThumbnailStreamCollection collection = new ThumbnailStreamCollection(visibleRows);
            // The collection uses this to check whether a handle is still on screen. The check
            // runs through SafeInvoke, and the closure carries the result back after the call
            // returns.
            collection.IsRowHandleVisible = (int RowHandle) =>
            {
                bool isRowVisible = true;
                Action Callback = () => isRowVisible = gridView.IsRowVisible(RowHandle) != RowVisibleState.Hidden;
                ControlExt.SafeInvoke(this, Callback, true);
                return isRowVisible;
            };
            // On completion the row is redrawn only if it is still visible. The redraw makes the
            // unbound column read the thumbnail again from usersModel.
            collection.StreamCompleted = new EventHandler<ThumbnailStream>((object sender, ThumbnailStream e) =>
            {
                Action Callback = () =>
                {
                    bool isRowVisible = gridView.IsRowVisible(e.rowHandle) != RowVisibleState.Hidden;
                    if (isRowVisible)
                    {
                        gridView.RefreshRow(e.rowHandle);
                    }
                };
                if (ControlExt.SafeInvoke(this, Callback, true)) return;
            });
            usersModel.StreamUserThumbnailImages(collection);
        }

        #endregion
 
    }
}
