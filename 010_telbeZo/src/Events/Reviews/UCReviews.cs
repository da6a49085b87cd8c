/*
 * Shows one event for review. The control hands its typed data set to a ReviewsController and
 * binds the editors to the controller's event source and review tree. Controller callbacks, each
 * marshalled through ControlExt.SafeInvoke, fill the impact picture, the speed chart, the trigger
 * speed and address, and the HTML reviews history. The host sets eventID and eventType first, then
 * calls InitData. The loadData flag keeps the tree editors' change handlers from reacting while
 * data is being loaded or while a handler is itself changing rows. Save goes through
 * controller.SaveReviews and then raises the refresh events below.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraRichEdit;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.DataSets;
using telbeZo.Events.Reviews;
using Layout = DevExpress.XtraLayout;

namespace telbeZo.Events.Reviews
{
    partial class UCReviews : DevExpress.XtraEditors.XtraUserControl
    {
        #region Events
        /// <summary>
        /// Raised after a successful save, and also when a save finds the event was modified by
        /// someone else, so the host can reload this screen.
        /// </summary>
        public event MethodInvoker OnRefreshEdit;
        /// <summary>
        /// Raised when a save reports an update status that is neither None nor Modified.
        /// </summary>
        public event MethodInvoker OnRefreshDelete;
        /// <summary>
        /// Raised after a successful save with the controller's EventLine, and only when that row
        /// is not null.
        /// </summary>
        public event OnRefreshParentSourceHandler OnRefreshParentSource;
        #endregion

        /// <summary>
        /// Created in the constructor; eventID, eventType and UserPermisionType all forward to it,
        /// so they cannot be used before construction finishes.
        /// </summary>
        private ReviewsController controller;

        #region Properties
        public int eventID { get { return controller.eventID; } set { controller.eventID = value; } }
        /// <summary>
        /// Set-only. An event type that passes CommonStrings.IsBrivedorEvent gives the controller
        /// the map and shows the map and speed chart. Any other type hides both and puts "N/A" into
        /// the trigger fields.
        /// </summary>
        public int eventType
        {
            set
            {
                controller.eventType = value;

                if (CommonStrings.IsBrivedorEvent( value ))
                {
                    controller.MapReviews = this.mapReviews;
                    layoutControlItem_MapReviews.Visibility = Layout.Utils.LayoutVisibility.Always;
                    layoutControlItem_Speed.Visibility = Layout.Utils.LayoutVisibility.Always;
                    // Each set with a matching type subscribes another handler; the address text
                    // is written through SafeInvoke with this control as the target.
                    controller.OnExtractTriggerAddressX1 += ( triggerAddress ) =>
                    {
                        ControlExt.SafeInvoke( this, () =>
                        {
                            memoEdit_TriggerAddress.Text = triggerAddress;
                        }, true );
                    };
                }
                else
                {
                    layoutControlItem_MapReviews.Visibility = Layout.Utils.LayoutVisibility.Never;
                    layoutControlItem_Speed.Visibility = Layout.Utils.LayoutVisibility.Never;
                    textEditTriggerSpeed.Text = "N/A";
                    memoEdit_TriggerAddress.Text = "N/A";
                }
            }
        }
        /// <summary>
        /// Recomputed on every read from controller.PermsReviews.
        /// </summary>
        public UserPermisionType UserPermisionType { get { return controller.PermsReviews();} }
        #endregion

        public UCReviews()
        {
            // Must run first, because every line below uses controls, binding sources or the data
            // set it creates.
            InitializeComponent();

            //[+] Binding
            CommonBinding.Bind(this, this.bindingSource);

            //controller init data
            controller = new ReviewsController();

            // Set here, ahead of the reads of EventSource and TreeSource further down.
            controller.DataSource = dataSet;

            // A false argument changes nothing on screen. The chart is rebuilt before
            // AddCurrentPoint runs, because that method indexes Series[1], which only exists after
            // SetChart.
            controller.OnExtractReportX1 += ( eventExtracted ) =>
            {
                ControlExt.SafeInvoke( this, () =>
                 {
                     if( eventExtracted )
                     {
                         if( controller.ImpactImage == null )
                         {
                             // Both EditValue and Image are cleared so no earlier event's picture
                             // stays visible.
                             pbImpact.EditValue = null;
                             pbImpact.Image = null;
                         }
                         else
                         {
                             pbImpact.Image = controller.ImpactImage;
                         }

                         SetChart( controller.SpeedSource );

                         // DateTime.MinValue and -1 act as the "no impact" markers, and both must
                         // be absent before a point is plotted.
                         if( ( controller.ImpactDate != DateTime.MinValue ) && ( controller.ImpactSpeed != -1 ) )
                         {
                             AddCurrentPoint( controller.ImpactDate, controller.ImpactSpeed );
                         }

                         if( controller.ImpactSpeed != -1 )
                         {
                             // "N2" gives two decimals, e.g. 63.456 becomes "63.46" in the current
                             // culture, before GetSpeedSufix adds the unit text.
                             textEditTriggerSpeed.Text = CommonStrings.GetSpeedSufix( controller.ImpactSpeed.ToString( "N2" ) );
                         }
                         else
                         {
                             textEditTriggerSpeed.Text = "N/A";
                         }
                     }
                 },true );
            };

            controller.OnLoadDocumentReviewsComments += ( stream ) =>
            {
                ControlExt.SafeInvoke( this, () =>
                {
                    // The rich edit control is read-only, so this HTML stream is the only way its
                    // content changes.
                    this.richEditControl.LoadDocument( stream, DocumentFormat.Html );
                },true );
            };

            // Replaces the designer's data-set bindings with the controller's own event source and
            // the default view of its tree table.
            bindingSource.DataSource = controller.EventSource;
            bindingSourceTree.DataSource = controller.TreeSource.DefaultView;

            treeList_Reviews.CustomNodeCellEdit += TreeList_Reviews_CustomNodeCellEdit;
            treeList_Reviews.CustomDrawNodeCell += TreeList_Reviews_CustomDrawNodeCell;
            repositoryItemRadioEdit_Reviews.EditValueChanged += RepositoryItemRadioEdit_Reviews_EditValueChanged;
            repositoryItemCheckEdit_Reviews.EditValueChanged += RepositoryItemCheckEdit_Reviews_EditValueChanged;
        }
        /// <summary>
        /// True while InitData or an edit handler is changing tree data; both EditValueChanged
        /// handlers return at once while it is set.
        /// </summary>
        private bool loadData;
        /// <summary>
        /// The lookup editors are filled only on the first InitData, which is also the only call
        /// that passes true to LoadReviews.
        /// </summary>
        private bool commonDataLoaded = false;

        protected override void OnLoad( EventArgs e )
        {
            base.OnLoad(e);
        }
        public void InitData()
        {
            // The tree is collapsed while reviews reload and expanded again at the end.
            treeList_Reviews.CollapseAll();

            loadData = true;

            if (!commonDataLoaded)
            {
                InitEditors();

                controller.LoadReviews(true);

                commonDataLoaded = true;
            }
            else
                controller.LoadReviews(false);

            if (controller.EventLine != null)
            {
                // Passes 3 as the fallback for event_status; the value picks which status radio
                // items stay enabled.
                int eventStatus = DataRowExt.GetValue<int>(controller.EventLine, "event_status", 3).Value;

                EnableDisableEventStatus(eventStatus);
            }

            // Save is enabled or disabled by the controller's permission check on every InitData.
            btnSave.Enabled = controller.PermsReviewsSave();

            treeList_Reviews.ExpandAll();

            loadData = false;
        }
        private void InitEditors()
        {
            this.InitVehicles();
            this.InitDrivers();
        }
        private void InitVehicles()
        {
            SoftwareModules module = SoftwareModules.Events;
            CommonEditors.Set_Vehicles(module, new LookUpEdit[] { lookUpEdit_bind_vehicle_id }, false);
        }
        private void InitDrivers()
        {
            SoftwareModules module = SoftwareModules.Events;
            CommonEditors.Set_Drivers(module, new LookUpEdit[] { lookUpEdit_bind_driver_id }, false);
        }

        #region Reviews TreeList
        /// <summary>
        /// Cells whose ReviewSelected is DBNull get the read-only text editor, so no box is drawn.
        /// Other cells get the radio editor when IsRadio converts to true and the check editor
        /// otherwise.
        /// </summary>
        private void TreeList_Reviews_CustomNodeCellEdit(object sender, DevExpress.XtraTreeList.GetCustomNodeCellEditEventArgs e)
        {
            if (e.Column.FieldName == "ReviewSelected")
            {
                if (e.Node.GetValue("ReviewSelected") == DBNull.Value)
                {
                    e.RepositoryItem = repositoryItemTextEdit_Reviews;
                }
                else
                {
                    e.RepositoryItem = Conversion.ToBool(e.Node.GetValue("IsRadio")) ? repositoryItemRadioEdit_Reviews : repositoryItemCheckEdit_Reviews;
                }
            }
        }
        /// <summary>
        /// The same DBNull test draws those rows bold. Other rows show red when ReviewSelected is
        /// true and black when false.
        /// </summary>
        private void TreeList_Reviews_CustomDrawNodeCell(object sender, DevExpress.XtraTreeList.CustomDrawNodeCellEventArgs e)
        {
            if (e.Column.FieldName == "ReviewName")
            {
                if (e.Node.GetValue("ReviewSelected") == DBNull.Value)
                    e.Appearance.Font = new Font(e.Appearance.Font, FontStyle.Bold);
                else
                    e.Appearance.ForeColor = Conversion.ToBool(e.Node.GetValue("ReviewSelected")) ? Color.Red : Color.Black;
            }
        }
        #endregion

        #region Check stuff
        /// <summary>
        /// When the box is checked, the focused node's GroupID and ReviewID (0 if missing) tell the
        /// controller which group to clear apart from this review; the event status is then
        /// recomputed. Unchecking only recomputes the status. loadData is raised first so the row
        /// changes these calls make do not re-enter this handler.
        /// </summary>
        private void RepositoryItemRadioEdit_Reviews_EditValueChanged(object sender, EventArgs e)
        {
            if (this.loadData) return;

            CheckEdit currentCheckedEdit = sender as CheckEdit;

            if (currentCheckedEdit.Checked)
            {
                this.loadData = true;

                int groupID = Conversion.ToInteger(treeList_Reviews.FocusedNode.GetValue("GroupID"), 0);
                int reviewID = Conversion.ToInteger(treeList_Reviews.FocusedNode.GetValue("ReviewID"), 0);

                // BeginInit and EndInit bracket the data changes so the tree updates once.
                treeList_Reviews.BeginInit();
                controller.UnselectReviews(groupID, reviewID);
                controller.ChangeEventStatus(true);
                treeList_Reviews.EndInit();

                this.loadData = false;
            }
            else
            {
                this.loadData = true;

                treeList_Reviews.BeginInit();
                controller.ChangeEventStatus(false);
                treeList_Reviews.EndInit();

                this.loadData = false;
            }
        }
        /// <summary>
        /// Same guard and bracketing as the radio handler, but with no group clearing; the checked
        /// state goes straight to ChangeEventStatus.
        /// </summary>
        private void RepositoryItemCheckEdit_Reviews_EditValueChanged(object sender, EventArgs e)
        {
            if (this.loadData) return;

            CheckEdit currentCheckedEdit = sender as CheckEdit;

            this.loadData = true;
            treeList_Reviews.BeginInit();

            controller.ChangeEventStatus(currentCheckedEdit.Checked);

            treeList_Reviews.EndInit();

            this.loadData = false;
        }
        #endregion

        #region ChartControl_Speed
        /// <summary>
        /// Rebuilds the chart from scratch: old series are removed, a new diagram is set, then new
        /// series are added, all inside BeginInit and EndInit on the chart.
        /// </summary>
        private void SetChart(DataTable dataTable)
        {
            chartControl_Speed.BeginInit();

            SuspendLayout();

            // Clearing first means index 0 is always the new line series and index 1 the new
            // marker series.
            chartControl_Speed.Series.Clear();

            SetChartDiagram();

            SetChartSeries(dataTable);

            chartControl_Speed.EndInit();
            ResumeLayout(false);
        }
        /// <summary>
        /// Builds two series. The line series is bound to the table, with gps_date as the argument
        /// and speed as the value. The second has no data source and receives only the single point
        /// from AddCurrentPoint. Add order fixes their indexes.
        /// </summary>
        private void SetChartSeries(DataTable dataTable)
        {
            Series seriesLine = new Series("Speed_Line", ViewType.Line);
            Series seriesPoint = new Series("Speed_Point", ViewType.Line);
            ((System.ComponentModel.ISupportInitialize)(seriesLine)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(seriesPoint)).BeginInit();

            LineSeriesView lineSeriesView1 = new LineSeriesView();

            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();

            seriesLine.ArgumentDataMember = "gps_date";
            seriesLine.ArgumentScaleType = ScaleType.DateTime;
            seriesPoint.ArgumentScaleType = ScaleType.DateTime;

            seriesLine.PointOptions.ValueNumericOptions.Format = NumericFormat.FixedPoint;
            seriesLine.ValueScaleType = ScaleType.Numerical;
            seriesLine.ValueDataMembersSerializable = "speed";

            lineSeriesView1.LineMarkerOptions.Visible = false;

            seriesLine.View = lineSeriesView1;

            seriesPoint.PointOptions.ValueNumericOptions.Format = NumericFormat.FixedPoint;
            seriesPoint.ValueScaleType = ScaleType.Numerical;

            seriesLine.DataSource = dataTable;

            seriesLine.Label.LineVisible = true;
            seriesLine.Label.Visible = false;

            seriesLine.ShowInLegend = false;

            seriesPoint.Label.Visible = false;

            seriesPoint.ShowInLegend = false;

            this.chartControl_Speed.Series.Add(seriesLine);
            this.chartControl_Speed.Series.Add(seriesPoint);

            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(seriesLine)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(seriesPoint)).EndInit();
        }
        /// <summary>
        /// Creates a fresh diagram with the X axis hidden but still scaled and formatted in
        /// minutes, and Y side margins kept on.
        /// </summary>
        private void SetChartDiagram()
        {
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();

            xyDiagram1.AxisX.Visible = false;
            xyDiagram1.AxisX.DateTimeGridAlignment = DevExpress.XtraCharts.DateTimeMeasurementUnit.Minute;
            xyDiagram1.AxisX.DateTimeMeasureUnit = DevExpress.XtraCharts.DateTimeMeasurementUnit.Minute;
            xyDiagram1.AxisX.DateTimeOptions.Format = DevExpress.XtraCharts.DateTimeFormat.ShortTime;
            xyDiagram1.AxisY.Range.ScrollingRange.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Range.SideMarginsEnabled = true;
            xyDiagram1.AxisY.Tickmarks.MinorVisible = false;
            xyDiagram1.AxisY.Title.Visible = false;
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";

            chartControl_Speed.Diagram = xyDiagram1;

            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
        }
        /// <summary>
        /// Exports the chart as JPEG to memory, decodes it and copies it into a new Bitmap. The
        /// result no longer depends on the stream disposed at the end of the using block, and the
        /// caller owns it.
        /// </summary>
        private Image GetChartImage()
        {
            Image retImage = null;

            using (MemoryStream myStream = new MemoryStream())
            {
                chartControl_Speed.ExportToImage( myStream, System.Drawing.Imaging.ImageFormat.Jpeg );

                using (Image decoded = Image.FromStream( myStream ))
                    retImage = new Bitmap(decoded);
            }
            return retImage;
        }
        /// <summary>
        /// Clears the marker series before adding, so at most one point is shown, e.g. a later
        /// impact replaces the earlier one.
        /// </summary>
        private void AddCurrentPoint(DateTime myDate, double speed)
        {
            Series seriesPoint = chartControl_Speed.Series[1];

            seriesPoint.Points.Clear();

            SeriesPoint signalPoint = new SeriesPoint( myDate, new object[] { speed } );

            seriesPoint.Points.Add( signalPoint );
        }
        private void ClearPoints()
        {
            Series seriesPoint = chartControl_Speed.Series[1];
            seriesPoint.Points.Clear();
        }

        #endregion

        #region Buttons
        /// <summary>
        /// SaveReviews returning false only hides the wait dialog. On true, an update status other
        /// than None means the save met a concurrent change: a message is shown, the matching
        /// refresh event is raised, and the method returns without the success notice.
        /// </summary>
        private void btnSave_Click( object sender, EventArgs e )
        {
            WaitDialog.Show( "" );

            ReviewsController.UpdateStatus updateStatus;
            if (controller.SaveReviews(out updateStatus))
            {
                //update sync
                if( updateStatus != ReviewsController.UpdateStatus.None )
                {
                    WaitDialog.Hide();

                    // The boolean tells the message builder whether the record was modified (true)
                    // or not.
                    var message = CommonStrings.GetOptimisticUpdateMessage("event", updateStatus == ReviewsController.UpdateStatus.Modified);
                    System.Windows.Forms.MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // refresh controls
                    if( updateStatus == ReviewsController.UpdateStatus.Modified )
                    {
                        //refresh this screen
                        if (OnRefreshEdit != null)
                            OnRefreshEdit();
                    }
                    else
                    {
                        //refresh this screen && refresh parent
                        if (OnRefreshDelete != null)
                            OnRefreshDelete();
                    }

                    return;
                }


                //no error
                if( OnRefreshEdit != null )
                    OnRefreshEdit();

                // Lets the host update its own row from the saved event line.
                if( OnRefreshParentSource != null && controller.EventLine != null )
                    OnRefreshParentSource( controller.EventLine );

                WaitDialog.Hide();

                // The success notice is shown only after the refresh events have run.
                WaitDialog.Show( "The event has been saved !", 1000 );
            }
            else
            {
                WaitDialog.Hide();
            }
        }
        private void btnPrint_Click( object sender, EventArgs e )
        {
            controller.LoadReport();
        }
        #endregion

        private void btnPlayEvent_Click( object sender, EventArgs e )
        {
            controller.PlayEvent();
        }

        /// <summary>
        /// The values 3, 4 and 5 match the radio item values set in the designer, and items are
        /// addressed by position. At 3 all items are enabled; at 4 the first is disabled; at 5 only
        /// the last stays enabled. Any other value leaves the items as they were.
        /// </summary>
        private void EnableDisableEventStatus(Int32 eventStatus)
        {
            if( eventStatus == 3 )
            {
                radioGroup_bind_event_status.Properties.Items[0].Enabled = true;
                radioGroup_bind_event_status.Properties.Items[1].Enabled = true;
                radioGroup_bind_event_status.Properties.Items[2].Enabled = true;
            }
            else if( eventStatus == 4 )
            {
                radioGroup_bind_event_status.Properties.Items[0].Enabled = false;
                radioGroup_bind_event_status.Properties.Items[1].Enabled = true;
                radioGroup_bind_event_status.Properties.Items[2].Enabled = true;
            }
            else if( eventStatus == 5 )
            {
                radioGroup_bind_event_status.Properties.Items[0].Enabled = false;
                radioGroup_bind_event_status.Properties.Items[1].Enabled = false;
                radioGroup_bind_event_status.Properties.Items[2].Enabled = true;
            }
        }
    }
}
