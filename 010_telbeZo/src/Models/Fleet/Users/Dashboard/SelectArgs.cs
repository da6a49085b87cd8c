/*
 * Carries one selected data row as event data; the row may be null.
 */
using System;
using System.Data;

namespace telbeZo.Models.Fleet.Users.Dashboard
{
    internal class SelectArgs : EventArgs
    {
        public DataRow Line { get; private set; }

        public SelectArgs(DataRow Line)
        {
            this.Line = Line;
        }
    }
}
