/*
 * User control whose docked face view shows whatever face ShowFace supplies.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Neurotec.Biometrics;
using Neurotec.Biometrics.Gui;
using quaviVia.Settings;

namespace quaviVia.Biometrics.FacesOld
{
    public partial class FaceControl : XtraUserControl
    {
        public FaceControl()
        {
            InitializeComponent();
        }

        internal void ShowFace(NFace face)
        {
            // The view assignment is wrapped in an action handed to SafeInvoke rather than done
            // directly.
            Action call = () =>
            {
                facesView.Face = face;
            };
            this.SafeInvoke(call, true);
        }

    }
}
