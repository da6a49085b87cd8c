/*
 * Carries a filtered DataView of users as event data, set once through the constructor.
 */
using System;
using System.Data;

namespace telbeZo.Models.Fleet.Users.Dashboard
{
    internal class ViewArgs : EventArgs
    {
        public DataView View { get; private set; }

        public ViewArgs(DataView View)
        {
            this.View = View;
        }
    }
}
