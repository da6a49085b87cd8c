/*
 * Event payload carrying the device row to select; Line may be null.
 */
using System;
using System.Data;

namespace telbeZo.Models.Fleet.DevicesD4.Dashboard
{
    class SelectArgs : EventArgs
    {
        public DataRow Line { get; private set; }

        public SelectArgs(DataRow Line)
        {
            this.Line = Line;
        }
    }
}
