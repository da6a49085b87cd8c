/*
 * Builds a GPS activity report from a DataSet by totalling each entity's distance, maximum speed
 * and times, and ranking the entities by idle-time percentage. The constructor does the heavy
 * work: it picks the drivers or vehicles GPS table, keeps rows of known entities dated inside the
 * secondary interval, and aggregates them per entity. Only entities with a nonzero idle percentage
 * are kept, sorted by that percentage in descending order. LoadData then copies either every
 * ranked row or only the top five into the DataSet's "ReportGps" table. It records the ids of at
 * most the first five entities, advances progress in two steps and launches the report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

using telbeZo.Models.Reports.Base;
using quaviVia.Settings;

namespace telbeZo.Models.Reports.Gps 
{
	class ReportGps: ReportOutput
	{
		/// <summary>
		/// Caps the rows copied when showAllEntities is false, and always caps EntitiesList at five
		/// ids.
		/// </summary>
		private const int totalEntities= 5;
		
		/// <summary>
		/// Ranked per-entity rows built once by the constructor; LoadData only reads them.
		/// </summary>
		private List<System.Data.DataRow> GpsSource;
		private List<int> EntitiesList;
		/// <summary>
		/// The DataSet's own "ReportGps" table, so LoadData refills that table in place.
		/// </summary>
		private DataTable ReportGpsSource;
		private bool showAllEntities;
		
		#region Propiedades publicas
			public List<int> GetEntitiesList   
			{		
				get{return EntitiesList;}
			}
		
			public bool ShowAllEntities
			{		
				get{return showAllEntities;}
			}
		
			public int TotalEntities
			{		
				get{return totalEntities;}
			}
		#endregion		
		
		#region Metodos
		
		public ReportGps(DataSet DataSource, ReportEntityInfo ReportEntityInfo, ReportIntervals ReportIntervals, telbeZo.Common.Language.LanguageDictionary languageDictionary, bool showAllEntities): base(ReportEntityInfo, ReportIntervals, languageDictionary)
		{
			this.showAllEntities = showAllEntities;
			
			//Para montar fuente de datos
			this.EntitiesSource= ReportEntityInfo.GetSource();
			// EntitiesSource must be assigned first, because BuildGpsSource joins the GPS rows
			// against it.
			this.GpsSource= BuildGpsSource(DataSource);			
						
			//Inicializa el reporte
			this.ReportGpsSource= DataSource.Tables["ReportGps"];	
			this.EntitiesList= new List<int>();		

			//Total de pasos de la barra de progreso
			this.TotalProgress= 2;	
		}
		
		public override void LoadData()
		{
			this.CurrentProgress += 1;			
						
			// Clearing first keeps repeated LoadData calls from stacking rows on top of earlier
			// ones.
			this.ReportGpsSource.Clear();			
			this.ReportGpsSource.BeginLoadData();
			
			// With eight ranked rows and showAllEntities false, maxCount is 5; with three rows it
			// is 3 either way.
			int maxCount= this.showAllEntities ? GpsSource.Count : Math.Min(totalEntities, GpsSource.Count);
			for (int i = 0; i < maxCount; i++) 
			{
				System.Data.DataRow GpsRow = GpsSource[i];
				this.ReportGpsSource.ImportRow(GpsRow);	
				
				// Even when every row is shown, only the five highest idle percentages contribute
				// ids to EntitiesList.
				if ( i < totalEntities)
					EntitiesList.Add((int)GpsRow.GetValue<int>("entity_id"));
			}
			this.ReportGpsSource.EndLoadData();
			
			this.CurrentProgress += 1;
			// The table is registered as a report source before LaunchReport runs.
			this.reportArgs.AddSource(ReportGpsSource);
			this.LaunchReport();
		}
		#endregion
	
		#region Metodos Privados
		private List<System.Data.DataRow> BuildGpsSource(DataSet DataSource)					
		{
			// Drivers fleets read "GpsDriversSource"; every other fleet type reads
			// "GpsVehiclesSource".
			DataTable GpsView;
			//Carga los datos de la vista en función del tipo de flota
			if (this.ReportEntityInfo.FleetType == FleetType.Drivers)
				GpsView= DataSource.Tables["GpsDriversSource"];
			else
				GpsView= DataSource.Tables["GpsVehiclesSource"];			
						
			//Nuevo datatable para consulta
			DataTable GpsTable = new DataTable();
			// Column order must match the object array given to LoadDataRow below, where
			// entity_name and the four percentage columns stay DBNull until the per-entity pass
			// fills them. The query keeps rows whose gps_date falls inside the secondary interval,
			// with both ends inclusive.
			GpsTable.Columns.Add(new DataColumn("entity_id", typeof(int)));
            GpsTable.Columns.Add(new DataColumn("entity_name", typeof(string)));
			GpsTable.Columns.Add(new DataColumn("max_speed", typeof(decimal)));
			GpsTable.Columns.Add(new DataColumn("distance", typeof(decimal)));
			GpsTable.Columns.Add(new DataColumn("journey_time", typeof(int)));
			GpsTable.Columns.Add(new DataColumn("idle_time", typeof(int)));
			GpsTable.Columns.Add(new DataColumn("journey_time_higher_speed", typeof(int)));	
			GpsTable.Columns.Add(new DataColumn("journey_time_lower_speed", typeof(int)));
			GpsTable.Columns.Add(new DataColumn("journey_time_percent", typeof(float)));
			GpsTable.Columns.Add(new DataColumn("idle_time_percent", typeof(float)));
			GpsTable.Columns.Add(new DataColumn("journey_time_higher_speed_percent", typeof(float)));
			GpsTable.Columns.Add(new DataColumn("journey_time_lower_speed_percent", typeof(float)));
			
			//Seleccion la data para el reporte
			List<System.Data.DataRow> GpsDataSource = (from Gps in GpsView.AsEnumerable()
											join Entities in EntitiesSource on Gps.GetValue<int>(ReportEntityInfo.EntityFieldID).Value equals Entities.EntityID 
											select new {Gps, Entities})										
											.Where(c => c.Gps.GetValue<DateTime>("gps_date").Value.CompareTo(SecondaryInterval.StartDateTime) >= 0 && c.Gps.GetValue<DateTime>("gps_date").Value.CompareTo(SecondaryInterval.EndDateTime) <= 0)										
											.Select(c => LoadDataRow(
															GpsTable,
															 new object[] {
																c.Gps[ReportEntityInfo.EntityFieldID],
																DBNull.Value,
																c.Gps["max_speed"],
																c.Gps["distance"],
																c.Gps["journey_time"],
																c.Gps["idle_time"],
																c.Gps["journey_time_higher_speed"],
																c.Gps["journey_time_lower_speed"],
																DBNull.Value,
																DBNull.Value,
																DBNull.Value,
																DBNull.Value})												
													).ToList();
			
			//Calcula nuevas columnas y agrega al source
			DataTable IncidentsTable= GpsTable.Clone();			
			// The clone copies only the schema, so this table receives just the aggregated rows.
			IncidentsTable.BeginLoadData();
			// Every entity in EntitiesSource is visited, including those with no GPS rows. Those
			// get zero totals and a zero idle percentage, so no row is added for them.
			foreach (EntitySource Entities in EntitiesSource) 
			{
				//Calcula las nuevas columnas: distancia, velocidad máxima, tiempos y porcentajes
				decimal TotalDistance= GetTotalDistance(GpsDataSource, Entities.EntityID);
				// Max throws on an entity with no rows; GetMaxSpeed catches that and returns 0.
				decimal TotalMaxSpeed= GetMaxSpeed(GpsDataSource, Entities.EntityID);	
				int TotalJourneyTime= GetTotalItemSource(GpsDataSource, Entities.EntityID, "journey_time");
				int TotalIdleTime= GetTotalItemSource(GpsDataSource, Entities.EntityID, "idle_time");
				int TotalJourneyTimeHigherSpeed= GetTotalItemSource(GpsDataSource, Entities.EntityID, "journey_time_higher_speed");
				int TotalJourneyTimeLowerSpeed= GetTotalItemSource(GpsDataSource, Entities.EntityID, "journey_time_lower_speed");
				
				float PercentJourneyTime= 0;
				float PercentIdleTime= 0;
				float PercentJourneyTimeHigherSpeed= 0;
				float PercentJourneyTimeLowerSpeed= 0;
				
				// Percentages are computed only from the summed times, after all of an entity's
				// rows are totalled.
				GetTimePercentage(TotalJourneyTime, TotalIdleTime, TotalJourneyTimeHigherSpeed, TotalJourneyTimeLowerSpeed,  out PercentJourneyTime, out PercentIdleTime, out PercentJourneyTimeHigherSpeed, out PercentJourneyTimeLowerSpeed);
				
				//Pone las nuevas columnas
				if (PercentIdleTime != 0)
				{
					// Rows are added only when the idle percentage is nonzero, so entities with
					// journey time but no idle time are left out of the report.
					System.Data.DataRow NewRow= IncidentsTable.NewRow();
					NewRow["entity_id"]= Entities.EntityID;
					NewRow["entity_name"]= Entities.EntityName;
					NewRow["max_speed"]= TotalMaxSpeed;
					NewRow["distance"]= TotalDistance;
					NewRow["journey_time"]= TotalJourneyTime;
					NewRow["idle_time"]= TotalIdleTime;
					NewRow["journey_time_higher_speed"]= TotalJourneyTimeHigherSpeed;
					NewRow["journey_time_lower_speed"]= TotalJourneyTimeLowerSpeed;
					NewRow["journey_time_percent"]= PercentJourneyTime;
					NewRow["idle_time_percent"]= PercentIdleTime;
					NewRow["journey_time_higher_speed_percent"]= PercentJourneyTimeHigherSpeed;
					NewRow["journey_time_lower_speed_percent"]= PercentJourneyTimeLowerSpeed;
					IncidentsTable.Rows.Add(NewRow);
				}
			}			
			IncidentsTable.EndLoadData();	
			
			//Genera un source de datos luego de la modificación de nuevas columnas : ordenado por idle_time_percent descendente
			return IncidentsTable.AsEnumerable().OrderByDescending(Line => Line.GetValue<float>("idle_time_percent").Value).ToList();
		}

		/// <summary>
		/// Sums the entity's distance values. When miles per hour is off, it divides by 0.621371192
		/// (miles per kilometre), so a total of 10 becomes about 16.09. Any exception, such as a
		/// null value, makes it return 0.
		/// </summary>
		private static decimal GetTotalDistance(List<System.Data.DataRow> GpsSource, int entityID)
		{
			try
			{
				decimal TotalDistance= GpsSource.Where(Line => Line.GetValue<int>("entity_id").Value == entityID).Sum(Line => Line.GetValue<decimal>("distance").Value);
				if (MainSettings.UseMilesPerHour) 
					return TotalDistance;
				else
					return (TotalDistance/ 0.621371192m);
			}
			catch
			{
				return new decimal(0);	
			}
		}
		
		/// <summary>
		/// Takes the entity's highest max_speed, converted the same way as distance. An entity
		/// without rows makes Max throw, which the catch turns into 0.
		/// </summary>
		private static decimal GetMaxSpeed(List<System.Data.DataRow> GpsSource, int entityID)
		{
			try
			{
				decimal TotalMaxSpeed= GpsSource.Where(Line => Line.GetValue<int>("entity_id").Value == entityID).Max(Line => Line.GetValue<decimal>("max_speed").Value);				
				if (MainSettings.UseMilesPerHour)
					return TotalMaxSpeed;
				else
					return (TotalMaxSpeed/ 0.621371192m);				
			}
			catch
			{
				return new decimal(0);	
			}
		}
		
		/// <summary>
		/// Sums any integer column for one entity; the named column must hold int values, or the
		/// catch returns 0.
		/// </summary>
		private static int GetTotalItemSource(List<System.Data.DataRow> GpsSource, int entityID, string itemSourceName)
		{
			try
			{
				return GpsSource.Where(Line => Line.GetValue<int>("entity_id").Value == entityID).Sum(Line => Line.GetValue<int>(itemSourceName).Value);
			}
			catch
			{
				return 0;	
			}
		}
		

		/// <summary>
		/// Example: journey 300 and idle 100 give a total of 400, so idle is 25% and journey is
		/// 75%. Higher-speed time of 150 and lower-speed time of 60 are measured against journey
		/// time, giving 50% and 20%.
		/// </summary>
		private static void GetTimePercentage(int journeyTime, int idleTime, int journeyTimeHigherSpeed, int journeyTimeLowerSpeed, out float pJourneyTime, out float pIdleTime, out float pJourneyTimeHigherSpeed, out float pJourneyTimeLowerSpeed)
		{
			pJourneyTime= 0;
			pIdleTime= 0;
			pJourneyTimeHigherSpeed= 0;
			pJourneyTimeLowerSpeed= 0;
			
			//Evita division de 0
			int totalTime= journeyTime + idleTime;
			// A zero total leaves all four outputs at 0, which makes the caller drop the entity.
			if (totalTime== 0)
				return;
			
			//Calcula el parcentaje del tiempo ralenti y recorrido
			pIdleTime = (float)idleTime / (float)totalTime * 100;
			pJourneyTime= 100 - pIdleTime;
			
			//Calcula porcentarje de tiempos altas y bajas velocidades en función del tiempo de recorrido
			if (journeyTime != 0)
			{
				pJourneyTimeHigherSpeed = (float)journeyTimeHigherSpeed / (float)journeyTime * 100;
				pJourneyTimeLowerSpeed = (float)journeyTimeLowerSpeed / (float)journeyTime * 100;	
			}	
		}
		#endregion
	}
}			
