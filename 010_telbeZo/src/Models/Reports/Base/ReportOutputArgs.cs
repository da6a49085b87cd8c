/*
 * Packs the entity info, the primary and secondary intervals, and the sources a builder produced
 * into the argument raised through OnLaunchReport.
 */
using System;
using System.Collections.Generic;

namespace telbeZo.Models.Reports.Base
{
    class ReportOutputArgs : EventArgs
    {
        public ReportEntityInfo ReportEntityInfo { get; private set; }
        public ReportInterval PrimaryInterval { get; private set; }
        public ReportInterval SecondaryInterval { get; private set; }
        public List<object> ReportSourceList { get; private set; }

        public ReportOutputArgs(ReportEntityInfo ReportEntityInfo, ReportIntervals ReportIntervals)
        {
            this.ReportEntityInfo = ReportEntityInfo;
            ReportSourceList = new List<object>();

            PrimaryInterval = ReportIntervals.PrimaryInterval;
            SecondaryInterval = ReportIntervals.SecondaryInterval;
        }

        /// <summary>
        /// The list is created empty by the constructor and only grows; nothing removes entries.
        /// </summary>
        public void AddSource(object ReportSource)
        {
            ReportSourceList.Add(ReportSource);
        }
    }
}
