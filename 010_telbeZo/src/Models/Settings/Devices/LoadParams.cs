/*
 * Describes where a device-settings screen reads its tables, in two modes. The parameterless form
 * creates a fresh DevicesSettings set with deviceID null and uses All_Settings as the settings
 * table, and each per-area accessor then returns its named table. The per-device form takes an
 * existing DataSet and a settings table name. In that mode only DataSource and SettingsSource
 * work, and each per-area accessor throws.
 */
using System;
using System.Data;
using telbeZo.DataSets;

namespace telbeZo.Models.Settings.Devices
{
    class LoadParams
    {
        public Nullable<int> deviceID { get; private set; }
        /// <summary>
        /// Name of the table that SettingsSource looks up; it is set once by a constructor.
        /// </summary>
        private string settingsSourceName;

        public DataSet DataSource { get; private set; }

        /// <summary>
        /// Looked up by name on each access; DataTableCollection returns null for a name not in the
        /// set, so a wrong name only shows up later as a null table.
        /// </summary>
        public DataTable SettingsSource
        {
            get { return DataSource.Tables[settingsSourceName]; }
        }

        /// <summary>
        /// The thirteen accessors from here on share the same guard: a null deviceID returns the
        /// named table, while a set deviceID throws Invalid source, so per-device code must not
        /// touch them.
        /// </summary>
        public DataTable DevicesSource
        {
            get
            {
                if (deviceID == null)
                    return DataSource.Tables["Devices_Vehicles"];
                else
                    throw new Exception("Invalid source");
            }
        }

        public DataTable GeneralSource
        {
            get
            {
                if (deviceID == null)
                    return DataSource.Tables["General"];
                else
                    throw new Exception("Invalid source");
            }
        }

        public DataTable PeriodicSource
        {
            get
            {
                if (deviceID == null)
                    return DataSource.Tables["Periodic"];
                else
                    throw new Exception("Invalid source");
            }
        }

        public DataTable GforceSource
        {
            get
            {
                if (deviceID == null)
                    return DataSource.Tables["Gforce"];
                else
                    throw new Exception("Invalid source");
            }
        }

        public DataTable SpeedSource
        {
            get
            {
                if (deviceID == null)
                    return DataSource.Tables["Speed"];
                else
                    throw new Exception("Invalid source");
            }
        }

        public DataTable WireSource
        {
            get
            {
                if (deviceID == null)
                    return DataSource.Tables["Wire"];
                else
                    throw new Exception("Invalid source");
            }
        }

        public DataTable ResolutionSource
        {
            get
            {
                if (deviceID == null)
                    return DataSource.Tables["Resolution"];
                else
                    throw new Exception("Invalid source");
            }
        }

        public DataTable SleepSource
        {
            get
            {
                if (deviceID == null)
                return DataSource.Tables["Sleep"];
            else
                throw new Exception("Invalid source");
            }
        }

        public DataTable SoundSource
        {
            get
            {
                if (deviceID == null)
                    return DataSource.Tables["Sound"];
                else
                    throw new Exception("Invalid source");
            }
        }

        public DataTable InsideCameraSource
        {
            get
            {
                if (deviceID == null)
                    return DataSource.Tables["InsideCamera"];
                else
                    throw new Exception("Invalid source");
            }
        }

        public DataTable AllowTransferSource
        {
            get
            {
                if (deviceID == null)
                    return DataSource.Tables["AllowTransfer"];
                else
                    throw new Exception("Invalid source");
            }
        }

        public DataTable ContRecordingSource
        {
            get
            {
                // Looks up the table named ContinousRecording; the name must match the DataSet's
                // table exactly, or the lookup returns null.
                if (deviceID == null)
                    return DataSource.Tables["ContinousRecording"];
                else
                    throw new Exception("Invalid source");
            }
        }

        public DataTable AdvancedEventsSource
        {
            get
            {
                if (deviceID == null)
                    return DataSource.Tables["AdvancedEvents"];
                else
                    throw new Exception("Invalid source");
            }
        }

        public LoadParams()
        {
            // A null deviceID selects the mode that the guarded accessors require.
            deviceID = null;
            DataSource = new DevicesSettings();
            settingsSourceName = "All_Settings";
        }

        /// <summary>
        /// The given DataSet is kept by reference, not copied, so changes made through
        /// SettingsSource land in the caller's set.
        /// </summary>
        public LoadParams(int deviceID, DataSet DataSource, string settingsSourceName)
        {
            this.deviceID = deviceID;
            this.DataSource = DataSource;
            this.settingsSourceName = settingsSourceName;
        }
    }
}
