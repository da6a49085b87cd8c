/*
 * Event data pairing a DataView with the DataRow that changed; both are fixed at construction and
 * cannot be replaced later.
 */
using System;
using System.Data;

namespace telbeZo.Models.DrivePad.DriverSelection
{
	class DriverViewArgs : EventArgs
	{
		public DataView View { get; private set; }
		public DataRow ModifiedLine { get; private set; }

		public DriverViewArgs(DataView View, DataRow ModifiedLine)
		{
			this.View = View;
			this.ModifiedLine = ModifiedLine;
		}
	}
}
