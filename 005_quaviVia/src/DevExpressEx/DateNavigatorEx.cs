using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace quaviVia.DevExpressEx
{
    /// <summary>
    /// A month calendar editor: its value is the chosen day; a range of days can be shown as the selection.
    /// </summary>
    public class DateNavigatorEx : BaseEdit
    {
        readonly MonthCalendar calendar;
        CalendarSelectionMode selectionMode = CalendarSelectionMode.Single;

        public DateNavigatorEx()
        {
            calendar = new MonthCalendar { MaxSelectionCount = 1 };
            HostInner(calendar);
            calendar.DateSelected += (s, e) => { if (!Updating) InnerValueChanged(e.Start); };
            CalendarTimeProperties = new RepositoryItemTimeEdit();
        }

        public RepositoryItemTimeEdit CalendarTimeProperties { get; private set; }
        public bool AllowAnimatedContentChange { get; set; }
        public bool ShowTodayButton { get { return calendar.ShowToday; } set { calendar.ShowToday = value; } }
        public bool ShowWeekNumbers { get { return calendar.ShowWeekNumbers; } set { calendar.ShowWeekNumbers = value; } }
        public DayOfWeek FirstDayOfWeek { get; set; }

        public CalendarSelectionMode SelectionMode
        {
            get { return selectionMode; }
            set { selectionMode = value; calendar.MaxSelectionCount = value == CalendarSelectionMode.Single ? 1 : 366; }
        }

        public DateTime DateTime
        {
            get { return EditValue is DateTime ? (DateTime)EditValue : DateTime.Today; }
            set { EditValue = value; }
        }

        /// <summary>
        /// First and last day of the days selected on the calendar.
        /// </summary>
        public DateTime SelectedDateStart { get { return calendar.SelectionStart.Date; } }
        public DateTime SelectedDateEnd { get { return calendar.SelectionEnd.Date; } }

        /// <summary>
        /// Shows the days from start to end as selected (several days when the selection mode allows it).
        /// </summary>
        public void AddInSelection(DateTime start, DateTime end)
        {
            if (selectionMode == CalendarSelectionMode.Single) start = end;
            calendar.SelectionRange = new SelectionRange(start.Date, end.Date);
        }

        protected override void UpdateInner()
        {
            if (EditValue is DateTime) calendar.SetDate((DateTime)EditValue);
        }
    }
}
