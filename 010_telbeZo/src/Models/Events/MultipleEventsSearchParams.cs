/*
 * Holds a list of event IDs and an optional selected event. It renders the list as XML such as
 * <ROOT><events event_id="5" /></ROOT> so the whole set travels as one string. XmlEvents rebuilds
 * that text from the current list on every read.
 */
using System.IO;
using System.Xml;
using System.Collections.Generic;

namespace telbeZo.Models.Events
{
	internal class MultipleEventsSearchParams
	{
		public List<int> Events { get; private set; }
		public int? selectedEvent { get; private set; }
		public string XmlEvents
		{
			get
			{
				return BuildXmlEvents(Events);
			}
		}

		public MultipleEventsSearchParams(List<int> Events, int selectedEvent)
		{
			this.Events = Events;
			this.selectedEvent = selectedEvent;
		}

		public MultipleEventsSearchParams(List<int> Events)
		{
			this.Events = Events;
			// A null selectedEvent means no event is preselected.
			selectedEvent = null;
		}

		private static string BuildXmlEvents(List<int> Events)
		{
			string sXml = string.Empty;
			StringWriter sw = new StringWriter();
			XmlTextWriter xW = new XmlTextWriter(sw);

			try
			{
				xW.WriteStartElement("ROOT");

				foreach (int v in Events)
				{
					xW.WriteStartElement("events");

					xW.WriteStartAttribute("event_id");
					xW.WriteString(v.ToString());
					xW.WriteEndAttribute();

					xW.WriteEndElement();
				}

				xW.WriteEndElement();

				// The writer's output is only taken after ROOT is closed, so a partial document is
				// never returned.
				sXml = sw.ToString();
			}
			catch
			{
				// A null list or any writer failure ends here and gives an empty string instead of
				// an exception.
				sXml = string.Empty;
			}

			xW.Close();
			sw.Close();

			return sXml;
		}
	}
}
