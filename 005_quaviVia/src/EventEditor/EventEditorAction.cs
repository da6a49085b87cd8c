using quaviVia.EventEditor.PlayerActions;

namespace quaviVia.EventEditor
{
    /// <summary>
    /// An action of the editor placed on the event's timeline, from one second to another.
    /// </summary>
    internal class EventEditorAction
    {
        public ActionType actionType;
        public int startSecond;
        public int endSecond;

        public override string ToString()
        {
            return actionType.ToString() + " " + startSecond + "-" + endSecond + " s";
        }
    }
}
