using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;

using quaviVia.DevExpressEx;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Fleet.DevicesD4.Dashboard;

namespace telbeZo.Modules.Fleet.DevicesD4.Dashboard
{
    /// <summary>
    /// The D4 devices list of the D4 dashboard, grouped by location when the user sees several;
    /// the X1 list (UCX1DashboardList) does the same for X1 devices.
    /// </summary>
    public class UCD4DashboardList : UCInternal
    {
        internal delegate void OnFocusedRowChangedEventHandler(DataRow Line);
        internal event OnFocusedRowChangedEventHandler OnFocusedRowChanged;
        private DevicesDashboardModel model;
        private bool loadingData;

        private GridControlEx gridControl;
        private GridViewEx gridView;
        private BindingSourceExt bindingSource;
        private GridColumnEx col_location_name;
        private GridColumnEx col_serial_number;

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

        public UCD4DashboardList()
        {
            bindingSource = new BindingSourceExt();
            gridView = new GridViewEx();
            gridControl = new GridControlEx() { Dock = DockStyle.Fill, DataSource = bindingSource, MainView = gridView };
            col_location_name = new GridColumnEx() { FieldName = "location_name", Caption = "Location", Visible = true };
            col_serial_number = new GridColumnEx() { FieldName = "serial_number", Caption = "Serial Number", Visible = true };
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                col_serial_number,
                new GridColumnEx() { FieldName = "vehicle_name", Caption = "Vehicle", Visible = true },
                new GridColumnEx() { FieldName = "last_connection", Caption = "Last Connection", Visible = true },
                col_location_name });
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsSelection.MultiSelect = true;
            gridView.FocusedRowChanged += gridView_FocusedRowChanged;
            gridView.SelectionChanged += gridView_SelectionChanged;
            gridView.DoubleClick += gridView_DoubleClick;
            this.Controls.Add(gridControl);
            bindingSource.Parent = this;
        }

        public void LaunchDeviceEdit()
        {
            DataRow dr = this.GetSelectedLine();
            if (dr == null)
            {
                return;
            }
            this.model.LaunchEdit(dr);
        }

        public void LaunchDeviceDetails()
        {
            DataRow dr = this.GetSelectedLine();
            if (dr == null)
            {
                return;
            }
            this.model.LaunchDetails(dr);
        }

        public void LaunchExportPrint()
        {
            this.model.LaunchExportPrint(gridView.GetSelectedDataRows());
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
            model = (DevicesDashboardModel)this.baseModel;
            model.OnGetList += LoadData;
            model.OnSelectLine += this.SelectLine;
        }

        private void LoadData(object sender, ViewArgs e)
        {
            loadingData = true;

            bindingSource.DataSource = e.View;
            // Grouped by location only when the user sees several locations.
            bool foundLocations = model.foundLocations;
            col_location_name.Visible = foundLocations;
            gridView.OptionsCustomization.AllowGroup = foundLocations;
            List<GridColumnSortInfo> gridInfo = new List<GridColumnSortInfo>();
            if (foundLocations)
            {
                gridInfo.Add(new GridColumnSortInfo(this.col_location_name, DevExpress.Data.ColumnSortOrder.Ascending));
            }
            gridInfo.Add(new GridColumnSortInfo(this.col_serial_number, DevExpress.Data.ColumnSortOrder.Ascending));
            gridView.SortInfo.ClearAndAddRange(gridInfo.ToArray(), foundLocations ? 1 : 0);
            gridView.SetLineFocus(0);
            if (foundLocations)
            {
                gridView.ExpandAllGroups();
            }

            loadingData = false;
        }

        private void SelectLine(object sender, SelectArgs e)
        {
            Action action = () =>
            {
                this.loadingData = true;

                int rh = e.Line != null ? gridView.FindRowHandleByDataRow(e.Line) : GridControl.InvalidRowHandle;
                gridView.SetLineFocus(rh != GridControl.InvalidRowHandle ? rh : 0);
                DataRow dr = rh != GridControl.InvalidRowHandle ? e.Line : gridView.GetSelectedLine(0);
                if (dr != null && this.OnFocusedRowChanged != null)
                {
                    this.OnFocusedRowChanged(dr);
                }

                this.loadingData = false;
            };

            this.SafeInvoke(action, true);
        }

        private void gridView_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (!loadingData && this.OnFocusedRowChanged != null)
            {
                this.OnFocusedRowChanged(this.GetSelectedLine());
            }
        }

        private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
            gridView_FocusedRowChanged(sender, null);
        }

        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            this.LaunchDeviceDetails();
        }

        protected override void OnDisposing()
        {
            if (model != null)
            {
                model.OnGetList -= LoadData;
                model.OnSelectLine -= this.SelectLine;
            }
            gridView.FocusedRowChanged -= gridView_FocusedRowChanged;
            gridView.SelectionChanged -= gridView_SelectionChanged;
            gridView.DoubleClick -= gridView_DoubleClick;
            base.OnDisposing();
        }
    }
}
