/*
 * Lists devices and vehicles from the model's view in a grid and lets the user tick one to hand
 * back to the model. The constructor takes the shared model from the base class and hooks model
 * and grid events. LoadData shows a wait form and asks the model to load. The model's DataLoaded
 * event then binds the view, sets up location grouping, focuses the first row and enables the
 * bottom buttons. RefreshSource rebinds a new view without redoing grouping or focus. Rows whose
 * can_select is not true are greyed out, cannot be edited, and a click does not select them.
 */
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using telbeZo.Modules.DrivePad.Base;
using telbeZo.Models.DrivePad.DeviceSelection;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using telbeZo.Common;
using quaviVia.Settings;
using quaviVia.DevExpressEx;

namespace telbeZo.Modules.DrivePad.DeviceSelection
{
    public partial class UCMainDrivePadDeviceSelection : UCStandardDrivePad
    {
        /// <summary>
        /// Shared by every handler below; taken from the base class, which was built with the
        /// CreateModel factory.
        /// </summary>
        DeviceSelectionModel model;

        public UCMainDrivePadDeviceSelection()
            : base(CreateModel<DeviceSelectionModel>)
        {
            InitializeComponent();
            Caption = "Select device / vehicle";
            model = GetModel<DeviceSelectionModel>();
            // These subscriptions are removed in OnDisposing, so the model does not keep calling
            // into a disposed control.
            model.DataLoaded += new EventHandler<DeviceViewArgs>(DataLoaded);
            model.RefreshSource += new EventHandler<DeviceViewArgs>(RefreshSource);
            bindingSource.Parent = this;
            //grid
            gridView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gridView_CustomUnboundColumnData);
            gridView.ShowingEditor += new CancelEventHandler(gridView_ShowingEditor);
            gridView.RowStyle += new RowStyleEventHandler(gridView_RowStyle);
            gridView.Click += new EventHandler(gridView_Click);
            gridView.DoubleClick += new EventHandler(gridView_DoubleClick);
            // Pushes each tick into the focused row's "selected" field straight away, instead of
            // waiting for the editor to close.
            repositoryItemCheckEdit_Select.EditValueChanged += (s, e) =>
            {
                var checkEdit = s as DevExpress.XtraEditors.CheckEdit;
                gridView.SetRowCellValue(gridView.FocusedRowHandle, "selected", checkEdit.Checked);
            };
            //need this for find panel filtering
            new quaviVia.DevExpressEx.FindPanelFilterHelperEx(gridView);

            col_location_name.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;

            // Starts the group count caption with the same compatible-devices wording that
            // ShowDevices(false) sets.
            ShowGroupSummary(false);
        }

        #region implementations
        protected override void LoadData()
        {
            // The matching CloseForm call is in DataLoaded, so the wait form stays up until the
            // model raises that event.
            WaitManager.ShowForm();
            model.LoadData(null);
        }
        #endregion

        #region events
        private void DataLoaded(object sender, DeviceViewArgs e)
        {
            // The grid work runs through SafeInvoke so it touches the controls on the UI thread.
            // The catch swallows any failure so execution still reaches CloseForm.
            Action action = new Action(() =>
            {
                try
                {
                    bindingSource.DataSource = e.View;

                    bool foundLocations = model.foundLocations;
                    bool foundDepartments = model.foundDepartments;
                    // Grouping has to be applied before ExpandAllGroups, because groups only exist
                    // once a group column is set.
                    SetViewGroupSort(foundLocations, foundDepartments);

                    gridView.ExpandAllGroups();

                    // A fresh load always starts with the first line focused and scrolled to the
                    // top.
                    gridView.SetLineFocus(0);
                    gridView.TopRowIndex = 0;

                    CheckPermissions();
                }
                catch
                {
                    //needed to stop WaitForm not disposed error
                }
            });

            ControlExt.SafeInvoke(this, action, true);
            WaitManager.CloseForm();
        }

        private void RefreshSource(object sender, DeviceViewArgs e)
        {
            // Keeps the grouping chosen at load time; only the groups of the new data are expanded
            // again.
            bindingSource.DataSource = e.View;
            gridView.ExpandAllGroups();
        }

        protected override void OnDisposing()
        {
            // Unsubscribing with new delegate instances works because delegates compare equal when
            // target and method match.
            model.DataLoaded -= new EventHandler<DeviceViewArgs>(DataLoaded);
            model.RefreshSource -= new EventHandler<DeviceViewArgs>(RefreshSource);
            gridView.CustomUnboundColumnData -= new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(gridView_CustomUnboundColumnData);
            gridView.ShowingEditor -= new CancelEventHandler(gridView_ShowingEditor);
            gridView.RowStyle -= new RowStyleEventHandler(gridView_RowStyle);
            gridView.Click -= new EventHandler(gridView_Click);
            gridView.DoubleClick -= new EventHandler(gridView_DoubleClick);
            base.OnDisposing();
        }
        #endregion

        #region grid
        /// <summary>
        /// Fills the two unbound columns. Device type text comes from the raw device_type field,
        /// and the selection status text comes from the model. When no data row is found, e.Value
        /// is left unset.
        /// </summary>
        void gridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == col_device_type && e.IsGetData)
            {
                var dr = gridView.GetDataRow(e);
                if (dr == null) return;

                e.Value = CommonStrings.GetX1DeviceTypeName(dr["device_type"]);
            }
            if (e.Column == col_can_select && e.IsGetData)
            {
                var dr = gridView.GetDataRow(e);
                if (dr == null) return;

                e.Value = model.GetSelectionStatus(dr);
            }
        }

        /// <summary>
        /// Stops the check box from opening on any row unless its can_select value reads as true.
        /// </summary>
        void gridView_ShowingEditor(object sender, CancelEventArgs e)
        {
            var dataRow = gridView.GetDataRow(gridView.FocusedRowHandle);
            if (dataRow != null)
            {
                if (dataRow.GetValue<bool>("can_select").Value != true)
                    e.Cancel = true;
            }
        }

        /// <summary>
        /// Uses the same can_select test as ShowingEditor, so rows that cannot be picked look grey.
        /// </summary>
        void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            var dataRow = gridView.GetDataRow(e.RowHandle);
            if (dataRow != null)
            {
                if (dataRow.GetValue<bool>("can_select").Value != true)
                    e.Appearance.ForeColor = Color.Gray;
            }
        }

        /// <summary>
        /// A click on a collapsed group row only expands it; it never collapses one. A click on a
        /// data cell marks the focused row as selected if it allows selection. A click never clears
        /// the mark, so unticking goes through the check box.
        /// </summary>
        void gridView_Click(object sender, EventArgs e)
        {
            var hInfo = gridView.CalcHitInfo((e as MouseEventArgs).Location);
            if (hInfo.InGroupRow)
            {
                if (gridView.GetRowExpanded(hInfo.RowHandle) == false)
                {
                    gridView.SetRowExpanded(hInfo.RowHandle, true); //Expand the row
                }
            }
            else if (hInfo.InRowCell)
            {
                var dataRow = gridView.GetDataRow(gridView.FocusedRowHandle);
                if (dataRow != null)
                {
                    if (dataRow.GetValue<bool>("can_select").Value == true)
                    {
                        //select
                        dataRow["selected"] = true;
                    }
                }
            }
        }

        void gridView_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Updates the caption before asking the model to switch its set of devices.
        /// </summary>
        private void ShowDevices(bool showAllDevices)
        {
            ShowGroupSummary(showAllDevices);
            model.ShowDevices(showAllDevices);
        }

        /// <summary>
        /// Only the first group summary is changed; the designer adds a single Count summary on
        /// location_name. For example, a location with 3 rows shows "(3 compatible devices)" when
        /// showAll is false.
        /// </summary>
        private void ShowGroupSummary(bool showAll)
        {
            if (gridView.GroupSummary.Count > 0 )
            {
                string format = showAll? "({0} devices)" : "({0} compatible devices)";
                gridView.GroupSummary[0].DisplayFormat = format;
            }      
        }
        #endregion
        #region handlers

        /// <summary>
        /// Called only after data is bound. BtnSelectUnknown is enabled only for BrivedorUser
        /// accounts, matching InitializeBottomPanel, which adds that button only for them.
        /// </summary>
        private void CheckPermissions()
        {
            panelBottom.EnableButton("BtnSelect");
            if (MainSettings.UserAccountType == UserAccountType.BrivedorUser)
            {
                panelBottom.EnableButton("BtnSelectUnknown");
            }
            panelBottom.EnableButton("BtnViewCompatible");
            panelBottom.EnableButton("BtnViewAll");
            panelBottom.EnableButton("BtnExpand");
            panelBottom.EnableButton("BtnColapse");
        }

        /// <summary>
        /// Returns to the previous screen only when the model reports success; otherwise the user
        /// stays on this list.
        /// </summary>
        private void SelectDevice()
        {
            if (model.SelectDevice() == true)
                GoBack();
        }

        private void SelectUnknownDevice()
        {
            if (model.SelectUnknownDevice() == true)
                GoBack();
        }

        private void ExpandAll()
        {
            gridView.ExpandAllGroups();
        }

        private void CollapseAll()
        {
            gridView.CollapseAllGroups();
        }

        #endregion

        /// <summary>
        /// Hides the location and department columns when the loaded data has none of them. Only
        /// location is ever grouped; department stays a plain column.
        /// </summary>
        private void SetViewGroupSort(bool foundLocations, bool foundDepartments)
        {
            col_location_name.Visible = foundLocations;
            col_department_name.Visible = foundDepartments;

            // With neither column present, grouping is turned off and the current sort is left
            // unchanged.
            if (foundLocations == false && foundDepartments == false)
            {
                gridView.OptionsCustomization.AllowGroup = false;
                return;
            }

            gridView.OptionsCustomization.AllowGroup = true;

            //set grouping order
            List<GridColumnSortInfo> g = new List<GridColumnSortInfo>();
            int totalGroup = 0;
            if (foundLocations)
            {
                g.Add(new GridColumnSortInfo(col_location_name, 
                    DevExpress.Data.ColumnSortOrder.Ascending));
                totalGroup++;
            }
            
            // The count tells how many leading sort entries become group columns. With locations
            // found, there is one entry and a count of 1, so rows are grouped by location in
            // ascending order. With only departments found, the array is empty and the count is 0,
            // which clears sorting and grouping.
            gridView.SortInfo.ClearAndAddRange(g.ToArray(), totalGroup);
        }

        /// <summary>
        /// The button names here must match the names that CheckPermissions passes to EnableButton,
        /// including the spelling "BtnColapse".
        /// </summary>
        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo()
            {
                Text = "Select Device",
                Name = "BtnSelect",
                MouseEventHandler = (s, e) =>
                {
                    SelectDevice();
                }
            });
            // The same account check as in CheckPermissions, so this button exists only when it
            // can also be enabled.
            if (MainSettings.UserAccountType == UserAccountType.BrivedorUser)
            {
                buttons.Add(new ButtonInfo()
                {
                    Text = "Select Unknown Device",
                    Name = "BtnSelectUnknown",
                    MouseEventHandler = (s, e) =>
                    {
                        SelectUnknownDevice();
                    }
                });
            }
            buttons.Add(new ButtonInfo()
            {
                Text = "View Compatible Devices",
                Name = "BtnViewCompatible",
                MouseEventHandler = (s, e) =>
                {
                    ShowDevices(false);
                }
            });
            buttons.Add(new ButtonInfo()
            {
                Text = "View All Devices",
                Name = "BtnViewAll",
                MouseEventHandler = (s, e) =>
                {
                    ShowDevices(true);
                }
            });
            buttons.Add(new ButtonInfo()
            {
                Text = "Expand All Locations",
                Name = "BtnExpand",
                MouseEventHandler = (s, e) =>
                {
                    ExpandAll();
                }
            });
            buttons.Add(new ButtonInfo()
            {
                Text = "Collapse All Locations",
                Name = "BtnColapse",
                MouseEventHandler = (s, e) =>
                {
                    CollapseAll();
                }
            });

            panelBottom.InitializePanel(buttons);
        }
    }
}
