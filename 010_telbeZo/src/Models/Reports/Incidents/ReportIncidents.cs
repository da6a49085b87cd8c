/*
 * Builds an incidents report that sets each entity's incident count in the secondary intervals
 * against its count in the primary intervals that are not also secondary. The constructor gathers,
 * for known entities, events with Incident status dated inside the primary range. LoadData
 * computes fleet-wide totals for both interval sets, then each entity's counts, percentage shares
 * and one example identifier, preferring an event that is not deleted. It sorts by both
 * percentages descending, lists entities with secondary-interval incidents in EntitiesList, and
 * launches the report. Progress advances once per entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using quaviVia.Settings;
using telbeZo.Models.Reports.Base;

namespace telbeZo.Models.Reports.Incidents 
{
	class ReportIncidents: ReportOutput
	{
		/// <summary>
		/// Incident rows filtered once by the constructor; every count in LoadData is taken from
		/// this list.
		/// </summary>
		private List<System.Data.DataRow> IncidentsSource;
		/// <summary>
		/// Starts as the DataSet's "ReportIncidents" table; LoadData later points it at the new
		/// sorted table built by ToTable.
		/// </summary>
		private DataTable ReportIncidentsSource;
		private List<int> EntitiesList;		
		
		#region Propiedades publicas
		
		public List<int> GetEntitiesList   
		{		
			get{return EntitiesList;}
		}		
		#endregion
		
		#region Metodos publicos
		public ReportIncidents(DataSet DataSource, ReportEntityInfo ReportEntityInfo, ReportIntervals ReportIntervals, telbeZo.Common.Language.LanguageDictionary languageDictionary): base(ReportEntityInfo, ReportIntervals, languageDictionary)
		{
			//Para montar fuente de datos
			this.EntitiesSource= ReportEntityInfo.GetSource();
			this.IncidentsSource= BuildIncidentsSource(DataSource);
			
			//Inicialización de otras variables de la clase
			this.ReportIncidentsSource= DataSource.Tables["ReportIncidents"];
			this.EntitiesList= new List<int>();
			// One progress step per entity, matching the single increment in the LoadData loop.
			this.TotalProgress= this.EntitiesSource.Count;
		}
		
		public override void LoadData()
		{
			this.ReportIncidentsSource.Clear();
			
			//Crea un datatable
			DataTable TotalIncidentsTable = ReportIncidentsSource.Clone();
									
			//OJO: Los intervalos primarios podrían ser diferentes al inicio, pero luego de aplicado el filtro GetDateInterval deberían ser iguales
			//Pero no solo debe ser la fecha inicio y fin, así como el orden y contiendo, entonces se añade el criterio: no debe exitir en intervalos secundarios
			List<ReportDateInterval> PrimaryIntervalList= this.PrimaryInterval.IntervalList; 
			List<ReportDateInterval> SecondaryIntervalList= this.SecondaryInterval.IntervalList;

			// Keeps primary intervals that have no secondary interval with the same StartDate and
			// EndDate. With primary [A, B] and secondary [B], only A remains, and this list is
			// what the primary counts are taken from.
			List<ReportDateInterval> ExcludeIntervalList= new List<ReportDateInterval>();
			foreach(ReportDateInterval item in PrimaryIntervalList)
			{
				if (SecondaryIntervalList.Where(detailItem => detailItem.StartDate == item.StartDate && detailItem.EndDate == item.EndDate).Count() == 0)
					ExcludeIntervalList.Add(item);
			}
			
			//Obtiene el total de las incidencias totalIncidents es la suma de los intervalos de incidencias
			string ExamplePrimaryInterval;
			bool ExamplePrimaryIntervalDeleted;
			// A null entity id counts incidents for the whole fleet, giving the denominator for
			// each entity's percentage.
			int PrimaryTotalIncidents= this.GetTotalIncidents(ExcludeIntervalList, null, out ExamplePrimaryInterval, out ExamplePrimaryIntervalDeleted);
			
			string ExampleSecondaryInterval;		
			bool ExampleSecondaryIntervalDeleted;
			int SecondaryTotalIncidents= this.GetTotalIncidents(SecondaryIntervalList, null, out ExampleSecondaryInterval, out ExampleSecondaryIntervalDeleted);
						
			//Crea la matríz de trabajo, para alimentar los nuevos campos
			TotalIncidentsTable.BeginLoadData();
			foreach (EntitySource Entities in this.EntitiesSource) 
			{				
				// Progress advances for every entity, including skipped ones. When the fleet has
				// no secondary-interval incidents, no rows are built at all.
				this.CurrentProgress += 1;
				
				//Inicializa el nuevo row
				if (SecondaryTotalIncidents!= 0)
				{
					// The example out values are overwritten for each entity and used only in that
					// entity's row.
					int LastTwoWeeksTotalIncidents = this.GetTotalIncidents(ExcludeIntervalList, Entities.EntityID, out ExamplePrimaryInterval, out ExamplePrimaryIntervalDeleted);				
					int LastWeekTotalIncidents = this.GetTotalIncidents(SecondaryIntervalList, Entities.EntityID, out ExampleSecondaryInterval, out ExampleSecondaryIntervalDeleted);
									
					// Entities without incidents in either interval set get no row.
					if (LastWeekTotalIncidents== 0 && LastTwoWeeksTotalIncidents== 0)
						continue;
						
					//Obtiene los porcentajes
					float PercentSecondaryIntervalIncident = 0;
					// Example: an entity with 3 of the fleet's 12 secondary-interval incidents
					// gets 25.
					if (LastWeekTotalIncidents!= 0)
						PercentSecondaryIntervalIncident = LastWeekTotalIncidents * 100f / SecondaryTotalIncidents;

					float PercentIntervalIncident = 0;
					// PrimaryTotalIncidents can be 0, for instance when every primary interval is
					// also secondary, so the guard avoids dividing by zero.
					if (PrimaryTotalIncidents!= 0)
						PercentIntervalIncident = LastTwoWeeksTotalIncidents * 100f / PrimaryTotalIncidents;
										
					System.Data.DataRow NewRow= TotalIncidentsTable.NewRow();									
					NewRow["entity_id"]= Entities.EntityID;
					NewRow["entity_name"]= Entities.EntityName;
					NewRow["total_incidents_last_week"]= LastWeekTotalIncidents;
					NewRow["percent_incidents_last_week"]= PercentSecondaryIntervalIncident;
					NewRow["example_last_week"]= ExampleSecondaryInterval;
					NewRow["example_last_week_deleted"]= ExampleSecondaryIntervalDeleted;
					NewRow["total_incidents_last_two_weeks"]= LastTwoWeeksTotalIncidents;
					NewRow["percent_incidents_last_two_weeks"]= PercentIntervalIncident;						
					NewRow["example_last_two_weeks"]= ExamplePrimaryInterval;
					NewRow["example_last_two_weeks_deleted"]= ExamplePrimaryIntervalDeleted;
					TotalIncidentsTable.Rows.Add(NewRow);				
				}
			}
			TotalIncidentsTable.EndLoadData();	
			
			//Genera un source de datos luego de la modificación de nuevas columnas : ordenado por percent_incidents_last_week y luego por percent_incidents_last_two_weeks
            var PinnedView = TotalIncidentsTable.DefaultView;
            PinnedView.Sort = "percent_incidents_last_week desc, percent_incidents_last_two_weeks desc";			
            // ToTable copies the rows in sorted order, so clearing TotalIncidentsTable afterwards
            // does not affect this result.
            ReportIncidentsSource = PinnedView.ToTable();
			                                    
			//Llena la lista con el id de las entidades con incidencias en el último intervalo
			foreach (System.Data.DataRow Line in ReportIncidentsSource.Rows) 
			{
				// Only entities with incidents in the secondary intervals are listed, in the
				// sorted report order.
				if (Line.GetValue<int>("total_incidents_last_week").Value != 0)
					EntitiesList.Add((int)Line.GetValue<int>("entity_id"));
			}
			
			this.reportArgs.AddSource(ReportIncidentsSource);
			TotalIncidentsTable.Clear();
			this.LaunchReport();
		}
		
		#endregion
		
		#region Metodos Privados
		/// <summary>
		/// Column order must match the object array below, where the source "deleted" column
		/// becomes event_deleted. Events are kept only when their status is Incident and their date
		/// lies within the primary range, both ends inclusive.
		/// </summary>
		private List<System.Data.DataRow> BuildIncidentsSource(DataSet DataSource)					
		{
			//Nuevo datatable para consulta
			DataTable IncidentsTable = new DataTable();
			IncidentsTable.Columns.Add(new DataColumn("entity_id", typeof(int)));
            IncidentsTable.Columns.Add(new DataColumn("event_id", typeof(int)));            
            IncidentsTable.Columns.Add(new DataColumn("event_date", typeof(System.DateTime)));
           	IncidentsTable.Columns.Add(new DataColumn("brivedor_id", typeof(string)));
			IncidentsTable.Columns.Add(new DataColumn("event_deleted", typeof(bool)));
			
			return (from Events in DataSource.Tables["EventsSource"].AsEnumerable()
						join Entities in EntitiesSource on Events.GetValue<int>(ReportEntityInfo.EntityFieldID).Value equals Entities.EntityID 
						select new {Events, Entities})										
						.Where(c => c.Events.GetValue<int>("event_status").Value == (int)EventStatus.Incident &&
									c.Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.StartDateTime) >= 0 &&
									c.Events.GetValue<DateTime>("event_date").Value.CompareTo(PrimaryInterval.EndDateTime) <= 0)
						.Select(c => LoadDataRow(
														IncidentsTable,
														 new object[] { c.Events[ReportEntityInfo.EntityFieldID],
																		    c.Events["event_id"],                                                  
                                            	    						c.Events["event_date"],
																            c.Events["brivedor_id"],
																			c.Events["deleted"]												
																		  })												
											).ToList();	
		}
		
		/// <summary>
		/// Treats the list as one span from the first interval's start to the last interval's end,
		/// so dates lying between listed intervals are counted too. An empty list returns 0 with an
		/// empty example.
		/// </summary>
		int GetTotalIncidents(List<ReportDateInterval> IntervalList, int? entityID, out string example, out bool exampleDeleted)
		{
			//Obtiene los intervalos (se encuentran ordenados ascendentemente)
			example = string.Empty;
			exampleDeleted = false;
			
			if (IntervalList.Count == 0)
				return 0;

			DateTime startDate= IntervalList[0].StartDateTime;
			DateTime endDate= IntervalList[IntervalList.Count - 1].EndDateTime;

 		    return GetTotalIncidents(startDate, endDate, entityID, out example, out exampleDeleted);			
		}
		
		/// <summary>
		/// A null entityID counts every entity's incidents in the range; both date bounds are
		/// inclusive.
		/// </summary>
		int GetTotalIncidents(DateTime startDate, DateTime endDate, int? entityID, out string example, out bool exampleDeleted)
		{						
			List<System.Data.DataRow> TotalIncidentsSource;
			
			//Obtiene Datarow en función del tipo de busqueda('Total' o 'Por Consejero')
			if (entityID.HasValue)
				TotalIncidentsSource= IncidentsSource.Where(Line => Line.GetValue<int>("entity_id").Value == entityID.Value && Line.GetValue<DateTime>("event_date").Value.CompareTo(startDate) >= 0 && Line.GetValue<DateTime>("event_date").Value.CompareTo(endDate) <= 0).ToList();			
			else
				TotalIncidentsSource= IncidentsSource.Where(Line => Line.GetValue<DateTime>("event_date").Value.CompareTo(startDate) >= 0 && Line.GetValue<DateTime>("event_date").Value.CompareTo(endDate) <= 0).ToList();
			
			//El example es el primero que no esta deleted
			example= string.Empty;
			exampleDeleted= false;
			
			//Obtiene el total de incidencias
			int totalIncidents= 0;
			totalIncidents = TotalIncidentsSource.Count;
			if (totalIncidents!= 0)
			{
				// The example is the first matching row in IncidentsSource order. Deleted events
				// are used only when none of the matches is undeleted, and exampleDeleted then
				// becomes true.
				List <System.Data.DataRow> IncidentsNotDeleted= TotalIncidentsSource.Where(Line => !Line.GetValue<bool>("event_deleted").Value).ToList();
				List <System.Data.DataRow> IncidentsDeleted= TotalIncidentsSource.Where(Line => Line.GetValue<bool>("event_deleted").Value).ToList();
				
				if (IncidentsNotDeleted.Count!= 0)
				{
					example= IncidentsNotDeleted[0].GetText("brivedor_id");	
					exampleDeleted= false;	
				}
				else
				{
					if (IncidentsDeleted.Count!= 0)
					{
						example= IncidentsDeleted[0].GetText("brivedor_id");
						exampleDeleted= true;
					}
				}
			}
			return totalIncidents;		
		}		
		#endregion
	}
}			
