namespace telbeZo.Models.Events.Reviews
{
    /// <summary>
    /// The flag says whether an event was extracted.
    /// </summary>
    delegate void OnExtractReportX1_Handler(bool eventExtracted);
}
