/*
 * Syncs driver keys through the base flow, but replaces the MySQL sync step. Serial numbers from
 * the first table of DataSource are batched by PagingTable, wrapped as XML and passed to a MySQL
 * procedure once per batch. The SQL Server node is keys, while the MySQL node is driver_key.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using quaviVia.ExternalComponents;
using quaviVia.Settings;
using cyneLio.Sync;
using cyneLio.Util;

namespace cyneLio.Sync
{
	class Keys : SyncStandard
	{
		public Keys(MySqlConnectionEx myConn, string locationUID)
			: base(myConn, locationUID)
		{
			this.mySql_Get_SP = "CC_DriverKey_Get";
			this.mySql_Update_SP = "CC_Driver_Key_Add";

			this.sqlSync_SP = "Sync_Keys";

			this.xmlEntityNode = "keys";
			this.mySqlXmlEntityNode = "driver_key";
		}
		protected override bool DoMySqlSync()
		{
			// When the base found no MySQL sync data there is nothing to push, so this counts as
			// success.
			if (!this.existsSyncMySqlData)
				return true;

			// A result with no tables counts as failure and leaves an explanation in lastError.
			if (this.DataSource.Tables.Count == 0)
			{
				this.lastError = "Unable to get the Guid from SQL Server !";
				return false;
			}

			DataTable SyncTable = this.DataSource.Tables[0];

			if (SyncTable.Rows.Count == 0)
				return true;

			bool result = true;


			PagingTable pagingTable = new PagingTable(SyncTable, this.mySqlRecords);
			pagingTable.OnPagingTable += new PagingTable.OnPagingTableHandler(delegate(IEnumerable<DataRow> GuidCollection)
			{
				string xml = string.Empty;
				// After one batch fails, later batches are skipped, so lastError keeps the first
				// failure.
				if (result)
				{
					string serialNumber;
					foreach (DataRow row in GuidCollection)
					{
						serialNumber = row.GetText("serial_number");
						// Empty serials are dropped, so serials A1 and B2 give
						// <ROOT><upd>A1</upd><upd>B2</upd></ROOT>, and a batch with no serials
						// sends nothing.
						if (serialNumber != string.Empty)
						{
							xml += "<upd>" + serialNumber + "</upd>";
						}
					}

					if (xml != string.Empty)
					{
						xml = "<ROOT>" + xml + "</ROOT>";
						// The shared myCmd is reused for every batch, so its parameters are
						// cleared before they are added and again afterwards.
						DbCommand command = this.myCmd;
						command.CommandText = "CALL CC_Sync_XML_Driver_Key (@locationUID, @xml)";
						command.Parameters.Clear();
						AddParameter(command, "@locationUID", this.locationUID);
						AddParameter(command, "@xml", xml);
						try
						{
							command.ExecuteNonQuery();
						}
						catch (Exception ex)
						{
							this.lastError = command.CommandText + "---" + ex.Message;
							result = false;
						}
						finally
						{
							command.Parameters.Clear();
						}
					}
				}
			});
			pagingTable.DoPaging();

			return result;
		}

		/// <summary>
		/// Builds a provider-neutral parameter and maps null to DBNull.Value so the database
		/// receives SQL NULL.
		/// </summary>
		private static void AddParameter(DbCommand command, string name, object value)
		{
			DbParameter parameter = command.CreateParameter();
			parameter.ParameterName = name;
			parameter.Value = value ?? DBNull.Value;
			command.Parameters.Add(parameter);
		}
	}
}
