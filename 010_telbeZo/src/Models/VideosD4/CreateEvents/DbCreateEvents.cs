using System.Collections.Generic;
using System.Data;
using System;

namespace telbeZo.Models.VideosD4.CreateEvents
{
	class DbCreateEvents
	{
		public static void LoadDvrEvents(DataTable Source, List<object> DbList)
		{
			BaseDb.Load("CC_Import_GetInfo_DvrEvents", Source, DbList, true);
		}

		/// <summary>
		/// Inserts an event. Returns true or false if the operation fail
		/// and in output the event 
		/// </summary>
		/// <param name="DbList">@UserID, @IsRead, @DeviceID, @VehicleID, @Size, @Name, @StartDate, @Enddate, @Duration, @FormatedDuration</param>
		public static bool InsertEventDvr(List<object> DbList, ref int eventID, out string error)
		{
			error = string.Empty;
			// The order of DbList entries must match the parameter list above, since values are
			// passed by position.
			object Result = BaseDb.ExecuteScalar("CC_Event__D4_Insert", DbList);
			if (Result == null)
			{
				error = BaseDb.LastError;
				return false;
			}

			bool ret = true;
			try
			{
				eventID = System.Convert.ToInt32(Result);
			}
			catch (Exception e)
			{
				error = e.Message;
				ret = false;
			}
			
			return ret;
		}

		public static bool DeleteEventDvr(List<object> DbList)
		{
			return BaseDb.ExecuteNonQuery("CC_Event__D4_Delete", DbList);
		}
	}
}
