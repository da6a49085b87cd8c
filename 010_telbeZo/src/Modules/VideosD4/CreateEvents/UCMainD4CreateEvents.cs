using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using quaviVia.DevExpressEx;
using quaviVia.PlayerDvr;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.VideosD4.CreateEvents;

namespace telbeZo.Modules.VideosD4.CreateEvents
{
    /// <summary>
    /// Cuts D4 events from one DVR recording: the recording plays on the right; the events already cut from it
    /// are listed on the left, with the log and progress of the event being written.
    /// </summary>
    public class UCMainD4CreateEvents : UCStandard
    {
        CreateEventsModel model;

        public UCMainD4CreateEvents() : base(CreateModel<CreateEventsModel>)
        {
            InitializeComponent();
            Caption = "Create DVR Events";

            model = GetModel<CreateEventsModel>();
            model.Player = player;
            model.OnWriteLog += log => memoEdit_Log.SafeInvoke(() => memoEdit_Log.Text += log, true);
            model.OnWriteProgress += percent => progressBar.SafeInvoke(() => progressBar.Position = percent, true);
            model.OnCreateEventFinished += created => this.SafeInvoke(() =>
            {
                CheckPermissions();
                if (!created)
                {
                    MessageBox.Show("The event was not created, see the log !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }, true);
            gridView.FocusedRowChanged += (s, e) => CheckPermissions();
        }

        protected override void LoadData()
        {
            LoadParams param = model.Parameter as LoadParams;
            labelInfo.Text = "Vehicle: " + param.vehicleName + "    DVR: " + param.serialNumber + "    Video: " +
                param.startDate.ToString("G") + " (" + param.durationStr + ")";
            model.LoadData();
            gridControl.DataSource = model.EventsSource;
            CheckPermissions();
        }

        void CreateEvent(bool fromCurrentPoint)
        {
            string error;
            memoEdit_Log.Text = string.Empty;
            panelBottom.DisableAll();
            model.CreateEvent(fromCurrentPoint, out error);
            if (error != string.Empty)
            {
                MessageBox.Show(error, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                CheckPermissions();
            }
        }

        void DeleteEvent()
        {
            DataRow row = gridView.GetDataRow(gridView.FocusedRowHandle);
            if (row == null || MessageBox.Show("Delete the selected event ?", "Warning", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.Cancel)
            {
                return;
            }
            model.DeleteEvent(row);
            CheckPermissions();
        }

        void PlayEvent()
        {
            DataRow row = gridView.GetDataRow(gridView.FocusedRowHandle);
            if (row != null)
            {
                model.PlayEvent(row);
            }
        }

        void CheckPermissions()
        {
            if (model.creatingEvent)
            {
                return;
            }
            panelBottom.EnableButton("BtnCreateCurrent");
            panelBottom.EnableButton("BtnCreateAround");
            panelBottom.EnableDisableButton("BtnPlay", model.ExistsEvents, DisableScope.None);
            panelBottom.EnableDisableButton("BtnDelete", model.ExistsEvents, DisableScope.None);
        }

        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo { Text = "Event From Here", Name = "BtnCreateCurrent", MouseEventHandler = (s, e) => CreateEvent(true) });
            buttons.Add(new ButtonInfo { Text = "Event Around Here", Name = "BtnCreateAround", MouseEventHandler = (s, e) => CreateEvent(false) });
            buttons.Add(new ButtonInfo { Text = "Play Event", Name = "BtnPlay", MouseEventHandler = (s, e) => PlayEvent() });
            buttons.Add(new ButtonInfo { Text = "Delete Event", Name = "BtnDelete", MouseEventHandler = (s, e) => DeleteEvent() });
            panelBottom.InitializePanel(buttons);
        }

        void InitializeComponent()
        {
            player = new PlayerDvrControl();
            labelInfo = new LabelControl();
            gridControl = new GridControl();
            gridView = new GridView();
            progressBar = new ProgressBarControl();
            memoEdit_Log = new MemoEdit();
            PanelControl panelLeft = new PanelControl();

            gridControl.MainView = gridView;
            gridControl.ViewCollection.Add(gridView);
            gridControl.Dock = DockStyle.Fill;
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsView.ShowGroupPanel = false;
            foreach (string[] column in new[] { new[] { "start_date", "Start date", "G" }, new[] { "duration", "Duration (s)", "" }, new[] { "event_name", "Event", "" } })
            {
                GridColumn gridColumn = gridView.Columns.AddVisible(column[0]);
                gridColumn.Caption = column[1];
                gridColumn.DisplayFormat.FormatString = column[2];
            }
            labelInfo.Dock = DockStyle.Top;
            labelInfo.Padding = new Padding(6);
            progressBar.Dock = DockStyle.Bottom;
            progressBar.Height = 20;
            memoEdit_Log.Dock = DockStyle.Bottom;
            memoEdit_Log.Height = 120;
            memoEdit_Log.Properties.ReadOnly = true;
            panelLeft.Dock = DockStyle.Left;
            panelLeft.Width = 380;
            panelLeft.Controls.Add(gridControl);
            panelLeft.Controls.Add(memoEdit_Log);
            panelLeft.Controls.Add(progressBar);
            player.Dock = DockStyle.Fill;

            // One filling panel, so that a screen opened from this one fills the whole screen.
            PanelControl panelMain = new PanelControl();
            panelMain.Dock = DockStyle.Fill;
            panelMain.Controls.Add(player);
            panelMain.Controls.Add(panelLeft);
            panelMain.Controls.Add(labelInfo);
            this.Controls.Add(panelMain);
            this.Controls.SetChildIndex(panelMain, 0);
            this.Name = "UCMainD4CreateEvents";
            this.Size = new System.Drawing.Size(1042, 560);
        }

        PlayerDvrControl player;
        LabelControl labelInfo;
        GridControl gridControl;
        GridView gridView;
        ProgressBarControl progressBar;
        MemoEdit memoEdit_Log;
    }
}
