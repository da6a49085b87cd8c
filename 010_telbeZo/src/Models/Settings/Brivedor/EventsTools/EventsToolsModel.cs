using telbeZo.Models.Settings.Brivedor.EventsTools.CopyEvents;
using telbeZo.Models.Settings.Brivedor.EventsTools.RenameEvents;

namespace telbeZo.Models.Settings.Brivedor.EventsTools
{
    /// <summary>
    /// Model for Events Tools in Brivedor-Settings group.
    /// </summary>
    internal class EventsToolsModel : BaseModel
    {
        /// <summary>
        /// Gets the Model for Rename Events manual tool.
        /// </summary>
        internal RenameEventsModel renameEventsModel { get; private set; }

        /// <summary>
        /// Gets the Model for Copy Events manual tool.
        /// </summary>
        internal CopyEventsModel copyEventsModel { get; private set; }

        /// <summary>
        /// Initializes a new instance of the EventsToolsModel class.
        /// </summary>
        public EventsToolsModel()
        {
            // Both tool models are created once here, and their setters are private. The same
            // instances therefore live as long as this model.
            renameEventsModel = new RenameEventsModel();
            copyEventsModel = new CopyEventsModel();
        }
    }
}
