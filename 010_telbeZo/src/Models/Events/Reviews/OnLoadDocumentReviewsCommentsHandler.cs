using System.IO;

namespace telbeZo.Models.Events.Reviews
{
    /// <summary>
    /// The stream holds the loaded comments document, and the handler does not own opening it.
    /// </summary>
    delegate void OnLoadDocumentReviewsCommentsHandler(Stream stream);
}
