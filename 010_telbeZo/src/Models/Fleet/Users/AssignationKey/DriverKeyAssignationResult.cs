/*
 * Event data for a key assignation: the assigned key's id, or null when the key is being removed.
 */
using System;

namespace telbeZo.Models.Fleet.Users.AssignationKey
{
    internal class DriverKeyAssignationResult : EventArgs
    {
        public int? keyID { get; private set; }

        public DriverKeyAssignationResult(int? keyID)
        {
            this.keyID = keyID;
        }
    }
}
