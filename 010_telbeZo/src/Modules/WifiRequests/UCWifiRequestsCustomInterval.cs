using System;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using telbeZo.Models.WifiRequests;

namespace telbeZo.Modules.WifiRequests
{
    /// <summary>
    /// The interval chosen in the requests' interval dialog; the dates are used only with Custom.
    /// </summary>
    internal class CustomIntervalArgs : EventArgs
    {
        public SearchInterval searchInterval { get; private set; }
        public DateTime customStartDate { get; private set; }
        public DateTime customEndDate { get; private set; }

        public CustomIntervalArgs(SearchInterval searchInterval, DateTime customStartDate, DateTime customEndDate)
        {
            this.searchInterval = searchInterval;
            this.customStartDate = customStartDate;
            this.customEndDate = customEndDate;
        }
    }

    /// <summary>
    /// Dialog where the requests' interval is chosen: a preset, or a start and an end date; Apply
    /// reports it through OnGetInterval.
    /// </summary>
    public class UCWifiRequestsCustomInterval : UCStandardFlyout
    {
        internal event EventHandler<CustomIntervalArgs> OnGetInterval;

        private RadioGroup radioGroup_Interval;
        private DateEdit dateEdit_Start;
        private DateEdit dateEdit_End;

        /// <summary>
        /// The interval the dialog starts from.
        /// </summary>
        internal SearchInterval InputSearch
        {
            set { radioGroup_Interval.EditValue = value; }
        }

        public UCWifiRequestsCustomInterval()
        {
            this.Caption = "Search Interval";
            radioGroup_Interval = new RadioGroup() { Location = new Point(20, 45), Size = new Size(200, 150) };
            radioGroup_Interval.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(SearchInterval.Today, "Today"),
                new RadioGroupItem(SearchInterval.LastThreeDays, "Last 3 Days"),
                new RadioGroupItem(SearchInterval.LastWeek, "Last Week"),
                new RadioGroupItem(SearchInterval.LastMonth, "Last Month"),
                new RadioGroupItem(SearchInterval.All, "All"),
                new RadioGroupItem(SearchInterval.Custom, "Custom")
            });
            dateEdit_Start = new DateEdit() { Location = new Point(240, 170), Size = new Size(120, 20) };
            dateEdit_End = new DateEdit() { Location = new Point(380, 170), Size = new Size(120, 20) };
            dateEdit_Start.DateTime = DateTime.Today;
            dateEdit_End.DateTime = DateTime.Today;
            // The dates apply only to a custom interval.
            radioGroup_Interval.SelectedIndexChanged += (s, e) => EnableDates();
            this.Controls.AddRange(new System.Windows.Forms.Control[] { radioGroup_Interval, dateEdit_Start, dateEdit_End });
            this.Size = new Size(540, 270);
            EnableDates();
        }

        private void EnableDates()
        {
            bool custom = radioGroup_Interval.EditValue is SearchInterval && (SearchInterval)radioGroup_Interval.EditValue == SearchInterval.Custom;
            dateEdit_Start.Enabled = custom;
            dateEdit_End.Enabled = custom;
        }

        private void Apply()
        {
            SearchInterval interval = radioGroup_Interval.EditValue is SearchInterval ? (SearchInterval)radioGroup_Interval.EditValue : SearchInterval.All;
            // The range is always reported from the earlier date to the later one.
            DateTime start = dateEdit_Start.DateTime.Date, end = dateEdit_End.DateTime.Date;
            if (end < start) { DateTime swap = start; start = end; end = swap; }
            if (OnGetInterval != null)
                OnGetInterval(this, new CustomIntervalArgs(interval, start, end));
            GoBack();
        }

        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo()
            {
                Text = "Apply",
                Name = "BtnApply",
                MouseEventHandler = (s, e) => Apply()
            });
            panelBottom.InitializePanel(buttons);
        }
    }
}
