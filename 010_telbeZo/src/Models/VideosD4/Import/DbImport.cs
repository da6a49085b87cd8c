/*
 * Loads DVR import information into the given table through a stored procedure.
 */
using System.Data;
using System.Collections.Generic;

namespace telbeZo.Models.VideosD4.Import
{
	class DbImport
	{
		public static void LoadImportDvrInfo(DataTable Table, List<object> DbList)
		{
			BaseDb.Load("CC_Import_GetInfo_Dvr", Table, DbList, true);
		}
	}
}
