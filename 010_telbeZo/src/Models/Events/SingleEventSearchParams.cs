/*
 * Holds an event ID and the SearchEventType to look it up by. Both values are set once in the
 * constructor and are read-only from outside.
 */
namespace telbeZo.Models.Events
{
	internal class SingleEventSearchParams
	{
		public int eventID { get; private set; }
		public SearchEventType searchEventType { get; private set; }

		public SingleEventSearchParams(int eventID, SearchEventType searchEventType)
		{
			this.eventID = eventID;
			this.searchEventType = searchEventType;
		}
	}
}
