/*
 * Checks whether an import may run and then starts a Brivedor-type import for either a list of
 * viewer items or a list of raw file paths. Assigning Items keeps only importable items. It allows
 * import only if at least one item remains and every one of them has a vehicle. Assigning Files
 * allows import whenever the list is non-empty. DoImport passes the chosen paths to the inherited
 * ImportFiles, and the FileImported override flags the matching item as imported.
 */
using telbeZo.Common;
using telbeZo.Properties;
using System;
using System.Collections.Generic;
using System.Linq;

namespace telbeZo.Models.ImportViewer
{
    public class ImportModel : Import.ImportModel
    {
        /// <summary>
        /// Set by the Items and Files setters. DoImport does nothing while it is false.
        /// </summary>
        private bool allowImport;

        private List<ItemSource> SelectedItems;
        private List<string> SelectedFiles;

        internal List<ItemSource> Items
        {
            set
            {
                allowImport = false;
                // Items that are already imported or invalid, or that come from unrecognized
                // devices or have denied permission, drop out here, so the logged count covers
                // only importable items.
                SelectedItems = value.Where(item => item.AllowImport).ToList();
                int imports = SelectedItems.Count();
                string text = "Items available for import: " + imports.ToString() + Environment.NewLine;

                if (imports != 0)
                {
                    // Example: three items where two lack a VehicleID and share serial S1 yield
                    // one device, so the singular message is logged and import stays blocked.
                    string error = GetUnassignedDevicesError(SelectedItems);
                    if (error != string.Empty)
                        text += error;
                    else
                        allowImport = true;
                }

                WriteLog(text);
            }
        }

        internal List<string> Files
        {
            set
            {
                int files = value.Count();
                string text = "Items selected for import: " + files.ToString() + Environment.NewLine;
                // Unlike Items, no vehicle check runs here. Any non-empty list enables import.
                allowImport = files != 0;
                SelectedFiles = value;
                WriteLog(text);
            }
        }

        internal bool AllowImport
        {
            get { return allowImport; }
        }

        public ImportModel()
        {
            SelectedItems = null;
            SelectedFiles = null;
        }

        internal void DoImport()
        {
            if (SelectedItems == null && SelectedFiles == null)
                return;

            if (!allowImport)
                return;

            // Item paths take precedence when both lists have been assigned.
            if (SelectedItems != null)
            {
                List<string> paths = new List<string>();
                foreach (var si in SelectedItems)
                    paths.Add(si.FilePath);
                ImportFiles(Import.ImportType.Brivedor, paths.ToArray(), 0);
            }
            else if (SelectedFiles != null)
                ImportFiles(Import.ImportType.Brivedor, SelectedFiles.ToArray(), 0);
        }

        protected override void FileImported(string filePath)
        {
            if (SelectedItems == null)
                return;

            // Paths are compared case-insensitively by lowering both sides. Only the first match
            // is flagged, and paths not in SelectedItems are ignored.
            List<ItemSource> items = SelectedItems.Where(item => item.FilePath.ToLower() == filePath.ToLower()).ToList();
            if (items.Count != 0)
            {
                ItemSource item = items[0];
                item.IsImported = true;
            }
        }

        private static List<string> GetUnassignedDevices(List<ItemSource> Items)
        {
            List<string> UnassignedDevices = new List<string>();
            // Only items with no VehicleID contribute. Each serial is added once, in first-seen
            // order.
            Items.Where(item => !item.VehicleID.HasValue).ToList().ForEach(item =>
            {
                if (!UnassignedDevices.Contains(item.DeviceSerial))
                    UnassignedDevices.Add(item.DeviceSerial);
            });
            return UnassignedDevices;
        }

        private static string GetUnassignedDevicesError(List<ItemSource> Items)
        {
            List<string> UnassignedDevices = GetUnassignedDevices(Items);
            // An empty string means no problem, which the Items setter tests against string.Empty.
            if (UnassignedDevices.Count == 0)
                return string.Empty;

            string Message = string.Empty;
            if (UnassignedDevices.Count == 1)
            {
                Message = "The following device " + UnassignedDevices[0] + " is not assigned to a vehicle !" + Environment.NewLine;
                Message += "Please go to Fleet Manager and assign this device.";
            }
            else
            {
                string Devices = string.Empty;
                foreach (string Des in UnassignedDevices)
                {
                    // Builds a comma-separated list such as "S1, S2, S3" with no leading
                    // separator.
                    if (Devices == string.Empty)
                        Devices = Des;
                    else
                        Devices = Devices + ", " + Des;
                }
                Message = "The following devices " + Devices + " are not assigned to the vehicles !" + Environment.NewLine;
                Message += "Please go to Fleet Manager and assign these devices.";
            }
            return Message;
        }
    }
}
