using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace telbeZo.Models.WifiRequests
{
    /// <summary>
    /// The Wi-Fi video requests in the local database (table wifi_requests); the Wi-Fi service
    /// hands the pending ones to their device when it connects.
    /// </summary>
    internal class DbWifiRequests
    {
        /// <summary>
        /// Requests of the location (location, start date, end date; both dates DBNull for all).
        /// </summary>
        public static Task<bool> LoadWifiRequests(DataTable Table, List<object> DbList)
        {
            return BaseDb.LoadAsync("CC_WiFi_Requests_View", Table, DbList, true);
        }

        /// <summary>
        /// The event (event id) and the other videos of its recording session.
        /// </summary>
        public static Task<bool> LoadWifiRequestsEvent(DataTable Table, List<object> DbList)
        {
            return BaseDb.LoadAsync("CC_WiFi_Requests_Event_View", Table, DbList, true);
        }

        /// <summary>
        /// The vehicles with their device the user (user id) may ask a video of.
        /// </summary>
        public static bool LoadWifiRequestsDevicesVehicles(DataTable Table, List<object> DbList)
        {
            return BaseDb.Load("CC_WiFi_Requests_Devices_Vehicles", Table, DbList, true);
        }

        /// <summary>
        /// Saves a request by event (location, user, event, vehicle, device, event id text, videos
        /// xml) or by date (location, user, vehicle, device, date, local date).
        /// </summary>
        public static bool SaveWifiRequests(List<object> DbList, bool byEvent)
        {
            return BaseDb.ExecuteNonQuery(byEvent ? "CC_WiFi_Requests_Insert_Event" : "CC_WiFi_Requests_Insert", DbList);
        }

        /// <summary>
        /// Deletes a request (user, request id), or with byEvent every request asked for the
        /// event (user, event id).
        /// </summary>
        public static bool DeleteWifiRequests(List<object> DbList, bool byEvent)
        {
            return BaseDb.ExecuteNonQuery(byEvent ? "CC_WiFi_Requests_Delete_Event" : "CC_WiFi_Requests_Delete", DbList);
        }

        /// <summary>
        /// Marks the finalized requests of the location (location) as seen.
        /// </summary>
        public static bool ChangeStatusNewRequests(List<object> DbList)
        {
            return BaseDb.ExecuteNonQuery("CC_WiFi_Requests_Change_Status", DbList);
        }
    }
}
