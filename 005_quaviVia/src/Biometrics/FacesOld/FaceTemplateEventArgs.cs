/*
 * Two event payloads: one carrying a single face template for view or delete requests, and one
 * carrying a template count.
 */
using System;

namespace quaviVia.Biometrics.FacesOld
{
    public class FaceTemplateEventArgs : EventArgs
    {
        public FaceTemplate template { get; private set; }

        internal FaceTemplateEventArgs(FaceTemplate template)
        {
            this.template = template;
        }
    }

    public class FaceTemplateCountChangedEventArgs : EventArgs
    {
        public int templates { get; private set; }

        internal FaceTemplateCountChangedEventArgs(int templates)
        {
            this.templates = templates;
        }
    }
}
