using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraRichEdit;
using quaviVia.Controls;
using quaviVia.Maps;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Common.ReviewsTree;
using telbeZo.Common.Scores;
using telbeZo.Models.Events.Reviews;

namespace telbeZo.Modules.Events.Reviews
{
    /// <summary>
    /// Review of one X event: status, reviews tree, score and comment on the left and in the middle, the map,
    /// the impact image and the speed chart on the right (the layout of Events/Reviews/UCReviews).
    /// </summary>
    public class UCReviewsEvent : UCStandard
    {
        private protected ReviewsBaseModel model;
        protected LayoutControl layoutControlMain;
        protected BindingSource bindingSource;
        protected RadioGroup radioGroup_bind_event_status;
        private protected UCReviewsTree uReviewsTree;
        protected UCScores uScores;
        protected LookUpEdit lookUpEdit_bind_vehicle_id;
        protected LookUpEdit lookUpEdit_bind_driver_id;
        protected MemoEdit memoEdit_bind_comments;
        protected RichEditControl richEditControl;
        protected CheckEdit checkEdit_bind_show_in_player;
        protected int middleTop;
        LayoutControlItem layoutControlItem_ShowInPlayer;
        MemoEdit memoEdit_TriggerAddress;
        TextEdit textEditTriggerSpeed;
        MapControl mapControl;
        PictureEdit pbImpact;
        ChartControl chartControl_Speed;
        bool loadData;

        private ReviewsEventModel eventModel { get { return model as ReviewsEventModel; } }

        public UCReviewsEvent() : this(CreateModel<ReviewsEventModel>)
        {
            Caption = "Review Event";

            mapControl = new MapControl();
            pbImpact = new PictureEdit();
            pbImpact.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            chartControl_Speed = new ChartControl();
            textEditTriggerSpeed = new TextEdit();
            textEditTriggerSpeed.Properties.ReadOnly = true;
            memoEdit_TriggerAddress = new MemoEdit();
            memoEdit_TriggerAddress.Properties.ReadOnly = true;

            AddItem(textEditTriggerSpeed, "Trigger speed", 300, middleTop, 310, 24);
            AddItem(memoEdit_TriggerAddress, "Trigger address", 300, middleTop + 24, 310, 50);
            AddItem(mapControl, null, 610, 0, 304, 310);
            AddItem(pbImpact, null, 610, 310, 304, 112);
            AddItem(chartControl_Speed, null, 610, 422, 304, 195);
            AddItem(richEditControl, "Reviews history", 300, middleTop + 74, 310, 250, true);

            eventModel.MapControl = mapControl;
            eventModel.OnExtractReportX1 += (eventExtracted) =>
            {
                this.SafeInvoke(() =>
                {
                    if (!eventExtracted)
                    {
                        textEditTriggerSpeed.Text = "N/A";
                        return;
                    }
                    pbImpact.Image = eventModel.ImpactImage;
                    SetChart(eventModel.SpeedSource);
                    if (eventModel.ImpactDate.HasValue && eventModel.ImpactSpeed.HasValue)
                        AddCurrentPoint(eventModel.ImpactDate.Value, eventModel.ImpactSpeed.Value);
                    textEditTriggerSpeed.Text = eventModel.ImpactSpeed.HasValue ? CommonStrings.GetSpeedSufix(Math.Round(eventModel.ImpactSpeed.Value, 2), false) : "N/A";
                }, true);
            };
            eventModel.OnExtractTriggerAddressX1 += (triggerAddress) =>
            {
                this.SafeInvoke(() => { memoEdit_TriggerAddress.Text = triggerAddress; }, true);
            };
        }

        /// <summary>
        /// The parts the X and GPS reviews share: status, reviews tree, score, vehicle, driver, comments and the
        /// event's fields.
        /// </summary>
        protected UCReviewsEvent(Func<object> modelInjector) : base(modelInjector)
        {
            model = GetModel<ReviewsBaseModel>();

            layoutControlMain = new LayoutControl();
            layoutControlMain.Dock = DockStyle.Fill;
            bindingSource = new BindingSource();

            radioGroup_bind_event_status = new RadioGroup();
            radioGroup_bind_event_status.Name = "radioGroup_bind_event_status";
            radioGroup_bind_event_status.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem((int)EventStatus.NothingImportant, "Nothing important"),
                new RadioGroupItem((int)EventStatus.Reviewed, "Reviewed"),
                new RadioGroupItem((int)EventStatus.Incident, "Incident") });

            uReviewsTree = new UCReviewsTree();
            uReviewsTree.SourceScoreID = "score_id";
            uReviewsTree.SourceScoreValue = "score_value";
            uReviewsTree.OnReviewSelected += (sender, e) =>
            {
                if (loadData) return;
                model.ChangeEventStatus(e.reviewSelected);
                if (e.reviewSelected)
                    model.ChangeEventScore(e.scoreValue);
            };

            uScores = new UCScores();
            lookUpEdit_bind_vehicle_id = new LookUpEdit();
            lookUpEdit_bind_vehicle_id.Name = "lookUpEdit_bind_vehicle_id";
            lookUpEdit_bind_driver_id = new LookUpEdit();
            lookUpEdit_bind_driver_id.Name = "lookUpEdit_bind_driver_id";
            memoEdit_bind_comments = new MemoEdit();
            memoEdit_bind_comments.Name = "memoEdit_bind_comments";
            checkEdit_bind_show_in_player = new CheckEdit();
            checkEdit_bind_show_in_player.Name = "checkEdit_bind_show_in_player";
            richEditControl = new RichEditControl();
            richEditControl.ReadOnly = true;

            AddItem(radioGroup_bind_event_status, null, 0, 0, 300, 50);
            AddItem(uReviewsTree, null, 0, 50, 300, 567);
            AddItem(lookUpEdit_bind_vehicle_id, "Vehicle", 300, 0, 310, 24);
            AddItem(lookUpEdit_bind_driver_id, "Driver", 300, 24, 310, 24);
            AddItem(memoEdit_bind_comments, "Comments", 300, 48, 310, 50);
            AddItem(uScores, "Score", 300, 98, 310, 24);
            layoutControlItem_ShowInPlayer = AddItem(checkEdit_bind_show_in_player, "Review at second", 300, 122, 310, 24);
            middleTop = 146;
            foreach (string[] field in new string[][] {
                new[] { "event_type", "Event type" }, new[] { "brivedor_id", "Event ID" }, new[] { "location_name", "Location" },
                new[] { "department_name", "Group/department" }, new[] { "record_date", "Record date" },
                new[] { "gforce_max_str", "G-Force max" }, new[] { "gforce_trigger_str", "G-Force trigger" },
                new[] { "speed_max_str", "Max speed" }, new[] { "speed_avg_str", "Avg speed" } })
            {
                TextEdit textEdit = new TextEdit();
                textEdit.Name = "textEdit_bind_" + field[0];
                textEdit.Properties.ReadOnly = true;
                AddItem(textEdit, field[1], 300, middleTop, 310, 24);
                middleTop += 24;
            }

            model.OnLoadDocumentReviewsComments += (stream) =>
            {
                this.SafeInvoke(() => { richEditControl.LoadDocument(stream, DocumentFormat.Html); }, true);
            };

            Controls.Add(layoutControlMain);
            layoutControlMain.BringToFront();
        }

        protected LayoutControlItem AddItem(Control control, string text, int x, int y, int width, int height, bool textTop = false)
        {
            LayoutControlItem item = new LayoutControlItem();
            item.Control = control;
            item.Location = new Point(x, y);
            item.Size = new Size(width, height);
            item.Text = text ?? string.Empty;
            item.TextVisible = text != null;
            item.TextSize = new Size(140, 13);
            if (textTop) item.TextLocation = DevExpress.Utils.Locations.Top;
            layoutControlMain.Controls.Add(control);
            layoutControlMain.Root.Items.Add(item);
            return item;
        }

        protected async override void LoadData()
        {
            loadData = true;
            CommonEditors.Set_Vehicles(SoftwareModules.EventsReview, new LookUpEdit[] { lookUpEdit_bind_vehicle_id }, false);
            CommonEditors.Set_Drivers(SoftwareModules.EventsReview, new LookUpEdit[] { lookUpEdit_bind_driver_id }, false);

            // The tables are refilled off the UI thread: the editors hear of it once, when the load is over.
            bindingSource.RaiseListChangedEvents = false;
            WaitManager.ShowForm();
            bool loaded = await model.LoadDataAsync(true);
            WaitManager.CloseForm();

            bindingSource.DataSource = model.EventSource;
            bindingSource.RaiseListChangedEvents = true;
            if (checkEdit_bind_show_in_player.DataBindings.Count == 0)
            {
                CommonBinding.Bind(this, bindingSource);
                // After the bindings: the id is written before its name, whose change makes the editors read the line again.
                lookUpEdit_bind_vehicle_id.EditValueChanged += (s, e) => TakeName(lookUpEdit_bind_vehicle_id, "vehicle_name");
                lookUpEdit_bind_driver_id.EditValueChanged += (s, e) => TakeName(lookUpEdit_bind_driver_id, "driver_name");
                // A copy: the scores don't change, and a refill would clear the score picked.
                uScores.ScoresSource = model.ScoresSource.Copy();
                uScores.Bind(bindingSource, "event_score_id");
            }
            bindingSource.ResetBindings(false);
            uReviewsTree.FeelTreeList(model.ReviewsSource);

            layoutControlItem_ShowInPlayer.Visibility = model.playerSecond.HasValue ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            checkEdit_bind_show_in_player.Text = model.playerSecondFormatted;

            if (model.EventLine != null)
                EnableDisableEventStatus(model.EventLine.GetValue<int>("event_status", (int)EventStatus.NothingImportant).Value);

            panelBottom.EnableDisableButton("BtnSave", model.PermsReviewsSave(), DisableScope.Permission);
            panelBottom.EnableDisableButton("BtnIncident", model.PermsReviewsSave(), DisableScope.Permission);
            panelBottom.EnableDisableButton("BtnPrint", model.EventLine != null, DisableScope.None);
            AfterLoad();
            loadData = false;

            if (!loaded && model.EventLine == null)
                MessageBox.Show("The event could not be loaded !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// The name of the vehicle or driver picked goes with its id into the event's line, which the list that opened
        /// the review takes once saved.
        /// </summary>
        private void TakeName(LookUpEdit lookUpEdit, string nameField)
        {
            if (!loadData && model.EventLine != null)
                model.EventLine[nameField] = lookUpEdit.GetColumnValue(nameField) ?? DBNull.Value;
        }

        protected override void ReloadData()
        {
            LoadData();
        }

        protected virtual void AfterLoad()
        {
            panelBottom.EnableDisableButton("BtnDeleteAdditional", eventModel.IsAdditionalEvent() && model.PermsReviewsSave(), DisableScope.Permission);
        }

        protected virtual MainModule PrintModule { get { return MainModule.EventsReviewsPrint; } }

        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo { Text = "Save", Name = "BtnSave", MouseEventHandler = (s, e) => { SaveReviews(); } });
            buttons.Add(new ButtonInfo { Text = "Mark as Incident", Name = "BtnIncident", MouseEventHandler = (s, e) => { MarkAsIncident(); } });
            buttons.Add(new ButtonInfo { Text = "Print", Name = "BtnPrint", MouseEventHandler = (s, e) => { OpenSubModule(PrintModule, model); } });
            if (model is ReviewsEventModel)
                buttons.Add(new ButtonInfo { Text = "Delete Additional Event", Name = "BtnDeleteAdditional", MouseEventHandler = (s, e) => { DeleteAdditionalEvent(); } });
            panelBottom.InitializePanel(buttons, 160);
        }

        private void MarkAsIncident()
        {
            model.MarkAsIncident();
            EnableDisableEventStatus((int)EventStatus.Incident);
        }

        private void DeleteAdditionalEvent()
        {
            if (MessageBox.Show("Delete this additional event ?", "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            eventModel.DeleteAdditionalEvent();
            GoBack();
        }

        private void SaveReviews()
        {
            bindingSource.EndEdit();

            WaitManager.ShowForm();
            UpdateStatus updateStatus;
            if (!model.SaveReviews(uReviewsTree.XmlSelectedReviews, out updateStatus))
            {
                WaitManager.CloseForm();
                MessageBox.Show("The event could not be saved !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            WaitManager.CloseForm();

            if (updateStatus != UpdateStatus.UpdateOk)
            {
                MessageBox.Show(CommonStrings.GetOptimisticUpdateMessage("event", updateStatus == UpdateStatus.Modified), "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (updateStatus == UpdateStatus.Modified)
                    LoadData();
                else
                    GoBack();
                return;
            }

            LoadData();
            WaitManager.ShowForm("The event has been saved !", 1000);
        }

        /// <summary>
        /// The status can only move forward: at Reviewed, "Nothing important" is disabled, and at Incident only
        /// "Incident" stays enabled.
        /// </summary>
        private void EnableDisableEventStatus(int eventStatus)
        {
            radioGroup_bind_event_status.Properties.Items[0].Enabled = eventStatus < (int)EventStatus.Reviewed;
            radioGroup_bind_event_status.Properties.Items[1].Enabled = eventStatus < (int)EventStatus.Incident;
            radioGroup_bind_event_status.Properties.Items[2].Enabled = true;
        }

        #region ChartControl_Speed
        private void SetChart(DataTable dataTable)
        {
            chartControl_Speed.BeginInit();
            chartControl_Speed.Series.Clear();

            XYDiagram xyDiagram = new XYDiagram();
            xyDiagram.AxisX.Visible = false;
            xyDiagram.AxisX.DateTimeMeasureUnit = DateTimeMeasurementUnit.Second;
            xyDiagram.AxisY.Title.Visible = false;
            chartControl_Speed.Diagram = xyDiagram;

            Series seriesLine = new Series("Speed_Line", ViewType.Line);
            Series seriesPoint = new Series("Speed_Point", ViewType.Point);
            seriesLine.ArgumentDataMember = "gps_date";
            seriesLine.ArgumentScaleType = ScaleType.DateTime;
            seriesLine.ValueScaleType = ScaleType.Numerical;
            seriesLine.ValueDataMembersSerializable = "speed";
            seriesLine.DataSource = dataTable;
            seriesLine.ShowInLegend = false;
            seriesPoint.ArgumentScaleType = ScaleType.DateTime;
            seriesPoint.ValueScaleType = ScaleType.Numerical;
            seriesPoint.ShowInLegend = false;
            chartControl_Speed.Series.Add(seriesLine);
            chartControl_Speed.Series.Add(seriesPoint);

            chartControl_Speed.EndInit();
        }

        private void AddCurrentPoint(DateTime myDate, double speed)
        {
            Series seriesPoint = chartControl_Speed.Series[1];
            seriesPoint.Points.Clear();
            seriesPoint.Points.Add(new SeriesPoint(myDate, new object[] { speed }));
        }
        #endregion
    }
}
