using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Common.Language;
using telbeZo.Models.Reports.Base;

namespace telbeZo.Models.Reports.Overview
{
	/// <summary>
	/// One line per entity with events: its events of the primary interval by score (total_events_score_4..1)
	/// and one column per event type, captioned with the type's name.
	/// </summary>
	class ReportOverview : ReportOutput
	{
		private DataTable EventsSource;
		private ReportOverviewData data;

		public ReportOverview(DataSet DataSource, ReportEntityInfo ReportEntityInfo, ReportIntervals ReportIntervals, LanguageDictionary languageDictionary, ReportOverviewData data)
			: base(ReportEntityInfo, ReportIntervals, languageDictionary)
		{
			this.EntitiesSource = ReportEntityInfo.GetSource();
			this.EventsSource = DataSource.Tables["EventsSource"];
			this.data = data ?? new ReportOverviewData();
			this.TotalProgress = this.EntitiesSource.Count;
		}

		public override void LoadData()
		{
			var events = EventsSource.AsEnumerable()
				.Where(Line => Line.GetValue<DateTime>("event_date").Value >= PrimaryInterval.StartDateTime
					&& Line.GetValue<DateTime>("event_date").Value <= PrimaryInterval.EndDateTime).ToList();

			List<int> types = data.eventTypes.Count > 0 ? data.eventTypes
				: events.Select(Line => Line.GetValue<int>("event_type_id").Value).Distinct().OrderBy(type => type).ToList();

			DataTable Table = new DataTable("ReportOverview");
			Table.Columns.Add("entity_id", typeof(int));
			Table.Columns.Add("entity_name", typeof(string));
			for (int score = 4; score >= 1; score--)
				Table.Columns.Add("total_events_score_" + score, typeof(int));
			foreach (int type in types)
			{
				var sample = events.FirstOrDefault(Line => Line.GetValue<int>("event_type_id").Value == type);
				DataColumn column = Table.Columns.Add("event_type_" + type, typeof(int));
				column.Caption = CommonStrings.GetEventName(type, sample == null ? null : sample.GetText("event_type_custom_name"));
			}

			Table.BeginLoadData();
			foreach (EntitySource Entity in this.EntitiesSource)
			{
				this.CurrentProgress += 1;

				var entityEvents = events.Where(Line => Line.GetValue<int>(ReportEntityInfo.EntityFieldID) == Entity.EntityID).ToList();
				if (entityEvents.Count == 0)
					continue;
				DataRow Row = Table.NewRow();
				Row["entity_id"] = Entity.EntityID;
				Row["entity_name"] = Entity.EntityName;
				for (int score = 4; score >= 1; score--)
					Row["total_events_score_" + score] = entityEvents.Count(Line => Line.GetValue<int>("event_score") == score);
				foreach (int type in types)
					Row["event_type_" + type] = entityEvents.Count(Line => Line.GetValue<int>("event_type_id") == type);
				Table.Rows.Add(Row);
			}
			Table.EndLoadData();

			reportArgs.AddSource(Table);
			LaunchReport();
		}
	}
}
