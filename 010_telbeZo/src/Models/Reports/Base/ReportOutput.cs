/*
 * Base for report builders. It keeps one ReportOutputArgs, which holds the entity info, both
 * intervals and a growing list of report sources, and raises OnLaunchReport with that same object.
 * Progress is tracked as a current and total pair, and each write to CurrentProgress raises
 * OnProgressReport with a whole-number percent. LoadData does nothing here, so that a derived
 * class can override it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using telbeZo.Common.Language;
using telbeZo.DataSets;

namespace telbeZo.Models.Reports.Base
{
    class ReportOutput
    {
        public event EventHandler<ReportOutputArgs> OnLaunchReport;
        public event EventHandler<ReportProgressArgs> OnProgressReport;

        protected ReportOutputArgs reportArgs;
        protected List<EntitySource> EntitiesSource;
        int currentProgress;
        int totalProgress;
        protected LanguageDictionary languageDictionary;

        protected ReportInterval PrimaryInterval
        {
            get { return reportArgs.PrimaryInterval; }
        }

        protected ReportInterval SecondaryInterval
        {
            get { return reportArgs.SecondaryInterval; }
        }

        protected ReportEntityInfo ReportEntityInfo
        {
            get { return reportArgs.ReportEntityInfo; }
        }

        /// <summary>
        /// Setting this raises progress at once, so TotalProgress should be set first; while it is
        /// 0 nothing is reported. Example: total 4 and current 3 give 75.
        /// </summary>
        protected int CurrentProgress
        {
            get { return currentProgress; }
            set
            {
                currentProgress = value;
                WriteProgress();
            }
        }
        public int TotalProgress
        {
            get { return totalProgress; }
            protected set { totalProgress = value; }
        }

        public ReportOutput(ReportEntityInfo ReportEntityInfo, ReportIntervals ReportIntervals, LanguageDictionary languageDictionary)
        {
            reportArgs = new ReportOutputArgs(ReportEntityInfo, ReportIntervals);
            EntitiesSource = new List<EntitySource>();

            this.languageDictionary = languageDictionary;

            currentProgress = 0;
            totalProgress = 0;
        }

        public virtual void LoadData()
        {
        }

        protected void LaunchReport()
        {
            // Passes the same reportArgs instance on every call, so sources added earlier stay in
            // its list.
            LaunchReport(this, reportArgs);
        }

        protected void LaunchReport(object sender, ReportOutputArgs e)
        {
            if (OnLaunchReport != null)
                OnLaunchReport(sender, e);
        }

        /// <summary>
        /// Calls Table.LoadDataRow with acceptChanges true, so the row ends up Unchanged. A key
        /// match updates the existing row instead of adding one. EndLoadData turns constraints back
        /// on and throws if the loaded rows break them.
        /// </summary>
        protected DataRow LoadDataRow(DataTable Table, params object[] values)
        {
            Table.BeginLoadData();
            var ld = Table.LoadDataRow(values, true);

            Table.EndLoadData();
            return ld;
        }

        void WriteProgress()
        {
            // A zero total skips the report, which also keeps the division safe.
            if (totalProgress != 0 && OnProgressReport != null)
            {
                int percent = currentProgress * 100 / totalProgress;
                OnProgressReport(this, new ReportProgressArgs(percent));
            }
        }
    }
}
