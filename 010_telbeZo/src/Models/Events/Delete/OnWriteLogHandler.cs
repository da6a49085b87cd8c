namespace telbeZo.Models.Events.Delete
{
    /// <summary>
    /// Receives one log line of text for each call.
    /// </summary>
    delegate void OnWriteLogHandler(string log);
}
