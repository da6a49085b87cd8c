/*
 * Runs CC_Event_Edited through BaseDb.ExecuteNonQuery with the given ordered arguments and returns
 * its success flag.
 */
using System.Collections.Generic;

namespace telbeZo.Models.Events.EventEditor {
    internal class DbEventEditor {
        public static bool EventSaved(List<object> DbList) {
            return BaseDb.ExecuteNonQuery("CC_Event_Edited", DbList);
        }
    }
}
