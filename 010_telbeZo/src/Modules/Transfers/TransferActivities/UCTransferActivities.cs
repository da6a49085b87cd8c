/*
 * Shows transfer activity rows from a model in a read-only grid and reports the remote connection
 * status in a label. The designer dataset is only a placeholder: ModelAdded casts baseModel,
 * rebinds the binding source to the model's TransferActivitiesSource and subscribes to two model
 * events. OnCheckConnectionStatus rewrites the status label, and OnGetWiFiConnections hands each
 * connection list back to model.ProcessTransfer inside a grid data update. Two unbound columns are
 * filled here: a state icon from transfer_state and a card status text from card_status, and the
 * tooltip maps transfer_state the same way. The restart link and the kernel and card columns
 * depend on GlobalSettings and the account type, and OnDisposing detaches the handlers attached in
 * the constructor and in ModelAdded.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using telbeZo.Common;
using quaviVia.DevExpressEx;
using quaviVia.Settings;
using telbeZo.Properties;
using quaviVia.Wifi;
using System.ServiceProcess;

namespace telbeZo.Modules.Transfers.TransferActivities
{
    public partial class UCTransferActivities : UCInternal
    {
        /// <summary>
        /// Set only in ModelAdded; it stays null until then, which is why OnDisposing checks it,
        /// while LoadData and the event handlers use it unchecked and so need ModelAdded to have
        /// run first.
        /// </summary>
        private Models.Transfers.TransferActivities.TransferActivitiesModel model;
        public UCTransferActivities()
        {
            InitializeComponent();

            bindingSource.Parent = this;

            // Initial text until the first CheckConnectionStatus call replaces it; ModelAdded may
            // append the connection info to it first.
            lblConnectionStatus.Text = "Connecting";

            // Each handler attached here is detached again in OnDisposing, so adding one means
            // adding its removal there.
            gridView.CustomUnboundColumnData += gridView_CustomUnboundColumnData;
            gridView.Click += gridView_Click;

            toolTipController.GetActiveObjectInfo += toolTipController_GetActiveObjectInfo;

            // The restart link is shown only on a base station, and there only for brivedor users.
            if (!GlobalSettings.C_IS_BASE_STATION)
            {
                layoutControlItem_RestartService.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }
            else
            {
                layoutControlItem_RestartService.Visibility = 
                    MainSettings.UserAccountType == UserAccountType.BrivedorUser ? 
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Always : 
                    DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            }


            // Kernel build column will show up for brivedor users only.
            col_kernel.Visible = MainSettings.UserAccountType == UserAccountType.BrivedorUser;
            // The storage-card columns follow the same rule as the kernel column and are visible
            // only to brivedor users.
            col_sd_card_status.Visible = MainSettings.UserAccountType == UserAccountType.BrivedorUser;
            col_sd_card_size.Visible = MainSettings.UserAccountType == UserAccountType.BrivedorUser;
            col_sd_card_usage.Visible = MainSettings.UserAccountType == UserAccountType.BrivedorUser;
            col_sd_card_cycles.Visible = MainSettings.UserAccountType == UserAccountType.BrivedorUser;
            col_sd_card_vendor.Visible = MainSettings.UserAccountType == UserAccountType.BrivedorUser;

            // The click runs RestartWiFiService directly, so the UI waits until the model call
            // returns.
            linkLabel_RestartService.LinkClicked += (sender, e) => {
                RestartWiFiService();
            };
        }

        /// <summary>
        /// The cast throws InvalidCastException if baseModel is any other model type. Subscribing
        /// gives the model references to this control, which OnDisposing releases.
        /// </summary>
        protected override void ModelAdded()
        {
            this.model = (Models.Transfers.TransferActivities.TransferActivitiesModel)baseModel;

            this.bindingSource.DataSource = this.model.TransferActivitiesSource;

            model.OnCheckConnectionStatus += CheckConnectionStatus;
            model.OnGetWiFiConnections += ApplyConnections;

            // The label then reads Connecting followed by the info in parentheses.
            if (model.ConnectionInfo != string.Empty)
            {
                lblConnectionStatus.Text += " (" + model.ConnectionInfo + ")";
            }
        }
        /// <summary>
        /// Depends on ModelAdded having set model; the null argument is passed through unchanged.
        /// </summary>
        protected internal override void LoadData()
        {
            model.LoadData(null);
        }
        /// <summary>
        /// An event source keeps its subscribers reachable, so removing these delegates stops the
        /// model from holding on to a disposed control.
        /// </summary>
        protected override void OnDisposing()
        {
            if (this.model != null)
            {
                this.model.OnCheckConnectionStatus -= CheckConnectionStatus;
                this.model.OnGetWiFiConnections -= ApplyConnections;
            }

            gridView.CustomUnboundColumnData -= gridView_CustomUnboundColumnData;
            gridView.Click -= gridView_Click;

            toolTipController.GetActiveObjectInfo -= toolTipController_GetActiveObjectInfo;

            base.OnDisposing();
        }

        #region Data manipulation

        /// <summary>
        /// Both unbound columns use UnboundColumnType.Object in the designer; only reads
        /// (IsGetData) are answered, and writes are ignored because the grid is not editable.
        /// </summary>
        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "detected_state")
            {
                if (e.IsGetData)
                {
                    GridView view = sender as GridView;

                    var row = view.GetDataRow(e);

                    if (row == null)
                        return;

                    // The same mapping as the tooltip: 1 gives green, 2 gives white and any other
                    // value gives yellow, so change both places together.
                    int transfer_state = Conversion.ToInteger(row["transfer_state"], 1);

                    if (transfer_state == 1)
                    {
                        var image = Resources.bullet_green;

                        e.Value = image;
                    }
                    else if(transfer_state == 2)
                    {
                        var image = Resources.bullet_white;

                        e.Value = image;
                    }
                    else
                    {
                        var image = Resources.bullet_yellow;

                        e.Value = image;
                    }
                }
            }
            else if(e.Column.FieldName == col_sd_card_status.FieldName)
            {
                if (e.IsGetData)
                {
                    GridView view = sender as GridView;

                    var row = view.GetDataRow(e);

                    if (row == null)
                        return;

                    // A null or DBNull card_status leaves e.Value unset and the cell blank;
                    // otherwise a status of 5, for example, shows as Unknown (5).
                    if (row.IsNullOrDbNull("card_status") == false)
                    {
                        int status = row.GetValue<int>("card_status").Value;

                        if (status == 0)
                        {
                            e.Value = "OK";
                        }
                        else if (status == 1)
                        {
                            e.Value = "Read Only";
                        }
                        else if (status == 2)
                        {
                            e.Value = "Un-mounted";
                        }
                        else
                        {
                            e.Value = "Unknown (" + status.ToString() + ")";
                        }
                    }

                }
            }
        }
        private void gridView_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The full text and colour are computed before the invoke so the delegate only assigns
        /// them; connected=false gives Not connected in red, followed by the info in parentheses
        /// when it is not empty.
        /// </summary>
        private void CheckConnectionStatus(bool connected)
        {
            string status = connected ? "Connected" : "Not connected" ;

            if (model.ConnectionInfo != string.Empty)
            {
                status += " (" + model.ConnectionInfo + ")";
            }

            this.SafeInvoke(() => {
                this.lblConnectionStatus.Text = status;
                this.lblConnectionStatus.ForeColor = connected ? Color.Green : Color.Red;
            }, true);
        }
        /// <summary>
        /// The focused row handle and top row index are saved before the model rewrites rows and
        /// restored afterwards. They are restored by handle and index, not by row identity, so if
        /// rows are added or removed above, focus lands on whichever row now has that handle. The
        /// finally block closes the data update even when ProcessTransfer throws, and the outer
        /// catch then discards the exception.
        /// </summary>
        private void ApplyConnections(List<TransferMembers> WiFiConnections)
        {
            this.SafeInvoke(() => {

                try
                {
                    int focusedRowHandle = this.gridView.FocusedRowHandle;
                    int topRowIndex = this.gridView.TopRowIndex;

                    gridView.BeginDataUpdate();
                    try
                    {
                        model.ProcessTransfer(WiFiConnections);
                    }
                    finally
                    {
                        gridView.EndDataUpdate();
                    }

                    this.gridView.FocusedRowHandle = focusedRowHandle;
                    this.gridView.TopRowIndex = topRowIndex;
                }
                catch { }

            }, true);
        }
        /// <summary>
        /// Restarts the wi-fi service on the base station
        /// </summary>
        private void RestartWiFiService()
        {
            // The wait form covers the blocking model call. On success it is shown again with a
            // confirmation text, and on failure the out error text goes to a message box.
            WaitManager.ShowForm();

            string error;
	
	        bool success = this.model.RestartWiFiService(out error);

            WaitManager.CloseForm();

            if (success == true)
            {
                WaitManager.ShowForm("The service has been restarted !");
            }
            else
            {
                MessageBox.Show(error);
            }
        }
        #endregion

        #region UI - Events

        /// <summary>
        /// Any exception from the lookup below is discarded, so a hit test on a changing grid never
        /// reaches the tool tip controller.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                toolTipController_GetActiveObjectInfo(e);
            }
            catch { }
        }
        private void toolTipController_GetActiveObjectInfo(DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Tooltips are produced only for the grid; for other controls e.Info is left
            // untouched.
            if (e.SelectedControl != gridControl) return;

            DevExpress.Utils.ToolTipControlInfo info = null;

            // Retrieve information about the tooltip invoker and the mouse cursor position.
            GridView view = gridControl.GetViewAt(e.ControlMousePosition) as GridView;

            if (view == null)
                return;

            // Object under cursor.
            GridHitInfo hi;

            hi = view.CalcHitInfo(e.ControlMousePosition);

            // Only cells of the state icon column get a tooltip; anywhere else info stays null and
            // nothing is supplied.
            if (hi.HitTest == GridHitTest.RowCell 
                && hi.Column != null
                && hi.Column.Name == col_detected_state.Name)
            {
                System.Data.DataRow detectRow = view.GetDataRow(hi.RowHandle);

                if (detectRow == null)
                    return;

                string detectInfo = string.Empty;

                // Kept in step with the icon mapping in gridView_CustomUnboundColumnData: 1 is
                // Detected (green), 2 is Closed (white), anything else is Pending (yellow).
                int transfer_state = Conversion.ToInteger(detectRow["transfer_state"], 1);

                if (transfer_state == 1)
                {
                    detectInfo = "Detected connection";
                }
                else if (transfer_state == 2)
                {
                    detectInfo = "Closed connection";
                }
                else
                {
                    detectInfo = "Pending connection";
                }

                // Every branch above assigns text, so this test always passes here.
                if (detectInfo != string.Empty)
                {
                    // Specify tooltip anchor point.
                    Object cellKey = hi.HitTest.ToString() + hi.RowHandle.ToString();

                    // Create a ToolTipControlInfo object.
                    info = new DevExpress.Utils.ToolTipControlInfo(cellKey, detectInfo);
                }
            }

            // Supply tooltip information if it is available.
            if (info != null)
                e.Info = info;
        }
        #endregion

    }
}
