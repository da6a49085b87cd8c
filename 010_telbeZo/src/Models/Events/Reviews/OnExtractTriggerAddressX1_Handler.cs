namespace telbeZo.Models.Events.Reviews
{
    /// <summary>
    /// Receives the trigger address text for an X1 event.
    /// </summary>
    delegate void OnExtractTriggerAddressX1_Handler(string triggerAddress);
}
