/*
 * Fills report data tables, either through BaseDb from a local view or by calling stored
 * procedures on a MySQL server, and returns success as a bool with the failure text in an out
 * string. Every cloud method builds a fresh connection through GetCloudConnection, opens it with
 * TryOpen, fills a DataSet or DataTable through a MySqlDataAdapter and closes the connection in a
 * finally block, so no connection outlives a call. The only thing shared between calls is the
 * settings read when each connection is built.
 */
using System;
using System.Collections.Generic;
using System.Data;

using Devart.Data.MySql;
using telbeZo.Common;
using quaviVia.ExternalComponents;
using quaviVia;
using quaviVia.Settings;

namespace telbeZo.Models.Reports.Base
{
	class DbReports
	{
		public static bool LoadReportsLocal(DataSet dataSet, 
			string[] TablesNames, 
			List<Object> DbList,
			out string error)
		{
			error = String.Empty;

			List<DataTable> tables = new List<DataTable>();
			try
			{
				// Tables are gathered in the order of TablesNames, and the load receives them in
				// that order; any exception here ends the call with false and the exception's
				// message.
				foreach (string sTableName in TablesNames)
				{
					tables.Add(dataSet.Tables[sTableName]);
				}
			}
			catch (Exception e)
			{
				error = e.Message;
				return false;
			}

			// The load's result is returned as is; on false the message is taken from
			// BaseDb.LastError.
			bool extRes = BaseDb.Load("CC_Report_Main_View", tables, DbList, false);
			if (!extRes)
			{
				error = BaseDb.LastError;
			}
			return extRes;
		}

		public static bool LoadReportsCloud(DataSet dataSet, string[] Tables, string DbParams, out string error)
		{
			MySqlConnectionEx connection = GetCloudConnection();
			MySqlCommand Command = new MySqlCommand();
			Command.CommandType = CommandType.Text;
			Command.Connection = connection;
			MySqlDataAdapter DataAdapter = new MySqlDataAdapter();

			// The adapter names the procedure's result sets Table, Table1, Table2 and so on. These
			// mappings send the first result set to Tables[0], the second to Tables[1], and so on,
			// so three names give the mappings Table, Table1 and Table2.
			int index = 0;
			foreach (string sTableName in Tables)
			{
				if (index == 0)
				{
					DataAdapter.TableMappings.Add("Table", sTableName);
				}
				else
				{
					DataAdapter.TableMappings.Add("Table" + index.ToString(), sTableName);
				}

				index++;
				// BeginLoadData is paired with the EndLoadData loop below, which runs whether or
				// not the open or the fill failed, so no table is left in load mode.
				dataSet.Tables[sTableName].BeginLoadData();
			}

			DataAdapter.SelectCommand = Command;

			bool Result = true;

			if (!connection.TryOpen(out error))
			{
				connection.Close();
				Result = false;
			}

			if (Result)
			{
				// DbParams is placed verbatim between the parentheses, so the caller must pass an
				// argument list already formatted for the procedure.
				Command.CommandText = "CALL CC_Reports_Get (" + DbParams + ")";

				try
				{
					DataAdapter.Fill(dataSet);
				}
				catch (Exception exp)
				{
					Result = false;
					error = exp.Message;
				}
				finally
				{
					connection.Close();
				}
			}


			foreach (string sTableName in Tables)
			{
				dataSet.Tables[sTableName].EndLoadData();
			}

			return Result;
		}

		public static bool GetCloudCompanies(System.Data.DataTable dtCompanies, out string error)
		{
			MySqlConnectionEx connection = GetCloudConnection();
			MySqlCommand Command = new MySqlCommand();
			Command.CommandType = CommandType.Text;
			Command.Connection = connection;
			MySqlDataAdapter DataAdapter = new MySqlDataAdapter();

			DataAdapter.SelectCommand = Command;
			// If the open fails, the message set by TryOpen is returned and no query runs.
			if (!connection.TryOpen(out error))
			{
				connection.Close();
				return false;
			}

			Command.CommandText = "CALL CC_Companies_Get ()";

			bool Result = true;
			try
			{
				DataAdapter.Fill(dtCompanies);
			}
			catch (Exception exp)
			{
				Result = false;
				error = exp.Message;
			}
			finally
			{
				connection.Close();
			}
			return Result;
		}

		public static bool GetCloudLocations(System.Data.DataTable dtLocations,
												string customerUid,
												out string error)
		{
			MySqlConnectionEx connection = GetCloudConnection();
			MySqlCommand Command = new MySqlCommand();
			Command.CommandType = CommandType.Text;
			Command.Connection = connection;
			MySqlDataAdapter DataAdapter = new MySqlDataAdapter();

			DataAdapter.SelectCommand = Command;
			if (!connection.TryOpen(out error))
			{
				connection.Close();
				return false;
			}

			// A null customerUid is sent as an empty string; the value reaches the procedure
			// through the named parameter rather than the command text.
			Command.Parameters.AddWithValue("customerUid", customerUid ?? String.Empty);

			Command.CommandText = "CALL CC_CompanyLocations_Get (:customerUid)";

			bool Result = true;
			try
			{
				DataAdapter.Fill(dtLocations);
			}
			catch (Exception exp)
			{
				Result = false;
				error = exp.Message;
			}
			finally
			{
				connection.Close();
			}
			return Result;
		}

		public static bool GetCloudDepartments(System.Data.DataTable dtDepartments,
												string customerUid,
												out string error)
		{
			MySqlConnectionEx connection = GetCloudConnection();
			MySqlCommand Command = new MySqlCommand();
			Command.CommandType = CommandType.Text;
			Command.Connection = connection;
			MySqlDataAdapter DataAdapter = new MySqlDataAdapter();

			DataAdapter.SelectCommand = Command;
			if (!connection.TryOpen(out error))
			{
				connection.Close();
				return false;
			}

			Command.Parameters.AddWithValue("customerUid", customerUid ?? String.Empty);

			Command.CommandText = "CALL CC_CompanyDepartments_Get (:customerUid)";

			bool Result = true;
			try
			{
				DataAdapter.Fill(dtDepartments);
			}
			catch (Exception exp)
			{
				Result = false;
				error = exp.Message;
			}
			finally
			{
				connection.Close();
			}
			return Result;
		}

		private static MySqlConnectionEx GetCloudConnection()
		{
			string MySqlHost = MainSettings.MySqlHost;
			int MySqlPort = MainSettings.MySqlPort;
			string MySqlUser = MainSettings.MySqlUser;
			string MySqlPassword = MainSettings.MySqlPassword;
			string MySqlDatabase = MainSettings.MySqlDatabase;

			// Unless the server flag is set, the default connection values replace those from
			// MainSettings; the flag is raised while they are read and set back to false before
			// the connection is built.
			if (!GlobalSettings.C_IS_SERVER_VERSION)
			{
				GlobalSettings.C_IS_SERVER_VERSION = true;

				MySqlHost = GlobalSettings.C_DEFAULT_MYSQL_HOST;
				MySqlPort = GlobalSettings.C_DEFAULT_MYSQL_PORT;
				MySqlUser = GlobalSettings.C_DEFAULT_MYSQL_USER;
				MySqlPassword = GlobalSettings.C_DEFAULT_MYSQL_PASSWORD;
				MySqlDatabase = GlobalSettings.C_DEFAULT_MYSQL_DATABASE;

				GlobalSettings.C_IS_SERVER_VERSION = false;
			}

			MySqlConnectionEx Connection = new MySqlConnectionEx(MySqlHost,
																 MySqlPort,
																 MySqlUser,
																 MySqlPassword,
																 MySqlDatabase);
			Connection.Unicode = true;
			return Connection;
		}
	}
}
