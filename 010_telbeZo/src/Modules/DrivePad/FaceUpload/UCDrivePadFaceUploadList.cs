/*
 * A WinForms user control that lists face-upload entries in a DevExpress grid bound to the model's
 * upload source. ModelAdded casts the attached model and binds the grid. After that, grid events
 * supply thumbnail images, turn counts and day values into readable text, and paint the status
 * cell. A double-click on a failed row shows its error, and succeeded rows are hidden while
 * ShowUploadedFaces is false. The handlers are attached in the constructor and detached in
 * OnDisposing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using quaviVia.Settings;
using telbeZo.Models.DrivePad.FaceUpload;

namespace telbeZo.Modules.DrivePad.FaceUpload
{
    public partial class UCDrivePadFaceUploadList: UCInternal
    {
        #region Fields

        /// <summary>
        /// Starts true, so succeeded uploads are listed until a caller turns them off.
        /// </summary>
        private bool showUploadedFaces = true;

        #endregion

        #region Variables

        /// <summary>
        /// Set only in ModelAdded; the row filter and double-click handlers read it without a null
        /// check, so ModelAdded must run before the grid filters rows or is double-clicked.
        /// </summary>
        private FaceUploadModel model;

        #endregion

        #region Properties

        public bool ShowUploadedFaces
        {
            set {
                showUploadedFaces = value;
                // RefreshData makes the grid run gridView_CustomRowFilter again, so succeeded rows
                // appear or vanish at once.
                gridView.RefreshData();
            }
            get {
                return showUploadedFaces;
            }
        }

        #endregion

        #region Public methods

        public UCDrivePadFaceUploadList()
        {
            InitializeComponent();

            gridView.CustomUnboundColumnData += gridView_CustomUnboundColumnData;
            gridView.CustomColumnDisplayText += gridView_CustomColumnDisplayText;
            gridView.CustomDrawCell += gridView_CustomDrawCell;
            gridView.DoubleClick += gridView_DoubleClick;
            gridView.CustomRowFilter += gridView_CustomRowFilter;

            // Replaces the designer width of 100 for the thumbnail column; with 40-pixel rows the
            // zoomed picture stays small.
            col_thumbnail.Width = 53;
            gridView.RowHeight = 40;
        }

        #endregion

        #region Protected methods

        protected override void ModelAdded()
        {
            // Throws InvalidCastException if the attached base model is not a FaceUploadModel.
            model = (FaceUploadModel)baseModel;
            gridControl.DataSource = model.UploadFacesSource;
        }

        protected override void OnDisposing()
        {
            // Removes the same handlers the constructor added, before the base class disposes.
            gridView.CustomUnboundColumnData -= gridView_CustomUnboundColumnData;
            gridView.CustomColumnDisplayText -= gridView_CustomColumnDisplayText;
            gridView.CustomDrawCell -= gridView_CustomDrawCell;
            gridView.DoubleClick -= gridView_DoubleClick;
            gridView.CustomRowFilter -= gridView_CustomRowFilter;
                
            base.OnDisposing();
        }

        #endregion

        #region Private methods

        private void gridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The thumbnail column is unbound, so the grid asks for its value row by row; only
            // reads are answered, and writes are ignored.
            if (e.Column.Name == col_thumbnail.Name && e.IsGetData)
            {
                UploadFaceCloud source = e.Row as UploadFaceCloud;
                if (source == null)
                    return;

                e.Value = source.GetThumbnailImage();
            }
        }

        private void gridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.ListSourceRowIndex == int.MinValue)
                return; // values are not loaded yet
            
            if (e.Column.Name == col_total_faces.Name)
            {
                // A value that does not convert falls back to 0; for example 1 gives "1 face", 0
                // gives "0 faces" and 3 gives "3 faces".
                int total_faces = Conversion.ToInteger(e.Value, 0);
                e.DisplayText = (total_faces == 1) ? "1 face" : total_faces.ToString() + " faces";
            }
            else if (e.Column.Name == col_days.Name && e.Value != null && e.Value != DBNull.Value)
            {
                // For example 0 gives "Today", 1 gives "1 day ago" and 5 gives "5 days ago"; a
                // null or DBNull value keeps the grid's default text.
                int days = Conversion.ToInteger(e.Value, 0);
                if (days == 0)
                    e.DisplayText = "Today";
                else if (days == 1)
                    e.DisplayText = days.ToString() + " day ago";
                else
                    e.DisplayText = days.ToString() + " days ago";
            }
        }

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // The status column is unbound and gridView_CustomUnboundColumnData fills only the
            // thumbnail column, so the text shown here comes entirely from this handler.
            if (e.Column == col_status)
            {
                UploadFaceCloud source = gridView.GetRow(e.RowHandle) as UploadFaceCloud;
                if (source == null)
                    return;

                // None blanks the cell; a status matching none of the branches keeps the default
                // text and color.
                if (source.UploadStatus == UploadFaceCloud.UploadStatusType.None)
                {
                    e.DisplayText = String.Empty;
                    return;
                }

                if (source.UploadStatus == UploadFaceCloud.UploadStatusType.Uploading)
                {
                    e.DisplayText = "uploading...";
                }
                else if (source.UploadStatus == UploadFaceCloud.UploadStatusType.UploadFailed)
                {
                    e.Appearance.ForeColor = Color.Red;
                    e.DisplayText = "View Error";
                }
                else if (source.UploadStatus == UploadFaceCloud.UploadStatusType.UploadSucceded)
                {
                    e.Appearance.ForeColor = Color.Green;
                    e.DisplayText = "OK";
                }
            }
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            // The sender is a grid, so the args are cast to MouseEventArgs for the click point;
            // the hit test ignores double-clicks on headers or empty space.
            GridHitInfo info = gridView.CalcHitInfo(new Point(((MouseEventArgs)e).X, ((MouseEventArgs)e).Y));
            if (!info.InRowCell)
                return;

            // Reads the focused row, which the click has just focused, rather than the row under
            // the hit point.
            UploadFaceCloud source = gridView.GetRow(gridView.FocusedRowHandle) as UploadFaceCloud;
            if (source == null)
                return;

            if (source.UploadStatus == UploadFaceCloud.UploadStatusType.UploadFailed) // Show error description
            {
                // Passes the error text stored on the row to the model's WriteError under the
                // caption "Error".
                model.WriteError("Error", source.UploadError);
            }
        }

        private void gridView_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            // Filtering works on data-source indexes, not row handles, so the row is taken from
            // the model by ListSourceRow.
            UploadFaceCloud source = model.GetItemSource(e.ListSourceRow);
            if (source == null)
                return;

            // Only succeeded rows are decided here; other rows are left unhandled, so the grid's
            // normal filter decides for them.
            if (source.UploadStatus == UploadFaceCloud.UploadStatusType.UploadSucceded)
            {
                e.Visible = ShowUploadedFaces;
                e.Handled = true;
            }
        }
        #endregion

        #region Form designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The components container holds designer-created components and exists only if the
            // designer made one.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gridControl = new quaviVia.DevExpressEx.GridControlEx();
            this.gridView = new quaviVia.DevExpressEx.GridViewEx();
            this.col_thumbnail = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemPictureEdit_Thumbnail = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.col_driver_name = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_total_faces = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_category = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_days = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_progress = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemProgressBar = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.col_status = new quaviVia.DevExpressEx.GridColumnEx();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Thumbnail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl.Location = new System.Drawing.Point(0, 0);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit_Thumbnail,
            this.repositoryItemProgressBar});
            this.gridControl.Size = new System.Drawing.Size(914, 521);
            this.gridControl.TabIndex = 0;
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
            this.col_driver_name,
            this.col_total_faces,
            this.col_category,
            this.col_days,
            this.col_progress,
            this.col_status});
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsCustomization.AllowColumnMoving = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsFind.ShowClearButton = false;
            this.gridView.OptionsFind.ShowCloseButton = false;
            this.gridView.OptionsMenu.ShowAutoFilterRowItem = false;
            this.gridView.OptionsSelection.CheckBoxSelectorColumnWidth = 30;
            this.gridView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView.OptionsSelection.EnableAppearanceFocusedRow = false;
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
            this.col_thumbnail.OptionsColumn.AllowShowHide = false;
            this.col_thumbnail.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_thumbnail.Visible = true;
            this.col_thumbnail.VisibleIndex = 0;
            this.col_thumbnail.Width = 100;
            // 
            // repositoryItemPictureEdit_Thumbnail
            // 
            this.repositoryItemPictureEdit_Thumbnail.Name = "repositoryItemPictureEdit_Thumbnail";
            this.repositoryItemPictureEdit_Thumbnail.NullText = " ";
            this.repositoryItemPictureEdit_Thumbnail.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // col_driver_name
            // 
            this.col_driver_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_driver_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_driver_name.Caption = "Driver Name";
            this.col_driver_name.FieldName = "DriverName";
            this.col_driver_name.Name = "col_driver_name";
            this.col_driver_name.OptionsColumn.AllowShowHide = false;
            this.col_driver_name.Visible = true;
            this.col_driver_name.VisibleIndex = 1;
            this.col_driver_name.Width = 105;
            // 
            // col_total_faces
            // 
            this.col_total_faces.AppearanceCell.Options.UseTextOptions = true;
            this.col_total_faces.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_total_faces.AppearanceHeader.Options.UseTextOptions = true;
            this.col_total_faces.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_total_faces.Caption = "Faces";
            this.col_total_faces.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.col_total_faces.FieldName = "TotalFaces";
            this.col_total_faces.Name = "col_total_faces";
            this.col_total_faces.OptionsColumn.AllowShowHide = false;
            this.col_total_faces.Visible = true;
            this.col_total_faces.VisibleIndex = 2;
            this.col_total_faces.Width = 85;
            // 
            // col_category
            // 
            this.col_category.AppearanceCell.Options.UseTextOptions = true;
            this.col_category.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_category.AppearanceHeader.Options.UseTextOptions = true;
            this.col_category.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_category.Caption = "Category";
            this.col_category.FieldName = "CategoryName";
            this.col_category.Name = "col_category";
            this.col_category.OptionsColumn.AllowShowHide = false;
            this.col_category.Visible = true;
            this.col_category.VisibleIndex = 3;
            this.col_category.Width = 100;
            // 
            // col_days
            // 
            this.col_days.AppearanceCell.Options.UseTextOptions = true;
            this.col_days.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_days.AppearanceHeader.Options.UseTextOptions = true;
            this.col_days.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_days.Caption = "Saved";
            this.col_days.FieldName = "TotalDays";
            this.col_days.Name = "col_days";
            this.col_days.OptionsColumn.AllowShowHide = false;
            this.col_days.Visible = true;
            this.col_days.VisibleIndex = 4;
            this.col_days.Width = 100;
            // 
            // col_progress
            // 
            this.col_progress.AppearanceHeader.Options.UseTextOptions = true;
            this.col_progress.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_progress.Caption = "Progress";
            this.col_progress.ColumnEdit = this.repositoryItemProgressBar;
            this.col_progress.FieldName = "Progress";
            this.col_progress.Name = "col_progress";
            this.col_progress.OptionsColumn.AllowShowHide = false;
            this.col_progress.Visible = true;
            this.col_progress.VisibleIndex = 5;
            this.col_progress.Width = 100;
            // 
            // repositoryItemProgressBar
            // 
            this.repositoryItemProgressBar.Name = "repositoryItemProgressBar";
            this.repositoryItemProgressBar.ShowTitle = true;
            // 
            // col_status
            // 
            this.col_status.AppearanceCell.Options.UseTextOptions = true;
            this.col_status.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_status.AppearanceHeader.Options.UseTextOptions = true;
            this.col_status.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_status.Caption = "Status";
            this.col_status.FieldName = "col_status";
            this.col_status.Name = "col_status";
            this.col_status.OptionsColumn.AllowShowHide = false;
            this.col_status.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_status.Visible = true;
            this.col_status.VisibleIndex = 6;
            this.col_status.Width = 90;
            // 
            // UCDrivePadFaceUploadList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl);
            this.Name = "UCDrivePadFaceUploadList";
            this.Size = new System.Drawing.Size(914, 521);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit_Thumbnail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemProgressBar)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #region Generated

        private System.ComponentModel.IContainer components = null;

        private quaviVia.DevExpressEx.GridControlEx gridControl;
        private quaviVia.DevExpressEx.GridViewEx gridView;
        private quaviVia.DevExpressEx.GridColumnEx col_thumbnail;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit_Thumbnail;
        private quaviVia.DevExpressEx.GridColumnEx col_driver_name;
        private quaviVia.DevExpressEx.GridColumnEx col_total_faces;
        private quaviVia.DevExpressEx.GridColumnEx col_category;
        private quaviVia.DevExpressEx.GridColumnEx col_days;
        private quaviVia.DevExpressEx.GridColumnEx col_progress;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar repositoryItemProgressBar;
        private quaviVia.DevExpressEx.GridColumnEx col_status;

        #endregion

        #endregion
    }
}
