/*
 * Thin static wrappers that pass fixed command names to BaseDb: two loads for overview templates
 * and configuration, and two non-query calls that save configuration and delete a template, each
 * returning BaseDb's bool result.
 */
using System.Collections.Generic;
using System.Data;

namespace telbeZo.Models.Reports.Overview 
{
	class DbReportOverviewData 
	{
		public static bool LoadTemplates(DataTable Table)
		{
			// A null parameter list is passed, so the template lookup takes no arguments.
			return BaseDb.Load("CC_Report_Overview_Templates_Lookup", Table, (List<object>)null, true);
		}
		
		public static bool LoadConfig(List<System.Data.DataTable> Tables, List<object> DbList)
		{						
			return BaseDb.Load("CC_Report_Overview_View", Tables, DbList, true);
		}

		public static bool SaveConfig(List<object> DbList)
		{
			return BaseDb.ExecuteNonQuery("CC_Report_Overview_Insert", DbList);
		}
		
		public static bool DeleteTemplate(List<object> DbList)
		{			
			return BaseDb.ExecuteNonQuery("CC_Report_Overview_Template_Delete", DbList);
		}		
	}
}
