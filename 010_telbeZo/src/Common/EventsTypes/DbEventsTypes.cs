using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using telbeZo.Models;

namespace telbeZo.Common.EventsTypes
{
    class DbEventsTypes
    {
        /// <summary>
        /// The wire event types (event_type, event_name, selected); DbList holds the "active only" flag.
        /// </summary>
        public static bool LoadEventsWireTypes(DataTable Table, List<object> DbList, bool clearTable)
        {
            return BaseDb.Load("CC_Events_Wire_Types_View", Table, DbList, clearTable);
        }

        /// <summary>
        /// The events of each type (event_type, total_events) the user sees; DbList holds the user, the
        /// device, company and other fleet filters and whether no fleet is set.
        /// </summary>
        public static Task<bool> LoadTotalEvents(DataTable Table, List<object> DbList)
        {
            return BaseDb.LoadAsync("CC_Events_Types_Totals_View", Table, DbList, true);
        }
    }
}
