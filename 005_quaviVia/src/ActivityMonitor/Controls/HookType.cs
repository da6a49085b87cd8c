namespace quaviVia.ActivityMonitor.Controls
{
    /// <summary>
    /// Specifies whether the hook will listen to only those events occurring to the owning application (default) 
    /// or whether the hook will listen to all events (AKA system wide hooking).
    /// </summary>
    public enum HookType
    {
        /// <summary>
        /// The hook will capture events that occur within the application only.
        /// </summary>
        Application,
        /// <summary>
        /// The hook will capture events that occur system wide, regardless of its own focus.
        /// </summary>
        Global
    }
}
