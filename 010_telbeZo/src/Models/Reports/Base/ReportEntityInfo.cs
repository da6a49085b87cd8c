/*
 * Describes which drivers or vehicles a report covers and lists them as id and name pairs. The
 * fleet type picks the source table and the column names used to read it, so setting FleetType
 * switches all of them together. A set EntityID short-circuits the lookup to that single entity.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using quaviVia.Settings;

namespace telbeZo.Models.Reports.Base
{
	class EntitySource
	{
		public int EntityID { get { return entityID; } }
		private int entityID;

		public string EntityName { get { return entityName; } }
		private string entityName;

		public EntitySource(int entityID, string entityName)
		{
			this.entityID = entityID;
			this.entityName = entityName;
		}
	}

	class ReportEntityInfo
	{
		private int? entityID;
		public int? EntityID { get { return entityID; } set { entityID = value; } }

		private int? localEntityID;
		public int? LocalEntityID { get { return localEntityID; } set { localEntityID = value; } }

		private string entityName;
		public string EntityName { get { return entityName; } set { entityName = value; } }

		private FleetType fleetType;
		public FleetType FleetType { get { return fleetType; } set { fleetType = value; } }

		/// <summary>
		/// Column names follow the fleet type; any type other than Drivers reads vehicle columns.
		/// </summary>
		public string EntityFieldID
		{
			get
			{
				if (fleetType == FleetType.Drivers)
				{
					return "driver_id";
				}

				return "vehicle_id";
			}
		}

		public string EntityFieldName
		{
			get
			{
				if (fleetType == FleetType.Drivers)
				{
					return "driver_name";
				}

				return "vehicle_name";
			}
		}

		DataTable DriversSource;
		DataTable VehiclesSource;

		public ReportEntityInfo(DataSet DataSource)
		{
			entityID = null;
			entityName = String.Empty;
			fleetType = FleetType.Drivers;

			DriversSource = DataSource.Tables["DriversSource"];
			VehiclesSource = DataSource.Tables["VehiclesSource"];
		}

		public List<EntitySource> GetSource()
		{
			return GetSource(null);
		}

		public List<EntitySource> GetSource(List<int> IncludedOnlyList)
		{
			List<EntitySource> MirrorEntitiesNames = new List<EntitySource>();

			// A chosen entity wins over both the table and the filter list, returning one entry
			// with the stored name.
			if (entityID.HasValue)
			{
				MirrorEntitiesNames.Add(new EntitySource((int)entityID, entityName));
				return MirrorEntitiesNames;
			}
	
			DataTable dtEntities; 

			if (fleetType == FleetType.Drivers)
			{
				dtEntities = DriversSource;
			}
			else
			{
				dtEntities = VehiclesSource;
			}

			// Output keeps the order of IncludedOnlyList; ids missing from the table are skipped,
			// and repeated ids appear again, taking the name from the first matching row.
			if (IncludedOnlyList != null)
			{
				foreach (int LineID in IncludedOnlyList)
				{
					var Lines = (from c in dtEntities.AsEnumerable()
								 where c.GetValue<int>(EntityFieldID).Value == LineID
								 select c).ToList();

					if (Lines.Count != 0)
					{
						string NewName = Lines[0].GetText(EntityFieldName);

						MirrorEntitiesNames.Add(new EntitySource(LineID, NewName));
					}
				}
			}
			else
			{
				// Without a filter, every row is returned in table order.
				foreach (DataRow Line in dtEntities.Rows)
				{
					int LineID = Line.GetValue<int>(EntityFieldID).Value;
					string NewName = Line.GetText(EntityFieldName);
					MirrorEntitiesNames.Add(new EntitySource(LineID, NewName));
				}
			}

			return MirrorEntitiesNames;
		}
	}
}
