/*
 * Event data carrying a single connected flag, fixed at construction because its setter is
 * private.
 */
using System;
using quaviVia.DrivePad.Modules;
using telbeZo.Models.DrivePad.Base;

namespace telbeZo.Models.DrivePad.UploadBaseStation
{
    internal class CloudConnectionStatusArgs : EventArgs
    {
        public bool connected
        {
            get;
            private set;
        }

        public CloudConnectionStatusArgs(bool connected)
        {
            this.connected = connected;
        }
    }
}
