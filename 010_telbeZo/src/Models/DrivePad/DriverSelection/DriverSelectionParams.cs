/*
 * Holds the refresh and driver-selection callbacks that DriverSelectionModel reads from its
 * Parameter.
 */
using System;
using System.Windows.Forms;

namespace telbeZo.Models.DrivePad.DriverSelection {
	internal class DriverSelectionParams {
		public MethodInvoker OnRefreshParentSource;
		public EventHandler<DriverSelectionArgs> DriverSelection;
	}
}
