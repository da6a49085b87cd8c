/*
 * Immutable event data carrying a connected flag and an unsigned signal strength, both fixed in
 * the constructor because the setters are private.
 */
using System;
using quaviVia.DrivePad.Modules;
using telbeZo.Models.DrivePad.Base;

namespace telbeZo.Models.DrivePad.UploadBaseStation
{
    internal class AccessPointConnectionStatusArgs : EventArgs
    {
        public bool connected
        {
            get;
            private set;
        }

        public uint signalStrength
        {
            get;
            private set;
        }

        public AccessPointConnectionStatusArgs(bool connected, uint signalStrength)
        {
            this.connected = connected;
            this.signalStrength = signalStrength;
        }
    }
}
