/*
 * Lists Wi-Fi video requests in a read-only grid fed by a WifiRequestsModel that is attached in
 * ModelAdded. When the model raises OnGetList, LoadData rebinds the grid and, except on a base
 * station, asks the model to stream thumbnails for the visible rows; scrolling repeats that
 * through TopRowChanged. Unbound columns show a status icon, a play thumbnail and a delete link,
 * each derived from request_status, event_additional_id or the model's delete rule, and clicks on
 * those cells play the event or delete the request after a confirmation. Selection changes and
 * successful deletes are passed to the owner through OnFocusedRowChanged and OnRequestLoadData,
 * and the eight handlers attached in the constructor are detached again in OnDisposing.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using quaviVia.DevExpressEx;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Events;
using telbeZo.Models.WifiRequests;
using telbeZo.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace telbeZo.Modules.WifiRequests
{
    public partial class UCWifiRequestsList : UCInternal
    {
        /* Declarações */
        private WifiRequestsModel model;

        /* Eventos e manipuladores */
        internal event EventHandler<LoadDataArgs> OnRequestLoadData;
        /// <summary>
        /// Receives the result of GetSelectedRow. It is raised from gridView_SelectionChanged, not
        /// from a focus event, so it fires on every selection change.
        /// </summary>
        internal delegate void OnFocusedRowChangedEventHandler(DataRow Line);
        internal event OnFocusedRowChangedEventHandler OnFocusedRowChanged;

        /// <summary>
        /// Passes straight through to gridView, where the designer sets the initial value to false.
        /// </summary>
        internal bool SelectionActivated
        {
            get { return gridView.SelectionActivated; }
            set { gridView.SelectionActivated = value; }
        }
        /// <summary>
        /// The accessors forward each subscription to gridView's own event, so the handlers are
        /// stored on the view and not on this control.
        /// </summary>
        internal event MethodInvoker OnSelectionActivated { add { gridView.OnSelectionActivated += value; } remove { gridView.OnSelectionActivated -= value; } }


        /* Construtor */
        public UCWifiRequestsList()
        {
            InitializeComponent();
            // Runs after InitializeComponent because bindingSource only exists once the designer
            // code has created it.
            this.bindingSource.Parent = this;

            // Replaces the designer's row height of 30 and play-column width of 50, giving
            // 40-pixel rows and a 106-pixel (40 + 66) play column for the thumbnail picture.
            this.gridView.RowHeight = 40;
            this.col_play.Width = 40 + 66;
            this.gridView.RowStyle += new RowStyleEventHandler(this.gridView_RowStyle);
            // Supplies the values for col_status, col_play and col_delete, which the designer
            // declares as unbound Object columns with no data field behind them.
            this.gridView.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridView.Click += new EventHandler(this.gridView_Click);
            this.gridView.MouseMove += new MouseEventHandler(this.gridView_MouseMove);
            this.gridView.MouseLeave += new EventHandler(this.gridView_MouseLeave);
            // Scrolling changes which rows are visible, so thumbnails are requested again for the
            // rows that have just come into view.
            this.gridView.TopRowChanged += new EventHandler(gridView_TopRowChanged);

            this.gridView.SelectionChanged += new SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.toolTipController.GetActiveObjectInfo += new ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);

            new FindPanelFilterHelperEx(this.gridView);
            // Set here, after the designer code, so that GetSelectedRows and GetSelectedRowsNumber
            // can report more than one row.
            this.gridView.OptionsSelection.MultiSelect = true;
        }

        internal DataRow GetSelectedRow()
        {
            // Uses the focused row handle, so only one row comes back even when several rows are
            // selected.
            return this.gridView.GetSelectedLine(this.gridView.FocusedRowHandle);
        }

        internal List<DataRow> GetSelectedRows()
        {
            return this.gridView.GetSelectedDataRows();
        }

        internal int GetSelectedRowsNumber()
        {
            return this.gridView.GetSelectedRows().Length;
        }

        /// <summary>
        /// Called once the base model is set. The cast throws InvalidCastException if any other
        /// model type is attached. The LoadData subscription made here is removed in OnDisposing.
        /// </summary>
        protected override void ModelAdded()
        {
            this.model = (WifiRequestsModel)this.baseModel;
            this.model.OnGetList += new EventHandler<ViewArgs>(this.LoadData);
        }

        private void LoadData(object sender, ViewArgs e)
        {
            /* Recebe os dados do model */
            this.bindingSource.DataSource = e.View;

            // The new view is bound before this check. Thumbnail streaming is skipped on a base
            // station, which DoStreamImages also checks itself, and it is routed through
            // SafeInvoke because it reads the grid's visible rows.
            if (!GlobalSettings.C_IS_BASE_STATION)
            {
                this.SafeInvoke(() =>
                {
                    this.DoStreamImages();
                }, true);
            }
        }

        /// <summary>
        /// model is still null if ModelAdded never ran, so the unsubscription is guarded. Removing
        /// a newly created delegate works because delegates compare equal by target and method.
        /// </summary>
        protected override void OnDisposing()
        {
            if (this.model != null)
            {
                this.model.OnGetList -= new EventHandler<ViewArgs>(this.LoadData);
            }

            this.gridView.RowStyle -= new RowStyleEventHandler(this.gridView_RowStyle);
            this.gridView.CustomUnboundColumnData -= new CustomColumnDataEventHandler(this.gridView_CustomUnboundColumnData);
            this.gridView.Click -= new EventHandler(this.gridView_Click);
            this.gridView.MouseMove -= new MouseEventHandler(this.gridView_MouseMove);
            this.gridView.MouseLeave -= new EventHandler(this.gridView_MouseLeave);
            this.gridView.TopRowChanged -= new EventHandler(gridView_TopRowChanged);

            this.gridView.SelectionChanged -= new SelectionChangedEventHandler(this.gridView_SelectionChanged);
            this.toolTipController.GetActiveObjectInfo -= new ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            base.OnDisposing();
        }

        private void gridView_RowStyle(object sender, RowStyleEventArgs e)
        {
            DataRow Line = this.gridView.GetDataRow(e.RowHandle);
            if (Line == null)
            {
                return;
            }

            // Bold marks a transferred request (status 2) that is flagged show_as_new. Every other
            // row is set to Regular explicitly, so a row that stops qualifying loses its bold
            // font.
            int WifiRequestStatus = Line.GetValue<int>("request_status").Value;
            if (WifiRequestStatus == 2)
            {
                if (Line.GetValue<bool>("show_as_new").Value == true)
                {
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                    return;
                }
            }
            e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Regular);
        }

        private void gridView_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName == "col_status" && e.IsGetData == true)
            {
                DataRow Line = this.gridView.GetDataRow(e);
                if (Line == null)
                {
                    return;
                }

                int WifiRequestStatus = Line.GetValue<int>("request_status").Value;
                // Maps the status to an icon: 2 is transferred, 1 and 3 are pending, 4 is failed.
                // Any other value leaves e.Value unset, so the picture edit shows its NullText of
                // a single space.
                switch (WifiRequestStatus)
                {
                    case 2: /* se foi transferido */
                        e.Value = Resources.wifi_request_status_transferred;
                        break;

                    case 1: /* se está pendente */
                    case 3: /* se está preparado */
                        e.Value = Resources.wifi_request_status_pending;
                        break;

                    case 4: /* se não encontrou ficheiros */
                        e.Value = Resources.wifi_request_status_failed;
                        break;
                }
            }
            else if (e.Column.FieldName == "col_play" && e.IsGetData == true)
            {
                DataRow RequestLine = this.gridView.GetDataRow(e);
                if (RequestLine == null)
                {
                    return;
                }

                int WifiRequestStatus = RequestLine.GetValue<int>("request_status").Value;
                // A thumbnail is fetched from the model only for a transferred request that has an
                // event_additional_id. Every other case returns null, which shows as a blank cell.
                if (WifiRequestStatus == 2)
                {
                    if (!RequestLine.IsNullOrDbNull("event_additional_id"))
                    {
                        e.Value = this.model.GetEventImage(RequestLine);
                    }
                    else
                    {
                        e.Value = null;
                    }
                }
                else
                {
                    e.Value = null;
                }
            }
            else if (e.Column.FieldName == "col_delete" && e.IsGetData == true)
            {
                DataRow RequestLine = this.gridView.GetDataRow(e);
                if (RequestLine == null)
                {
                    return;
                }

                // When deletion is not allowed, an empty string hides the link. Otherwise the
                // value stays null and the hyperlink editor shows its NullText, "Delete".
                if (!AllowDeleteRequest(RequestLine))
                {
                    e.Value = string.Empty;
                }
            }
        }

        private void gridView_Click(object sender, EventArgs e)
        {
            GridView Grid = sender as GridView;
            // Assumes the Click was raised with MouseEventArgs; the cast throws otherwise. The
            // loop records the FieldName of the column under the cursor only for a hit inside a
            // row cell and stops at the first match. Tag stays "" for headers, the find panel or
            // empty space.
            GridHitInfo hitInfo = Grid.CalcHitInfo(new Point(((MouseEventArgs)e).X, ((MouseEventArgs)e).Y));

            string Tag = "";
            for (int i = 0; Tag == "" && i < Grid.Columns.Count; i++)
            {
                if (hitInfo.InRowCell && hitInfo.Column == Grid.Columns[i])
                {
                    Tag = Grid.Columns[i].FieldName;
                }
            }

            // The action is applied to the focused row rather than to hitInfo.RowHandle.
            DataRow Line = Grid.GetDataRow(Grid.FocusedRowHandle);
            if (Line == null)
            {
                return;
            }

            if (Tag == "col_play") /* play */
            {
                this.PlayEvent(Line);
            }
            else if (Tag == "col_delete") /* delete */
            {
                // The delete rule is checked again here because a hidden link still leaves the
                // cell clickable.
                if (!AllowDeleteRequest(Line))
                {
                    return;
                }

                string message = "Are you sure you want to delete this request ?";
                DialogResult Resposta = MessageBox.Show(message, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                // A Yes/No box returns only Yes or No, so any answer other than No goes on to
                // delete the request.
                if (Resposta == DialogResult.No)
                {
                    return;
                }

                this.DeleteRequests(Line);
            }
        }

        private void gridView_MouseMove(object sender, MouseEventArgs e)
        {
            GridView Grid = sender as GridView;
            GridHitInfo hitInfo = Grid.CalcHitInfo(new Point(e.X, e.Y));

            if (hitInfo.InRowCell && hitInfo.Column.FieldName == "col_play")
            {
                DataRow RequestLine = Grid.GetDataRow(hitInfo.RowHandle);
                if (RequestLine == null)
                {
                    return;
                }

                int WifiRequestStatus = RequestLine.GetValue<int>("request_status").Value;
                // The hand cursor appears only over thumbnails that can be played, which are the
                // same cases in which col_play receives an image. MouseLeave restores the default
                // cursor.
                if (WifiRequestStatus == 2)
                {
                    if (!RequestLine.IsNullOrDbNull("event_additional_id"))
                    {
                        this.Cursor = Cursors.Hand;
                    }
                    else
                    {
                        this.Cursor = Cursors.Default;
                    }
                }
            }
        }

        private void gridView_MouseLeave(object sender, EventArgs e)
        {
            this.Cursor = Cursors.Default;
        }

        private void gridView_TopRowChanged(object sender, EventArgs e)
        {
            this.DoStreamImages();
        }

        private void gridView_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // The handler ignores the event arguments and reports the focused row through
            // GetSelectedRow.
            GridView gridView = sender as GridView;
            if (gridView == null)
            {
                return;
            }

            DataRow EventLine = this.GetSelectedRow();
            if (this.OnFocusedRowChanged != null)
            {
                this.OnFocusedRowChanged(EventLine);
            }
        }

        private void PlayEvent(DataRow RequestLine)
        {
            this.model.PlayEvent(RequestLine);
        }

        private void DoStreamImages()
        {
            if (GlobalSettings.C_IS_BASE_STATION)
            {
                return;
            }

            // Only visible rows that have an event_additional_id are streamed. If there are none,
            // the model is not called at all.
            List<GridViewRow> RowsToStream = this.gridView
                .GetVisibleRows()
                .Where(Row => !Row.Row.IsNullOrDbNull("event_additional_id"))
                .ToList();

            if (RowsToStream.Count == 0)
            {
                return;
            }

            ThumbnailStreamCollection ThumbnailList = new ThumbnailStreamCollection(RowsToStream);
            // The model's stream calls back through this delegate. IsRowVisible starts as true, so
            // the answer is true unless the invoked check sets it to false.
            ThumbnailList.IsRowHandleVisible = (Int32 RowHandle) =>
            {
                bool IsRowVisible = true;
                this.SafeInvoke(() =>
                {
                    IsRowVisible = this.gridView.IsRowVisible(RowHandle) != RowVisibleState.Hidden;
                }, true);

                return IsRowVisible;
            };
            // Refreshing a row that is still visible makes CustomUnboundColumnData run again for
            // col_play, which then fetches the streamed image through GetEventImage. Rows that
            // have scrolled out of view are skipped.
            ThumbnailList.StreamCompleted = (object sender, ThumbnailStream e) =>
            {
                this.SafeInvoke(() =>
                {
                    bool IsRowVisible = this.gridView.IsRowVisible(e.rowHandle) != RowVisibleState.Hidden;
                    if (IsRowVisible == true)
                    {
                        this.gridView.RefreshRow(e.rowHandle);
                    }
                }, true);
            };

            this.model.StreamEventImages(ThumbnailList);
        }

        private void DeleteRequests(DataRow RequestLine)
        {
            // The wait form covers only the model call and is closed before the result is
            // examined, whether or not the delete succeeded.
            WaitManager.ShowForm();
            bool Result = this.model.DeleteWifiRequest(RequestLine);
            WaitManager.CloseForm();

            if (Result)
            {
                /* Notifica o controlo para dar refresh ao conteúdo */
                if (this.OnRequestLoadData != null)
                {
                    // Asks the owner to reload the list, with Delete as the reason. A failed
                    // delete raises no event and shows no message.
                    this.OnRequestLoadData(this, new LoadDataArgs(LoadDataArgs.LoadStatus.Delete));
                }

                /* Apresenta o resultado */
                WaitManager.ShowForm("The request has been deleted !");
            }
        }

        private bool AllowDeleteRequest(DataRow Line)
        {
            return this.model.AllowDeleteWifiRequest(Line);
        }

        #region ToolTip

        /// <summary>
        /// Wraps the lookup so that any exception thrown while building a tooltip is swallowed and
        /// the hover simply shows no tooltip.
        /// </summary>
        private void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            try
            {
                this.toolTipController_GetActiveObjectInfo(e);
            }
            catch
            {
                /* nothing to do */
            }
        }

        private void toolTipController_GetActiveObjectInfo(ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.SelectedControl == this.gridControl)
            {
                ToolTipControlInfo Info = null;

                GridView View = this.gridControl.GetViewAt(e.ControlMousePosition) as GridView;
                if (View == null)
                {
                    return;
                }

                GridHitInfo hitInfo = View.CalcHitInfo(e.ControlMousePosition);
                // Tooltips are offered only for row cells. Columns are matched by Name, and any
                // status not handled below leaves tooltipText empty, so no tooltip is shown.
                if (hitInfo.HitTest == GridHitTest.RowCell && hitInfo.Column != null)
                {
                    string tooltipText = string.Empty;
                    if (hitInfo.Column.Name == this.col_status.Name)
                    {
                        DataRow Line = View.GetDataRow(hitInfo.RowHandle);
                        if (Line == null)
                        {
                            return;
                        }

                        int WifiRequestStatus = Line.GetValue<int>("request_status").Value;
                        switch (WifiRequestStatus)
                        {
                            case 2:
                                tooltipText = "Finalized request";
                                break;

                            case 1:
                            case 3:
                                tooltipText = "Pending request";
                                break;

                            case 4:
                                tooltipText = "File(s) not found on device";
                                break;
                        }
                    }
                    else if (hitInfo.Column.Name == this.col_play.Name)
                    {
                        DataRow RequestLine = View.GetDataRow(hitInfo.RowHandle);
                        if (RequestLine == null)
                        {
                            return;
                        }

                        int WifiRequestStatus = RequestLine.GetValue<int>("request_status").Value;
                        if (WifiRequestStatus == 2)
                        {
                            if (!RequestLine.IsNullOrDbNull("event_additional_id"))
                            {
                                tooltipText = "Play extended video";
                            }
                            else
                            {
                                tooltipText = "Unable to play the video";
                            }
                        }
                        else if (WifiRequestStatus == 1 || WifiRequestStatus == 3)
                        {
                            tooltipText = "Waiting video";
                        }
                        else if (WifiRequestStatus == 4)
                        {
                            tooltipText = "Unable to play the video";
                        }
                    }

                    if (tooltipText != string.Empty)
                    {
                        // The key combines the hit-test name and the row handle, for example
                        // "RowCell5" for row 5. It varies only by row, not by column.
                        object infoKey = hitInfo.HitTest.ToString() + hitInfo.RowHandle.ToString();
                        Info = new ToolTipControlInfo(infoKey, tooltipText);
                    }
                }
                if (Info != null)
                {
                    e.Info = Info;
                }
            }
        }

        #endregion ToolTip
    }
}
