using DevExpress.XtraBars.Docking2010;

namespace quaviVia.DevExpressEx.Dpi
{
    /// <summary>
    /// Applies the screen's DPI to the documents' container of a document manager.
    /// </summary>
    public static class DocumentManagerDpi
    {
        public static void ApplyDpi(this DocumentManager documentManager)
        {
            if (documentManager.ContainerControl != null)
            {
                ControlDpi.ApplyDpi(documentManager.ContainerControl);
            }
        }
    }
}
