/*
 * Turns a selected date and a count of weeks or months into a date range, splits that range into
 * daily or weekly buckets, and builds display titles for it. ReportDateInterval holds one
 * start/end pair and stretches it to whole days. ReportInterval wraps one of these, and its
 * interval type and count drive both the bucket list and the title text. ReportIntervals pairs two
 * ranges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using quaviVia.Settings;
using telbeZo.Common.Language;

namespace telbeZo.Models.Reports.Base
{
    class ReportDateInterval
    {
        private DateTime startDate;
        private DateTime endDate;

        public DateTime StartDate
        {
            get { return startDate; }
        }
        public DateTime StartDateTime
        {
            // Midnight of the start day; EndDateTime is 23:59:59 of the end day, so the pair spans
            // both days.
            get { return new DateTime(startDate.Year, startDate.Month, startDate.Day, 0, 0, 0); }
        }
        public DateTime EndDate
        {
            get { return endDate; }
        }
        public DateTime EndDateTime
        {
            get { return new DateTime(endDate.Year, endDate.Month, endDate.Day, 23, 59, 59); }
        }

        public ReportDateInterval(DateTime startDate, DateTime endDate)
        {
            this.startDate = startDate;
            this.endDate = endDate;
        }
    }

    class ReportInterval
    {
        private ReportDateInterval reportDateInterval;
        private IntervalType intervalType;
        private int diffInterval;

        public DateTime StartDate
        {
            get { return reportDateInterval.StartDate; }
        }
        public DateTime StartDateTime
        {
            get { return reportDateInterval.StartDateTime; }
        }
        public DateTime EndDate
        {
            get { return reportDateInterval.EndDate; }
        }
        public DateTime EndDateTime
        {
            get { return reportDateInterval.EndDateTime; }
        }
        public IntervalType IntervalType
        {
            get { return this.intervalType; }
        }
        public List<ReportDateInterval> IntervalList
        {
            get
            {
                // Month ranges split into seven-day buckets; week ranges split into single days.
                if (this.intervalType == IntervalType.Month)
                    return GetWeeksInterval(this.StartDate, this.EndDate);
                else
                    return GetDaysInterval(this.StartDate, this.EndDate);
            }
        }

        private int TitleNumber
        {
            get
            {
                if (this.intervalType == IntervalType.Month)
                    return Math.Abs(this.diffInterval) + 1;
                else
                    return Math.Abs(this.diffInterval);
            }
        }

        public ReportInterval(DateTime selectedDate, IntervalType intervalType, int diffInterval)
        {
            // The range ends on selectedDate. For months, it starts on the same day diffInterval
            // months earlier. For weeks, it goes back 7*diffInterval days and then forward one, so
            // a diffInterval of 2 gives 14 days ending on selectedDate, inclusive.
            DateTime endDate = selectedDate;
            DateTime startDate;

            if (intervalType == IntervalType.Month)
            {
                startDate = endDate.AddMonths(-diffInterval);
            }
            else
            {
                startDate = endDate.AddDays(-7 * diffInterval);
                startDate = startDate.AddDays(1);
            }

            this.reportDateInterval = new ReportDateInterval(startDate, endDate);
            this.intervalType = intervalType;
            this.diffInterval = diffInterval;
        }

        /// <summary>
        /// Defaults to a single period back.
        /// </summary>
        public ReportInterval(DateTime selectedDate, IntervalType intervalType) : this(selectedDate, intervalType, 1) { }

        public ReportInterval(DateTime startDate, DateTime endDate)
        {
            this.reportDateInterval = new ReportDateInterval(startDate, endDate);
            this.intervalType = IntervalType.Week;
            // Treated as weekly, so IntervalList yields one entry per day, and diffInterval holds
            // the day count computed by UtilsDateTime.DateDiff.
            this.diffInterval = (int)UtilsDateTime.DateDiff(UtilsDateTime.DateInterval.Day, startDate, endDate);
        }

        public string ReportTitle(LanguageDictionary dictionary, ReportTitleFormat titleFormat, bool showInterval,
            bool capitalize)
        {
            return this.ReportTitle(dictionary, titleFormat, showInterval, " ", capitalize);
        }
        public string ReportTitle(LanguageDictionary dictionary, ReportTitleFormat titleFormat, bool showInterval,
            string separator, bool capitalize)
        {
            string title = string.Empty;

            // A count of 1 gives the translated "Last Month" or "Last Week". Otherwise the English
            // phrase is built with NumberToText; outside the default language it becomes the
            // fallback for a keyed translation that also receives the count.
            if (this.diffInterval == 1)
                if (this.intervalType == IntervalType.Month)
                    title = dictionary.GetTranslation("Last_Month", "Last Month", capitalize);
                else
                    title = dictionary.GetTranslation("Last_Week", "Last Week", capitalize);

            else if (titleFormat == ReportTitleFormat.Last)
            {
                title = "Last " + NumberToText.Convert(diffInterval) + " ";

                if (this.intervalType == IntervalType.Month)
                {
                    title += "Months";

                    if (!dictionary.IsDefaultLanguage)
                        title = dictionary.GetTranslation("Last_N_Months", title, capitalize, this.diffInterval);
                }
                else
                {
                    title += "Weeks";

                    if (!dictionary.IsDefaultLanguage)
                        title = dictionary.GetTranslation("Last_N_Weeks", title, capitalize, this.diffInterval);
                }
            }
            else
            {
                title = NumberToText.Convert(diffInterval) + " ";

                if (this.intervalType == IntervalType.Month)
                {
                    title += "Months Ago";

                    if (!dictionary.IsDefaultLanguage)
                        title = dictionary.GetTranslation("N_Months_Ago", title, capitalize, this.diffInterval);
                }
                else
                {
                    title += "Weeks Ago";

                    if (!dictionary.IsDefaultLanguage)
                        title = dictionary.GetTranslation("N_Weeks_Ago", title, capitalize, this.diffInterval);
                }
            }

            // With the Ago format, a week range shows its first seven days (start to start plus
            // six) and a month range shows start to end minus seven days. Any other format shows
            // the whole range.
            if (showInterval)
                if (titleFormat == ReportTitleFormat.Ago)
                {
                    if (this.intervalType == IntervalType.Week)
                    {
                        var startDate = this.StartDate;
                        var endDate = startDate.AddDays(6);

                        title = title + separator + ReportTitle(this.StartDate, endDate);
                    }
                    else
                    {
                        var endDate = this.EndDate.AddDays(-7);

                        title = title + separator + ReportTitle(this.StartDate, endDate);
                    }
                }
                else
                    title = title + separator + this.ReportTitle();

            return title;
        }

        public string ReportTitle()
        {
            return ReportTitle(this.StartDate, this.EndDate);
        }
        private static string ReportTitle(DateTime startDate, DateTime endDate)
        {
            // Dates use the current culture's short date format.
            return startDate.ToShortDateString() + " - " + endDate.ToShortDateString();
        }

        private static List<ReportDateInterval> GetWeeksInterval(DateTime startDate, DateTime endDate)
        {
            List<ReportDateInterval> list = new List<ReportDateInterval>();

            DateTime reportEndDate = endDate;

            // Walks back from endDate in steps of seven days, adding a bucket that ends on each
            // step and begins six days earlier, until the step falls before startDate. The
            // earliest bucket can therefore begin before startDate, and the result is sorted
            // ascending.
            while (reportEndDate >= startDate)
            {
                DateTime reportStartDate = reportEndDate.AddDays(-6);
                list.Add(new ReportDateInterval(reportStartDate, reportEndDate));

                reportEndDate = reportEndDate.AddDays(-7);
            }

            return list.OrderBy(item => item.StartDate).ToList();
        }

        private static List<ReportDateInterval> GetDaysInterval(DateTime startDate, DateTime endDate)
        {
            List<ReportDateInterval> list = new List<ReportDateInterval>();

            // One single-day entry for each day from start through end, inclusive; an end before
            // the start gives an empty list.
            for (DateTime date = startDate; date <= endDate; date = date.AddDays(1))
            {
                list.Add(new ReportDateInterval(date, date));
            }

            return list;
        }

        private static DateTime GetFirstWeekDate(DateTime inDate, DayOfWeek dayOfWeek)
        {
            DateTime date = inDate;

            // Returns inDate when it already falls on dayOfWeek; otherwise returns the next such
            // day, at most six days later.
            while (date.DayOfWeek != dayOfWeek)
                date = date.AddDays(1);

            return date;
        }
    }

    class ReportIntervals
    {
        private ReportInterval primaryInterval;
        private ReportInterval secondaryInterval;

        public ReportInterval PrimaryInterval { get { return this.primaryInterval; } }
        public ReportInterval SecondaryInterval { get { return this.secondaryInterval; } }

        /// <summary>
        /// Stores both ranges as given, without comparing or checking them.
        /// </summary>
        public ReportIntervals(ReportInterval primaryInterval, ReportInterval secondaryInterval)
        {
            this.primaryInterval = primaryInterval;
            this.secondaryInterval = secondaryInterval;
        }
    }
}
