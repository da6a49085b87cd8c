/*
 * Carries a driver key string as event data, set once through the constructor.
 */
using System;

namespace telbeZo.Models.Fleet.Users.Dashboard
{
    internal class DriverKeyArgs : EventArgs
    {
        public string driverKey { get; private set; }
        public DriverKeyArgs(string driverKey)
        {
            this.driverKey = driverKey;
        }
    }
}
