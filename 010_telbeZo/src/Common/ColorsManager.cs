/*
 * Supplies the colors the UI uses for row selection and for event types. Init sets the shared
 * selection shade and hands it to the grid helper. The two GetEventColor overloads map either a
 * raw numeric event code or an X1EventType value to a color through chained equality checks. Both
 * overloads fall back to the empty Color when nothing matches. The two overloads give matching
 * colors branch by branch, so a change to one usually needs the same change in the other.
 */
using DevExpress.XtraBars.Alerter;
using quaviVia.Settings;
using System.Drawing;

namespace telbeZo.Common
{
    class ColorsManager
    {
        /// <summary>
        /// Backing value for SelectionColor. It stays the default empty Color until Init runs, so
        /// Init must be called before anything reads the property.
        /// </summary>
        private static Color selectionColor;
        public static Color SelectionColor
        {
            get
            {
                return selectionColor;
            }
        }

        /// <summary>
        /// Sets the selection highlight and copies it into GridViewEx's static SelectionColor, so
        /// grids styled through that helper use the same shade. Calling it again only reassigns the
        /// same value.
        /// </summary>
        public static void Init() {
            selectionColor = Color.FromArgb(223, 229, 241);
            quaviVia.DevExpressEx.GridViewEx.SelectionColor = ColorsManager.SelectionColor;
        
        }

        /// <summary>
        /// Several codes share a color here: 130, 131 and 132 share one, 134 through 140 share
        /// another, and 4 and 100 through 103 share a third. Code 133 gets Color.Blue and 104 gets
        /// Color.Red.
        /// </summary>
        public static Color GetEventColor(int eventType)
        {
            // The starting value is the empty Color. It is returned unchanged for any code that no
            // branch lists, for example 0 or 105, so callers can detect an unmapped code with
            // IsEmpty.
            Color eventColor = new Color();

            if (eventType == 1)
            {
                // The current eventColor goes into ColorExt.GetHexaColor together with the hex
                // string, and the call's return value replaces it. Every hex branch below follows
                // this same pattern.
                eventColor = ColorExt.GetHexaColor(eventColor, "3894CF");
            }
            else if (eventType == 2)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "E4715D");
            }
            else if (eventType == 8)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "F1BA00");
            }
            else if (eventType == 32)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "FF00CC");
            }
            else if (eventType == 16)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "FF9900");
            }
            else if (eventType == 4)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "660000");
            }
            else if (eventType == 131)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "990000");
            }
            else if (eventType == 132)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "990000");
            }
            else if (eventType == 130)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "990000");
            }
            else if (eventType == 134)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "FF00AA");
                
            }
            else if (eventType == 135)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "FF00AA");

            }
            else if (eventType == 136)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "FF00AA");

            }
            else if (eventType == 137)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "FF00AA");

            }
            else if (eventType == 138)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "FF00AA");

            }
            else if (eventType == 139)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "FF00AA");

            }
            else if (eventType == 140)
            {
                 eventColor = ColorExt.GetHexaColor(eventColor, "FF00AA");

            }
            else if (eventType == 133)
            {
                eventColor =  Color.Blue ;
            }
            else if (eventType == 100)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "660000");
            }
            else if (eventType == 101) {
                eventColor = ColorExt.GetHexaColor(eventColor, "660000");
            }
            else if (eventType == 102)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "660000");
            }
            else if (eventType == 103)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "660000");
            }
            else if (eventType == 104)
            {
                eventColor = Color.Red;
            }

            return eventColor;
        }

        /// <summary>
        /// The enum members are checked in the same sequence as the integer overload and get the
        /// same colors position by position: PowerOn matches code 1, WakeUp matches 8, the seven
        /// members from HDDCheckRequest to MaintenanceOperation match 134 to 140, and ConnectedAC
        /// matches 133.
        /// </summary>
        public static Color GetEventColor(X1EventType eventType)
        {
            Color eventColor = new Color();

            if (eventType == X1EventType.PowerOn)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "3894CF");
            }
            else if (eventType == X1EventType.PowerOff)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "E4715D");
            }
            else if (eventType == X1EventType.WakeUp)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "F1BA00");
            }
            else if (eventType == X1EventType.SyncRequest)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "FF00CC");
            }
            else if (eventType == X1EventType.SyncStopped)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "FF9900");
            }
            else if (eventType == X1EventType.Custom)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "660000");
            }
            else if (eventType == X1EventType.HDDCheckOK)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "990000");
            }
            else if (eventType == X1EventType.HDDAlertWarn)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "990000");
            }
            else if (eventType == X1EventType.HDDAlertUrgent)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "990000");
            }
            else if (eventType == X1EventType.HDDCheckRequest)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "FF00AA");

            }
            else if (eventType == X1EventType.HDDCheckScheduled)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "FF00AA");

            }
            else if (eventType == X1EventType.HDDFormatRequest)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "FF00AA");

            }
            else if (eventType == X1EventType.HDDFormatSucces)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "FF00AA");

            }
            else if (eventType == X1EventType.HDDMechanicalCopy)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "FF00AA");

            }
            else if (eventType == X1EventType.HDDTemperatureAllert)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "FF00AA");

            }
            else if (eventType == X1EventType.MaintenanceOperation)
            {
                eventColor = ColorExt.GetHexaColor(eventColor, "FF00AA");

            }
            else if (eventType == X1EventType.ConnectedAC)
            {
                // ConnectedAC is the only enum branch that uses a named Color instead of a hex
                // string, just like code 133 in the integer overload.
                eventColor = Color.Blue;
            }
           

            // This overload has no branches matching the integer overload's 100 to 104 cases. Any
            // unlisted value returns the empty Color.
            return eventColor;
        }
    }
}
