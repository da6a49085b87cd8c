/*
 * A read-only drop-down that lists the face client's cameras and writes the chosen one back to it
 * as the capture device; it stays empty until a FacesBase attaches itself and refreshes it.
 */
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace quaviVia.Biometrics.FacesOld
{
    [ToolboxItem(true)]
    public class FacesCamerasList : ComboBoxEdit
    {

        FacesBase facesEngine;

        internal FacesBase FacesEngine
        {
            set
            {
                this.facesEngine = value;
            }
        }

        internal bool FoundCameras
        {
            get { return this.Properties.Items.Count != 0; }
        }

        public FacesCamerasList()
        {
            // Typing is disabled so the value can only be one of the listed devices.
            Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
            SelectedIndexChanged += SelectCamera;
        }

        internal void RefreshList()
        {
            if (facesEngine == null) return;
            // Any failure while listing is swallowed, leaving whatever items were added so far.
            try
            {
                Properties.Items.Clear();

                foreach (var camera in facesEngine.CaptureDevices)
                {
                    Properties.Items.Add(camera);
                }

                // select first camera if none was selected before
                if (facesEngine.CaptureDevice == null && Properties.Items.Count > 0)
                {
                    // Selecting index 0 raises SelectedIndexChanged, so SelectCamera stores the
                    // first camera in the client.
                    SelectedIndex = 0;
                }
                else if (facesEngine.CaptureDevice != null)
                {
                    // try and select the previous(preferred) camera
                    SelectedIndex = Properties.Items.IndexOf(facesEngine.CaptureDevice);
                }
            }
            catch
            {
            }
        }

        void SelectCamera(object sender, EventArgs e)
        {
            if (facesEngine == null) return;
            // A selection that is not a camera, or no selection, clears the client's capture
            // device.
            facesEngine.CaptureDevice = this.SelectedItem as Neurotec.Devices.NCamera;
        }
    }
}
