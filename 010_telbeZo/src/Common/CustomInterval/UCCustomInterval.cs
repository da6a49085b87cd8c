using System;
using System.Drawing;
using DevExpress.Utils.Win;
using DevExpress.XtraEditors;
using telbeZo.Modules;

namespace telbeZo.Common.CustomInterval
{
    /// <summary>
    /// Flyout where a start and an end date are chosen; Apply reports them through OnSelectionChanged.
    /// </summary>
    public class UCCustomInterval : UCStandardFlyout
    {
        public event EventHandler<DateSelectionEventArgs> OnSelectionChanged;

        private DateEdit dateEdit_Start;
        private DateEdit dateEdit_End;
        private SimpleButton btnApply;

        /// <summary>
        /// Longest range, in days, that Apply reports (0: no limit); a longer one is cut at its start date.
        /// </summary>
        public int MaxSelection { get; set; }

        public DateSelectionEventArgs CurrentSelection
        {
            set
            {
                dateEdit_Start.DateTime = value.startDate;
                dateEdit_End.DateTime = value.endDate;
            }
        }

        public UCCustomInterval()
        {
            this.Caption = "Custom Interval";
            dateEdit_Start = new DateEdit() { Location = new Point(20, 60), Size = new Size(120, 20) };
            dateEdit_End = new DateEdit() { Location = new Point(160, 60), Size = new Size(120, 20) };
            btnApply = new SimpleButton() { Text = "Apply", Location = new Point(300, 58), Size = new Size(80, 24) };
            btnApply.Click += (s, e) =>
            {
                // The range is always reported from the earlier date to the later one.
                DateTime start = dateEdit_Start.DateTime.Date, end = dateEdit_End.DateTime.Date;
                if (end < start) { DateTime swap = start; start = end; end = swap; }
                if (MaxSelection > 0 && (end - start).Days >= MaxSelection) end = start.AddDays(MaxSelection - 1);
                if (OnSelectionChanged != null)
                    OnSelectionChanged(this, new DateSelectionEventArgs(start, end));
                GoBack();
            };
            this.Controls.AddRange(new System.Windows.Forms.Control[] { dateEdit_Start, dateEdit_End, btnApply });
            this.Size = new Size(520, 120);
        }

        protected internal void ShowFlyout(PopupToolWindowAnchor anchorType)
        {
            ShowFlyout(anchorType, PopupToolWindowAnimation.Fade);
        }
    }
}
