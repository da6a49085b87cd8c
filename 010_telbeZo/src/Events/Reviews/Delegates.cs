/*
 * Declares internal callback signatures for review events, passing a flag, a stream, an address
 * string or a data row.
 */
using System;
using System.Data;

namespace telbeZo.Events.Reviews
{
    internal delegate void OnExtractReportX1_Handler(bool eventExtracted);

    internal delegate void OnLoadDocumentReviewsCommentsHandler(System.IO.Stream stream);

    internal delegate void OnExtractTriggerAddressX1_Handler(String triggerAddress);

    internal delegate void OnRefreshParentSourceHandler(DataRow EventLine);
}
