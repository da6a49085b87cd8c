using System;
using System.Drawing;
using DevExpress.XtraGrid.Columns;
using telbeZo.Models.DrivePad.UploadBaseStation;

namespace telbeZo.Modules.DrivePad.UploadBaseStation
{
    /// <summary>
    /// The files queued for upload to a base station, with each one's progress and status; the
    /// succeeded ones hide while ShowUploadedFiles is off.
    /// </summary>
    public partial class UCDrivePadUploadList : UCInternal
    {
        #region Variables

        private bool showUploadedFiles = true;
        private UploadBaseStationModelBase model;
        private quaviVia.DevExpressEx.GridControlEx gridControl;
        private quaviVia.DevExpressEx.GridViewEx gridView;
        private GridColumn col_status;

        #endregion

        #region Properties

        public bool ShowUploadedFiles
        {
            set
            {
                showUploadedFiles = value;
                gridView.RefreshData();
            }
            get
            {
                return showUploadedFiles;
            }
        }

        #endregion

        #region Public methods

        public UCDrivePadUploadList()
        {
            InitializeComponent();

            gridView.CustomDrawCell += gridView_CustomDrawCell;
            gridView.CustomRowFilter += gridView_CustomRowFilter;
        }

        #endregion

        #region Protected methods

        protected override void ModelAdded()
        {
            model = (UploadBaseStationModelBase)baseModel;
            gridControl.DataSource = model.UploadFilesSource;
        }

        protected override void OnDisposing()
        {
            gridView.CustomDrawCell -= gridView_CustomDrawCell;
            gridView.CustomRowFilter -= gridView_CustomRowFilter;

            base.OnDisposing();
        }

        #endregion

        #region Private methods

        private void gridView_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column != col_status)
                return;

            UploadFileBase source = gridView.GetRow(e.RowHandle) as UploadFileBase;
            if (source == null)
                return;

            if (source.UploadStatus == UploadFileBase.UploadStatusType.Uploading)
            {
                e.DisplayText = "uploading...";
            }
            else if (source.UploadStatus == UploadFileBase.UploadStatusType.UploadFailed)
            {
                e.Appearance.ForeColor = Color.Red;
                e.DisplayText = source.UploadError;
            }
            else if (source.UploadStatus == UploadFileBase.UploadStatusType.UploadSucceded)
            {
                e.Appearance.ForeColor = Color.Green;
                e.DisplayText = "OK";
            }
            else
            {
                e.DisplayText = String.Empty;
            }
        }

        private void gridView_CustomRowFilter(object sender, DevExpress.XtraGrid.Views.Base.RowFilterEventArgs e)
        {
            UploadFileBase source = model?.GetItemSource(e.ListSourceRow);
            if (source == null)
                return;

            if (source.UploadStatus == UploadFileBase.UploadStatusType.UploadSucceded)
            {
                e.Visible = ShowUploadedFiles;
                e.Handled = true;
            }
        }

        private GridColumn AddColumn(string fieldName, string caption, int width)
        {
            GridColumn column = new quaviVia.DevExpressEx.GridColumnEx();
            column.FieldName = fieldName;
            column.Caption = caption;
            column.Name = "col_" + fieldName;
            column.Width = width;
            column.Visible = true;
            column.VisibleIndex = gridView.Columns.Count;
            gridView.Columns.Add(column);
            return column;
        }

        private void InitializeComponent()
        {
            gridControl = new quaviVia.DevExpressEx.GridControlEx();
            gridView = new quaviVia.DevExpressEx.GridViewEx();
            gridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            gridControl.MainView = gridView;
            gridControl.Name = "gridControl";
            gridView.GridControl = gridControl;
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;

            AddColumn("Name", "File", 200);
            AddColumn("FileDescription", "Description", 150);
            AddColumn("Device", "Device", 100);
            AddColumn("Vehicle", "Vehicle", 100);
            AddColumn("Location", "Location", 120);
            AddColumn("Progress", "Progress", 100);
            col_status = AddColumn("col_status", "Status", 120);
            col_status.UnboundType = DevExpress.Data.UnboundColumnType.Object;

            Controls.Add(gridControl);
            Name = "UCDrivePadUploadList";
            Size = new Size(952, 424);
        }

        #endregion
    }
}
