using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Threading.Tasks;
using quaviVia.PlayerDvr;
using quaviVia.Settings;
using telbeZo.DataSets;
using telbeZo.Modules.VideosD4.Import;

namespace telbeZo.Models.VideosD4.Import
{
    /// <summary>
    /// The D4 recorder's disk: its recordings are motion-JPEG AVI files named SERIAL_yyyyMMdd_HHmmss.avi in the
    /// chosen folder, SERIAL being the recorder's serial number (a devices_d4 row). Inspecting the disk lists
    /// each recording with its start, end (start plus the AVI's length), duration and size.
    /// </summary>
    public class ImportModel : BaseModel
    {
        internal event OnInspectProgressHandler OnInspectProgress;

        PlayerDvrControl player;

        internal DataTable FleetSource { get { return DataSource.Tables["Fleet"]; } }
        internal DataTable ImportSource { get { return DataSource.Tables["Import_List"]; } }
        internal PlayerDvrControl Player { set { player = value; } }

        /// <summary>
        /// The last DVR path used, kept in the user's settings.
        /// </summary>
        internal string DefaultMountedPath
        {
            get { return Properties.Settings.Default.DvrMountedPath; }
            set
            {
                Properties.Settings.Default.DvrMountedPath = value;
                Properties.Settings.Default.Save();
            }
        }

        public ImportModel()
        {
            DataSource = new ImportDvr();
            ImportSource.Columns.Add("start_date", typeof(DateTime));
            ImportSource.Columns.Add("end_date", typeof(DateTime));
            ImportSource.Columns.Add("duration", typeof(string));
            ImportSource.Columns.Add("total_seconds", typeof(int));
            ImportSource.Columns.Add("event_path", typeof(string));
            ImportSource.Columns.Add("event_size", typeof(double));
            ImportSource.Columns.Add("has_imported_events", typeof(bool));
            ImportSource.Columns.Add("device_id", typeof(int));
            ImportSource.Columns.Add("vehicle_id", typeof(int));
        }

        internal bool PermsCreateEvent()
        {
            UserPermisionType permission = MainSettings.GetUserPermission(SoftwareModules.EventsImport);
            return permission == UserPermisionType.FullPermission || permission == UserPermisionType.ReadWrite;
        }

        /// <summary>
        /// Lists the recordings of the folder and looks the recorder up by the serial number of their names.
        /// </summary>
        internal async Task InspectDvr(string path)
        {
            FleetSource.Clear();
            ImportSource.Clear();
            string serialNumber = null;
            // The disk is read on a worker; the tables the screen shows are filled on the caller's thread.
            List<DataRow> rows = await Task.Factory.StartNew(() =>
            {
                List<string> files = new List<string>();
                if (Directory.Exists(path))
                {
                    files.AddRange(Directory.GetFiles(path, "*_*_*.avi"));
                    files.Sort(StringComparer.OrdinalIgnoreCase);
                }

                List<DataRow> found = new List<DataRow>();
                for (int i = 0; i < files.Count; i++)
                {
                    string name = Path.GetFileNameWithoutExtension(files[i]);
                    int dateAt = name.LastIndexOf('_', name.LastIndexOf('_') - 1);
                    DateTime startDate;
                    int totalSeconds;
                    if (dateAt > 0 && DateTime.TryParseExact(name.Substring(dateAt + 1), "yyyyMMdd_HHmmss", CultureInfo.InvariantCulture, DateTimeStyles.None, out startDate)
                        && ReadAviSeconds(files[i], out totalSeconds))
                    {
                        if (serialNumber == null)
                        {
                            serialNumber = name.Substring(0, dateAt);
                        }
                        if (name.Substring(0, dateAt) == serialNumber)
                        {
                            DataRow row = ImportSource.NewRow();
                            row["start_date"] = startDate;
                            row["end_date"] = startDate.AddSeconds(totalSeconds);
                            row["total_seconds"] = totalSeconds;
                            row["duration"] = TimeSpan.FromSeconds(totalSeconds).ToString(@"hh\:mm\:ss");
                            row["event_path"] = files[i];
                            row["event_size"] = Conversion.ToSizeMB(new FileInfo(files[i]).Length);
                            found.Add(row);
                        }
                    }
                    if (OnInspectProgress != null)
                    {
                        OnInspectProgress((i + 1) * 100 / files.Count);
                    }
                }
                return found;
            });

            if (serialNumber == null)
            {
                return;
            }
            DbImport.LoadImportDvrInfo(FleetSource, new List<object> { MainSettings.UserID, serialNumber });
            if (FleetSource.Rows.Count == 0)
            {
                return;
            }
            DataRow fleet = FleetSource.Rows[0];
            foreach (DataRow row in rows)
            {
                row["device_id"] = fleet["device_id"];
                row["vehicle_id"] = fleet["vehicle_id"];
                DataTable events = new DataSet().Tables.Add("EventsDvr");
                CreateEvents.DbCreateEvents.LoadDvrEvents(events, new List<object> { fleet["device_id"], row["start_date"], row["end_date"] });
                row["has_imported_events"] = events.Rows.Count != 0;
                ImportSource.Rows.Add(row);
            }
        }

        internal void PlayEvent(DataRow row)
        {
            player.eventDate = row.GetValue<DateTime>("start_date").Value;
            player.LoadEvent(row.GetText("event_path"));
        }

        /// <summary>
        /// Plays the recording from the given time.
        /// </summary>
        internal void PlayEvent(DataRow row, DateTime date)
        {
            PlayEvent(row);
            player.currentTime = date;
        }

        internal void LaunchCreateEvent(DataRow row, string vehicleName)
        {
            DataRow fleet = FleetSource.Rows[0];
            OpenSubModule(MainModule.VideosD4CreateEvents, new CreateEvents.LoadParams(
                fleet.GetValue<int>("device_id").Value, fleet.GetValue<int>("vehicle_id").Value, fleet.GetText("serial_number"),
                vehicleName, row.GetText("event_path"), row.GetValue<DateTime>("start_date").Value,
                row.GetValue<int>("total_seconds").Value, row.GetText("duration")));
        }

        /// <summary>
        /// Copies the selected recordings to a folder or deletes them from the disk.
        /// </summary>
        internal void LaunchBackupDelete(List<DataRow> rows)
        {
            UCD4ImportBackup backup = new UCD4ImportBackup(rows);
            backup.OnVideosDeleted += deleted => deleted.ForEach(ImportSource.Rows.Remove);
            backup.ShowDialog();
        }

        /// <summary>
        /// The length of an AVI file from its main header: frames times microseconds per frame.
        /// </summary>
        static bool ReadAviSeconds(string path, out int totalSeconds)
        {
            totalSeconds = 0;
            using (BinaryReader reader = new BinaryReader(File.OpenRead(path)))
            {
                if (reader.BaseStream.Length < 64 || Encoding.ASCII.GetString(reader.ReadBytes(4)) != "RIFF")
                {
                    return false;
                }
                reader.ReadBytes(8);
                while (reader.BaseStream.Length - reader.BaseStream.Position >= 8)
                {
                    string id = Encoding.ASCII.GetString(reader.ReadBytes(4));
                    int size = reader.ReadInt32();
                    if (id == "LIST")
                    {
                        reader.ReadBytes(4);
                        continue;
                    }
                    if (id == "avih")
                    {
                        long microSecondsPerFrame = reader.ReadInt32();
                        reader.ReadBytes(12);
                        long frames = reader.ReadInt32();
                        totalSeconds = (int)(frames * microSecondsPerFrame / 1000000);
                        return true;
                    }
                    reader.BaseStream.Position += size + (size & 1);
                }
            }
            return false;
        }
    }
}
