/*
 * Loads a set of import files into ItemSource objects on a background task, fills them in from one
 * database scan, and exposes a filtered, date-sorted view plus counts for each interval. Load
 * disposes the previous items and creates new ones from the file paths. It collects distinct
 * device serials and driver keys and passes XML lists of them to DbImportViewer.Scan, whose
 * returned tables fill in device, vehicle, driver, lock and permission data by item type.
 * BuildDataSource and LoadTotals both read ItemsList and loadParams, so intervalParams decides
 * what the bound list shows. Dispose sets a flag under the ItemsList lock that makes a running
 * Load stop and return false. ValidateItem and UnlockItem gate opening an item, and an accepted
 * unlock code clears stored lock codes and raises OnRefreshItems.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using quaviVia.Settings;
using telbeZo.DataSets;
using telbeZo.Modules.Events.Base;
using Microsoft.VisualBasic;

namespace telbeZo.Models.ImportViewer
{
    /// <summary>
    /// Owns every ItemSource it creates: items are disposed when a new Load starts or when the
    /// controller is disposed.
    /// </summary>
    class ItemSourceController : IDisposable
    {
        #region EVENTS

        public event EventHandler<LoadingDataArgs> OnLoadingData;
        public event EventHandler<TotalItemsArgs> OnGetTotals;
        public event EventHandler<RefreshItemArgs> OnRefreshItems;

        #endregion
        
        #region FIELDS

        /// <summary>
        /// List handed out through ItemDataSource; it holds the filtered, sorted subset of
        /// ItemsList and is rebuilt as a whole, never patched item by item.
        /// </summary>
        private SyncList<ItemSource> DataSource;
        private LoadParams loadParams;
        /// <summary>
        /// Master list of every item from the last Load, whether or not it passes the filter; its
        /// lock is shared by the loader task and Dispose.
        /// </summary>
        private List<ItemSource> ItemsList;
        /// <summary>
        /// Set by Dispose and never reset; the loader, BuildDataSource and LoadTotals check it to
        /// stop adding items or notifying listeners.
        /// </summary>
        private bool disposing;
        /// <summary>
        /// True from the start of Load until its task finishes, whether it succeeds or fails.
        /// </summary>
        private bool loading;

        #endregion

        #region PROPERTIES

        public SyncList<ItemSource> ItemDataSource
        {
            get { return DataSource; }
        }

        public LoadParams LoadParams
        {
            get { return loadParams; }
        }

        /// <summary>
        /// Builds a new list on each access, newest StartDate first, so callers can filter it
        /// without changing ItemsList.
        /// </summary>
        private List<ItemSource> ItemsListSorted
        {
            get { return (from item in ItemsList orderby item.StartDate descending select item).ToList(); }
        }

        public bool Loading
        {
            get { return loading; }
        }
        #endregion

        #region CONSTRUCTORS

        public ItemSourceController()
        {
            DataSource = new SyncList<ItemSource>();
            ItemsList = new List<ItemSource>();
            loadParams = new LoadParams();
        }

        #endregion

        #region PUBLIC METHODS

        /// <summary>
        /// Returns a task whose result is true only when every file was processed, the scan
        /// succeeded and the view and totals were rebuilt. Any exception inside the task, including
        /// a Dispose during loading, yields false instead of faulting the task.
        /// </summary>
        public Task<bool> Load(string[] files, ISynchronizeInvoke syncObject)
        {
            loading = true;
            DataSource.SyncObject = syncObject;
            // Clearing and disposing run on the calling thread before the task starts, so the old
            // items are gone before any new one is created.
            DataSource.Clear();

            foreach (var ii in ItemsList)
            {
                ii.Dispose();
            }
            ItemsList.Clear();

            // Resets the view filter so a fresh load shows every item rather than the interval
            // chosen for the previous set.
            loadParams.intervalParams.searchInterval = SearchInterval.All;

            return Task.Factory.StartNew(() =>
            {
                try
                {
                    int index = 1, total = files.Length;
                    var Serials = new List<string>();
                    var DriverKeys = new List<string>();

                    foreach (string ii in files)
                    {
                        // Throwing here lands in the catch below, turning a Dispose during loading
                        // into a false result.
                        if (disposing)
                            throw new Exception();

                        // index is post-incremented, so for three files the messages read
                        // "Processing file 1 of 3" through "Processing file 3 of 3".
                        string progrMessage = "Processing file " + (index++).ToString() + " of " + total.ToString();

                        // Raised from inside the started task, not on the thread that called Load.
                        if (OnLoadingData != null)
                            OnLoadingData(this, new LoadingDataArgs(progrMessage));


                        // A null result means the file was not turned into an item; it is skipped
                        // without affecting serials, driver keys or the result.
                        ItemSource source = ItemSource.Create(ii);
                        if (source != null)
                        {
                            // Re-checks the flag under the same lock Dispose takes, so an item
                            // created after Dispose has run is disposed here instead of being
                            // added to a list that will not be disposed again.
                            lock (ItemsList)
                            {
                                if (disposing)
                                {
                                    source.Dispose();
                                    throw new Exception();
                                }
                                ItemsList.Add(source);
                            }

                            // Serials and driver keys are de-duplicated so each one is sent once
                            // in the scan XML; an empty driver key is left out entirely.
                            if (!Serials.Contains(source.DeviceSerial))
                                Serials.Add(source.DeviceSerial);

                            if ((source.DriverKey != string.Empty) && (!DriverKeys.Contains(source.DriverKey)))
                                DriverKeys.Add(source.DriverKey);
                        }
                    }

                    if (OnLoadingData != null)
                        OnLoadingData(this, new LoadingDataArgs("Scanning database..."));

                    // Runs after all files are read because the scan needs the complete serial,
                    // driver key and item lists in one request.
                    bool scanRes = ItemSourceController.ScanDatabase(Serials, DriverKeys, ItemsList);

                    if (!scanRes)
                        throw new Exception();

                    // The view is rebuilt before the totals are counted; both use the IsImported
                    // flags the scan has just set.
                    BuildDataSource();
                    LoadTotals();
                    loading = false;
                    return true;
                }
                catch 
                {
                    // loading is cleared on both paths, so Loading never stays true after a failed
                    // load.
                    loading = false;
                    return false;
                }
            });
        }

        /// <summary>
        /// Counts the items matching each of the four intervals into the totalItems object held by
        /// loadParams, then passes that same object to OnGetTotals. For example, with five items of
        /// which two are imported, all is 5 and imported is 2; the two date counts depend on each
        /// item's StartDate.
        /// </summary>
        public void LoadTotals()
        {
            var items = loadParams.totalItems;

            items.all = GetTotals(ItemsList, new IntervalParams(SearchInterval.All));
            items.imported = GetTotals(ItemsList, new IntervalParams(SearchInterval.Imported));
            items.lastThreeDays = GetTotals(ItemsList, new IntervalParams(SearchInterval.LastThreeDays));
            items.lastWeek = GetTotals(ItemsList, new IntervalParams(SearchInterval.LastWeek));

            // Totals are still computed while disposing, but listeners are not notified.
            if ((OnGetTotals != null) && (!disposing))
                OnGetTotals(this, items);
        }

        /// <summary>
        /// Rebuilds the bound list from ItemsList using the current loadParams.intervalParams, for
        /// example after a caller changes the interval through LoadParams.
        /// </summary>
        public void ReloadSource()
        {
            BuildDataSource();
        }

        /// <summary>
        /// Only raises OnRefreshItems; singleItem is true after an item-level unlock and false
        /// after a vehicle-level unlock that touched several items.
        /// </summary>
        public void RefreshSource(bool singleItem)
        {
            if (OnRefreshItems != null)
                OnRefreshItems(this, new RefreshItemArgs(singleItem));
        }

        /// <summary>
        /// Checks run in this order: unrecognized device, permission, utility file, then lock. The
        /// unlock dialog is therefore shown only for items that would otherwise be viewable.
        /// BrivedorUser accounts skip the unrecognized-device check.
        /// </summary>
        public bool ValidateItem(ItemSource item, out string error)
        {
            // error stays empty when the item fails only at the unlock step, so callers cannot
            // rely on a non-empty error for every false result.
            error = string.Empty;

            if (item.UnrecognizedDevice && MainSettings.UserAccountType != UserAccountType.BrivedorUser)
            {
                error = "You cannot view this item because the device is not recognized by the system !";
                return false;
            }
                
            if (item.PermissionDenied)
            {
                error = "You don't have permissions to view this item !";
                return false;
            }

            if (item.ItemType == ItemType.CustomFile)
            {
                error = "This item is an utility file and cannot be viewed !";
                return false;
            }            
            
            if (!UnlockItem(item))
                return false;
            
            return true;
        }

        /// <summary>
        /// Disposes the items but leaves them in ItemsList; the disposing flag, set under the lock,
        /// stops any running Load from adding more.
        /// </summary>
        public void Dispose()
        {
            lock (ItemsList)
            {
                disposing = true;

                foreach (var ii in ItemsList)
                {
                    ii.Dispose();
                }
            }
        }

        #endregion

        #region HELPERS

        /// <summary>
        /// Builds the XML inputs, runs one database scan that fills five tables, then routes each
        /// item type to its own matcher. Returns false when the device XML could not be built or
        /// the scan reports failure, and in that case no item is changed.
        /// </summary>
        private static bool ScanDatabase(List<string> Serials, List<string> DriverKeys, List<ItemSource> ItemsList)
        {
            string xmlDevices = BuildXmlDevices(Serials);
            string xmlDrivers = BuildXmlDriverKeys(DriverKeys);
            string xmlEvents = BuildXmlEvents(ItemsList);
            string xmlGps = BuildXmlGps(ItemsList);
            string xmlCustomFiles = BuildXmlCustomFiles(ItemsList);
            
            // BuildXmlDevices writes a ROOT element even for zero serials, so an empty string here
            // means the XML writer threw. The other XML strings are empty simply when no item of
            // that kind exists, and the scan still runs.
            if (xmlDevices == string.Empty)
                return false;

            bool res = true;

            using (var Data  = new DataSets.ImportViewer())
            {
                var fleetSource = Data.Tables["Fleet"];
                var driversSource = Data.Tables["Drivers"];
                var eventsSource = Data.Tables["EventsList"];
                var gpsSource = Data.Tables["GpsList"];
                var cfSource = Data.Tables["CustomFilesList"];
                // Tables and arguments are positional: Scan receives them in this order, so adding
                // or reordering one here changes what every later slot means.
                var tables = new List<DataTable>();
                tables.Add(fleetSource);
                tables.Add(driversSource);
                tables.Add(eventsSource);
                tables.Add(gpsSource);
                tables.Add(cfSource);
                var args = new List<object>();
                args.Add(MainSettings.UserID);
                args.Add(xmlDevices);
                args.Add(xmlDrivers);
                args.Add(xmlEvents);
                args.Add(xmlGps);
                args.Add(xmlCustomFiles);

                // res reflects only the scan itself; the matchers below have no failure path.
                res = DbImportViewer.Scan(tables, args);

                if (res)
                {
                    //EVENTS//
                    var tmpItemsList = ItemsList.Where(item => item.ItemType == ItemType.Event).ToList();
                    ItemSourceController.ScanEventsSource(tmpItemsList, fleetSource, driversSource, eventsSource);


                    //GPS//
                    tmpItemsList = ItemsList.Where(item => item.ItemType == ItemType.Gps).ToList();
                    ItemSourceController.ScanGpsSource(tmpItemsList, fleetSource, gpsSource);


                    //DEVICE LOG//
                    tmpItemsList = ItemsList.Where(item => item.ItemType == ItemType.DeviceLog).ToList();
                    ItemSourceController.ScanDeviceLogSource(tmpItemsList, fleetSource);


                    //CUSTOM FILES//
                    tmpItemsList = ItemsList.Where(item => item.ItemType == ItemType.CustomFile).ToList();
                    ItemSourceController.ScanCustomFilesSource(tmpItemsList, fleetSource, cfSource);
                }
            }

            return res;
        }

        /// <summary>
        /// For each event item, an imported event row found by file name wins. Otherwise the fleet
        /// row for its device serial supplies device, vehicle and permission data, and its driver
        /// key is looked up separately. Only the first matching row is used.
        /// </summary>
        private static void ScanEventsSource(List<ItemSource> EventsList, DataTable FleetSource, DataTable DriversSource, DataTable EventsSource)
        {
            foreach (ItemSource ii in EventsList)
            {
                // File names match case-insensitively through ToLower, while serials and driver
                // keys below are compared exactly.
                List<DataRow> eventRes = EventsSource.AsEnumerable().Where(Line => Line.GetText("event_filename").ToLower() == ii.FileName.ToLower()).ToList();
                
                if (eventRes.Count != 0)
                {
                    ii.IsImported = true;
                    var eventRow = eventRes[0];
                    // Nullable ids are copied only when present, so a missing id leaves the item's
                    // previous value in place.
                    if (!eventRow.IsNullOrDbNull("device_id"))
                        ii.DeviceID = eventRow.GetValue<int>("device_id").Value;
                    ii.ItemLocked = eventRow.GetValue<bool>("event_locked").Value;
                    ii.ItemLockedCode = eventRow.GetText("event_locked_code");
                    if (!eventRow.IsNullOrDbNull("vehicle_id"))
                        ii.VehicleID = eventRow.GetValue<int>("vehicle_id").Value;
                    ii.Vehicle = eventRow.GetText("vehicle_name");
                    ii.VehicleLocked = eventRow.GetValue<bool>("vehicle_locked").Value;
                    ii.VehicleLockedCode = eventRow.GetText("vehicle_locked_code");
                    if (!eventRow.IsNullOrDbNull("driver_id"))
                        ii.DriverID = eventRow.GetValue<int>("driver_id").Value;
                    ii.Driver = eventRow.GetText("driver_name");
                    ii.BrivedorID = eventRow.GetText("brivedor_id");
                    // PermissionDenied is the negation of has_permissions, so a row that grants
                    // permission clears it.
                    ii.PermissionDenied = !eventRow.GetValue<bool>("has_permissions").Value;
                }
                else
                {
                    List<DataRow> fleetRes = FleetSource.AsEnumerable().Where(Line => Line.GetText("serial_number") == ii.DeviceSerial).ToList();
                    
                    if (fleetRes.Count != 0)
                    {
                        var fleetRow = fleetRes[0];
                        
                        if (!fleetRow.IsNullOrDbNull("device_id"))
                            ii.DeviceID = fleetRow.GetValue<int>("device_id").Value;
                        if (!fleetRow.IsNullOrDbNull("vehicle_id"))
                            ii.VehicleID = fleetRow.GetValue<int>("vehicle_id").Value;
                        ii.Vehicle = fleetRow.GetText("vehicle_name");
                        ii.VehicleLocked = fleetRow.GetValue<bool>("vehicle_locked").Value;
                        ii.VehicleLockedCode = fleetRow.GetText("vehicle_locked_code");
                        ii.PermissionDenied = ! fleetRow.GetValue<bool>("has_permissions").Value;
                        
                        // A driver is resolved from the drivers table only for events that were
                        // not found as imported and that carry a driver key; imported events take
                        // the driver from the event row.
                        if (ii.DriverKey != String.Empty)
                        {
                            List<DataRow> driverRes = DriversSource.AsEnumerable().Where(Line => Line.GetText("driver_key") == ii.DriverKey).ToList();
                            
                            if (driverRes.Count != 0)
                            {
                                var driverRow = driverRes[0];
                                ii.DriverID = driverRow.GetValue<int>("driver_id").Value;
                                ii.Driver = driverRow.GetText("driver_name");
                            }
                        }
                    }
                    else
                    {
                        // An unknown serial makes the item unrecognized. ValidateItem then refuses
                        // it unless the user is a BrivedorUser.
                        ii.UnrecognizedDevice = true;
                    }
                }
            }
        }

        /// <summary>
        /// Same lookup order as events: an imported GPS row found by file name, else the fleet row
        /// for the serial, else the item is unrecognized. GPS rows supply no lock or driver data.
        /// </summary>
        private static void ScanGpsSource(List<ItemSource> GpsList, DataTable FleetSource, DataTable GpsSource)
        {
            foreach (ItemSource ii in GpsList)
            {
                List<DataRow> gpsRes = GpsSource.AsEnumerable().Where(Line => Line.GetText("gps_file_name").ToLower() == ii.FileName.ToLower()).ToList();

                if (gpsRes.Count != 0)
                {
                    ii.IsImported = true;
                    var gpsRow = gpsRes[0];
                    if (!gpsRow.IsNullOrDbNull("device_id"))
                        ii.DeviceID = gpsRow.GetValue<int>("device_id").Value;
                    if (!gpsRow.IsNullOrDbNull("vehicle_id"))
                        ii.VehicleID = gpsRow.GetValue<int>("vehicle_id").Value;
                    ii.Vehicle = gpsRow.GetText("vehicle_name");
                    ii.PermissionDenied = ! gpsRow.GetValue<bool>("has_permissions").Value;
                }
                else
                {
                    List<DataRow> fleetRes = FleetSource.AsEnumerable().Where(Line => Line.GetText("serial_number") == ii.DeviceSerial).ToList();

                    if (fleetRes.Count != 0)
                    {
                        var fleetRow = fleetRes[0];

                        if (!fleetRow.IsNullOrDbNull("device_id"))
                            ii.DeviceID = fleetRow.GetValue<int>("device_id").Value;
                        if (!fleetRow.IsNullOrDbNull("vehicle_id"))
                            ii.VehicleID = fleetRow.GetValue<int>("vehicle_id").Value;
                        ii.Vehicle = fleetRow.GetText("vehicle_name");
                        ii.PermissionDenied = ! fleetRow.GetValue<bool>("has_permissions").Value;
                    }
                    else
                    {
                        ii.UnrecognizedDevice = true;
                    }
                }
            }
        }

        /// <summary>
        /// Device logs have no table of imported rows, so they are matched only by serial against
        /// the fleet and never have IsImported set.
        /// </summary>
        private static void ScanDeviceLogSource(List<ItemSource> DeviceLogList, DataTable FleetSource)
        {
            foreach (ItemSource ii in DeviceLogList)
            {
                List<DataRow> fleetRes = FleetSource.AsEnumerable().Where(Line => Line.GetText("serial_number") == ii.DeviceSerial).ToList();
                
                if (fleetRes.Count != 0)
                {
                    var fleetRow = fleetRes[0];
                    
                    if (!fleetRow.IsNullOrDbNull("device_id"))
                        ii.DeviceID = fleetRow.GetValue<int>("device_id").Value;
                    if (!fleetRow.IsNullOrDbNull("vehicle_id"))
                        ii.VehicleID = fleetRow.GetValue<int>("vehicle_id").Value;
                    ii.Vehicle = fleetRow.GetText("vehicle_name");
                    ii.PermissionDenied = !fleetRow.GetValue<bool>("has_permissions").Value;
                }
                else
                {
                    ii.UnrecognizedDevice = true;
                }
            }
        }

        /// <summary>
        /// Custom files follow the same file name, then serial, order, but permission is never
        /// denied for them, whichever row matched; ValidateItem still refuses them as utility
        /// files.
        /// </summary>
        private static void ScanCustomFilesSource(List<ItemSource> CustomFilesList, DataTable FleetSource, DataTable CustomFilesSource)
        {
            foreach (ItemSource ii in CustomFilesList)
            {
                List<DataRow> cfRes = CustomFilesSource.AsEnumerable().Where(Line => Line.GetText("custom_file_name").ToLower() == ii.FileName.ToLower()).ToList();
                
                if (cfRes.Count != 0)
                {
                    ii.IsImported = true;
                    var cfRow = cfRes[0];
                    
                    if (!cfRow.IsNullOrDbNull("device_id"))
                        ii.DeviceID = cfRow.GetValue<int>("device_id").Value;
                    if (!cfRow.IsNullOrDbNull("vehicle_id"))
                        ii.VehicleID = cfRow.GetValue<int>("vehicle_id").Value;
                    ii.Vehicle = cfRow.GetText("vehicle_name");
                    ii.PermissionDenied = false;
                }
                else
                {
                    List<DataRow> fleetRes = FleetSource.AsEnumerable().Where(Line => Line.GetText("serial_number") == ii.DeviceSerial).ToList();
                    
                    if (fleetRes.Count != 0)
                    {
                        var fleetRow = fleetRes[0];
                        
                        if (!fleetRow.IsNullOrDbNull("device_id"))
                            ii.DeviceID = fleetRow.GetValue<int>("device_id").Value;
                        if (!fleetRow.IsNullOrDbNull("vehicle_id"))
                            ii.VehicleID = fleetRow.GetValue<int>("vehicle_id").Value;
                        ii.Vehicle = fleetRow.GetText("vehicle_name");
                        ii.PermissionDenied = false;
                    }
                    else
                    {
                        ii.UnrecognizedDevice = true;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds the bound list from scratch so it never keeps stale items; items are added one
        /// by one in StartDate-descending order after the interval filter.
        /// </summary>
        private void BuildDataSource()
        {
            if (DataSource.Count != 0)
                DataSource.Clear();
            
            List<ItemSource> originalData = GetFilteredList(ItemsListSorted, loadParams.intervalParams);

            foreach (var item in originalData)
            {
                // Stops adding once Dispose has begun, without throwing, which can leave the view
                // partly filled.
                if (!disposing)
                {
                    DataSource.Add(item);
                }
            }
        }

        /// <summary>
        /// All passes every item, Imported passes items with IsImported set, and any other interval
        /// passes items whose StartDate is set and lies within the inclusive startDateTime to
        /// endDateTime range. For example, under LastWeek bounds an item whose StartDate equals
        /// endDateTime is kept.
        /// </summary>
        private static List<ItemSource> GetFilteredList(List<ItemSource> ItemsList, IntervalParams interval)
        {
            var searchType = interval.searchInterval;

            return (from item in ItemsList
                    where
                        (searchType == SearchInterval.All) ||
                        (searchType == SearchInterval.Imported && item.IsImported) ||
                        ((searchType != SearchInterval.All) &&
                        (searchType != SearchInterval.Imported) &&
                        (item.StartDate != null) && (item.StartDate >= interval.startDateTime) &&
                        (item.StartDate <= interval.endDateTime))
                    select item).ToList();
        }

        /// <summary>
        /// Applies the same predicate as GetFilteredList but returns only the count instead of
        /// building a list.
        /// </summary>
        private static int GetTotals(List<ItemSource> ItemsList, IntervalParams interval)
        {
            var searchType = interval.searchInterval;

            return (from item in ItemsList
             where
                        (searchType == SearchInterval.All) ||
                        (searchType == SearchInterval.Imported && item.IsImported) ||
                        ((searchType != SearchInterval.All) &&
                        (searchType != SearchInterval.Imported) &&
                        (item.StartDate != null) && (item.StartDate >= interval.startDateTime) &&
                        (item.StartDate <= interval.endDateTime))
                    select item).Count();
        }

        /// <summary>
        /// Returns true without a prompt for BrivedorUser accounts and unlocked items. Otherwise it
        /// shows a modal dialog, and the result depends on whether the code was accepted there.
        /// </summary>
        private bool UnlockItem(ItemSource item)
        {
            if (MainSettings.UserAccountType == UserAccountType.BrivedorUser)
                return true;

            if (!item.IsLocked)
                return true;

            // An item lock takes precedence over a vehicle lock when both hold a code.
            var lockCode = item.ItemLocked && item.ItemLockedCode != String.Empty ? item.ItemLockedCode : item.VehicleLockedCode;

            // Set only by the dialog's unlock handler; if the dialog closes without raising that
            // event, the method returns false.
            bool itemUnlocked = false;

            var ctlUnlock = new UCEventUnlock();

            ctlUnlock.OnUnlockEvent += delegate
            {
                itemUnlocked = true;

                // Only the code that was asked for is cleared: the item's own code here, or below,
                // the vehicle code on every loaded item sharing this VehicleID.
                if (item.ItemLocked && item.ItemLockedCode != String.Empty)
                {
                    item.ItemLockedCode = String.Empty;
                    RefreshSource(true);
                }
                else
                {
                    // Clearing the vehicle code on all loaded items of the same vehicle lets one
                    // accepted code cover that vehicle's other items as well.
                    var sameVehicleItems = ItemsList.Where(myItem => myItem.VehicleID == item.VehicleID).ToList();

                    foreach (var ii in sameVehicleItems)
                        ii.VehicleLockedCode = String.Empty;

                    RefreshSource(false);
                }
            };

            ctlUnlock.EventPassword = lockCode;
            // itemUnlocked is read after ShowDialog returns, so only an unlock raised before that
            // point counts.
            ctlUnlock.ShowDialog();

            return itemUnlocked;
        }

        /// <summary>
        /// Writes one devices element per serial under ROOT. For example, serials A1 and B2 give
        /// &lt;ROOT&gt;&lt;devices serial_number="A1" /&gt;&lt;devices serial_number="B2"
        /// /&gt;&lt;/ROOT&gt;, with no XML declaration and no indentation. Returns an empty string
        /// if writing throws.
        /// </summary>
        private static string BuildXmlDevices(List<string> Serials)
        {
            StringWriter sWriter = new StringWriter();
            XmlTextWriter xWriter = new XmlTextWriter(sWriter);
            string xmlRes = string.Empty;

            try
            {
                xWriter.WriteStartElement("ROOT");
                
                foreach (string ii in Serials)
                {
                    xWriter.WriteStartElement("devices");
                    xWriter.WriteStartAttribute("serial_number");
                    xWriter.WriteString(ii);
                    xWriter.WriteEndAttribute();
                    xWriter.WriteEndElement();
                }

                xWriter.WriteEndElement();

                xmlRes = sWriter.ToString();
            }
            catch { xmlRes = string.Empty; }

            // Both writers are closed after the result string has been read, whether or not
            // writing succeeded.
            xWriter.Close();
            sWriter.Close();

            return xmlRes;
        }

        /// <summary>
        /// Same shape as the device list, with drivers_keys elements and a driver_key attribute,
        /// but an empty key list yields an empty string instead of an empty ROOT.
        /// </summary>
        private static string BuildXmlDriverKeys(List<string> DriverKeys)
        {
            if (DriverKeys.Count == 0)
                return string.Empty;

            StringWriter sWriter = new StringWriter();
            XmlTextWriter xWriter = new XmlTextWriter(sWriter);
            string xmlRes = string.Empty;

            try
            {
                xWriter.WriteStartElement("ROOT");
                
                foreach (string ii in DriverKeys)
                {
                    xWriter.WriteStartElement("drivers_keys");
                    xWriter.WriteStartAttribute("driver_key");
                    xWriter.WriteString(ii);
                    xWriter.WriteEndAttribute();
                    xWriter.WriteEndElement();
                }

                xWriter.WriteEndElement();

                xmlRes = sWriter.ToString();
            }
            catch { xmlRes = string.Empty; }

            xWriter.Close();
            sWriter.Close();

            return xmlRes;
        }

        /// <summary>
        /// Lists only Event items, one events element per file name; returns an empty string when
        /// there are none or when writing fails.
        /// </summary>
        private static string BuildXmlEvents(List<ItemSource> ItemsList)
        {
            var tmpList = ItemsList.Where(item => item.ItemType == ItemType.Event).ToList();
            if (tmpList.Count == 0)
                return string.Empty;

            StringWriter sWriter = new StringWriter();
            XmlTextWriter xWriter = new XmlTextWriter(sWriter);
            string xmlRes = string.Empty;

            try
            {
                xWriter.WriteStartElement("ROOT");

                foreach (ItemSource ii in tmpList)
                {
                    xWriter.WriteStartElement("events");
                    xWriter.WriteStartAttribute("event_file_name");
                    xWriter.WriteString(ii.FileName);
                    xWriter.WriteEndAttribute();
                    xWriter.WriteEndElement();
                }

                xWriter.WriteEndElement();

                xmlRes = sWriter.ToString();
            }
            catch { xmlRes = string.Empty; }

            xWriter.Close();
            sWriter.Close();

            return xmlRes;
        }
        
        /// <summary>
        /// Includes only GPS items that have a StartDateUtc, because each element carries the file
        /// name, serial and start date; GPS items without a start date are not sent to the scan.
        /// </summary>
        private static string BuildXmlGps(List<ItemSource> ItemsList)
        {
            var tmpList = ItemsList.Where(item => item.ItemType == ItemType.Gps && item.StartDateUtc != null).ToList();
            if (tmpList.Count == 0)
                return string.Empty;

            StringWriter sWriter = new StringWriter();
            XmlTextWriter xWriter = new XmlTextWriter(sWriter);
            string xmlRes = string.Empty;

            try
            {
                xWriter.WriteStartElement("ROOT");

                foreach (ItemSource ii in tmpList)
                {
                    xWriter.WriteStartElement("gps");
                    xWriter.WriteStartAttribute("gps_file_name");
                    xWriter.WriteString(ii.FileName);
                    xWriter.WriteEndAttribute();
                    xWriter.WriteStartAttribute("serial_number");
                    xWriter.WriteString(ii.DeviceSerial);
                    xWriter.WriteEndAttribute();
                    xWriter.WriteStartAttribute("start_date");
                    // Formatted with the invariant culture, so the text follows MM/dd/yyyy
                    // HH:mm:ss whatever the user's regional settings.
                    xWriter.WriteString(ii.StartDateUtc.Value.ToString(CultureInfo.InvariantCulture));
                    xWriter.WriteEndAttribute();
                    xWriter.WriteEndElement();
                }

                xWriter.WriteEndElement();

                xmlRes = sWriter.ToString();
            }
            catch { xmlRes = string.Empty; }

            xWriter.Close();
            sWriter.Close();

            return xmlRes;
        }

        /// <summary>
        /// Filters on StartDateUtc like the GPS list, although only the file name and serial are
        /// written for each custom_file element.
        /// </summary>
        private static string BuildXmlCustomFiles(List<ItemSource> ItemsList)
        {
            var tmpList = ItemsList.Where(item => item.ItemType == ItemType.CustomFile && item.StartDateUtc != null).ToList();
            if (tmpList.Count == 0)
                return string.Empty;

            StringWriter sWriter = new StringWriter();
            XmlTextWriter xWriter = new XmlTextWriter(sWriter);
            string xmlRes = string.Empty;

            try
            {
                xWriter.WriteStartElement("ROOT");

                foreach (ItemSource ii in tmpList)
                {
                    xWriter.WriteStartElement("custom_file");
                    xWriter.WriteStartAttribute("custom_file_name");
                    xWriter.WriteString(ii.FileName);
                    xWriter.WriteEndAttribute();
                    xWriter.WriteStartAttribute("serial_number");
                    xWriter.WriteString(ii.DeviceSerial);
                    xWriter.WriteEndAttribute();
                    xWriter.WriteEndElement();
                }

                xWriter.WriteEndElement();

                xmlRes = sWriter.ToString();
            }
            catch { xmlRes = string.Empty; }

            xWriter.Close();
            sWriter.Close();

            return xmlRes;
        }
        #endregion
    }
}
