/*
 * Collects the counts from one import run of a device and stores them as one log record. The
 * counts cover file and event totals, per-type event totals paired with transferred totals, and
 * GPS file statistics. Callers set the public counters and the write-only properties, then call
 * InsertLog. InsertLog turns every value into a fixed-order parameter list, adds a readable text
 * summary of the totals and GPS data, and hands the list to DbImport.InsertTransferLog. Only
 * DeviceID among the properties has a getter.
 */
using System;
using System.Collections.Generic;
using telbeZo;

namespace telbeZo.Models.Import
{
    /// <summary>
    /// The constructor sets every field to zero, MinValue or empty, so any counter a caller never
    /// touches is written as zero.
    /// </summary>
    class TransferLog
    {
        private int deviceID;

        public int DeviceID
        {
            get { return deviceID; }
            set { deviceID = value; }
        }
        private int vehicleID;

        /// <summary>
        /// This property is write-only, and InsertLog treats a value of 0 as no vehicle.
        /// </summary>
        public int VehicleID
        {
            set { vehicleID = value; }
        }
        /// <summary>
        /// These public counters are not checked. InsertLog copies them unchanged and does not test
        /// that a transferred count stays within its total.
        /// </summary>
        public int goodFiles;
        public int badFiles;
        public int interruptedFiles;
        public int totalEvents;
        public int transferredEvents;
        public int interruptedEvents;
        public int badEvents;
        public int eventsWithoutGps;

        /// <summary>
        /// Each event type has a total and a transferred count, and InsertLog writes them as
        /// adjacent pairs in this declared order.
        /// </summary>
        public int shockEvents;
        public int shockEventsTransferred;

        public int doorEvents;
        public int doorEventsTransferred;
        public int panicEvents;
        public int panicEventsTransferred;
        public int alarmEvents;
        public int alarmEventsTransferred;

        public int wirePanicEvents;
        public int wirePanicEventsTransferred;
        public int periodicEvents;
        public int periodicEventsTransferred;
        public int speedEvents;
        public int speedEventsTransferred;
        public int superSpeedEvents;
        public int superSpeedEventsTransferred;
        public int continuousEvents;
        public int continuousEventsTransferred;
        public int telematicsEvents;
        public int telematicsEventsTransferred;
        public int sdwEvents;
        public int sdwEventsTransferred;
        public int faceUnrecognizedEvents;
        public int faceUnrecognizedEventsTransferred;
        public int faceRecognizedEvents;
        public int faceRecognizedEventsTransferred;
        public int distractionEvents;
        public int distractionEventsTransferred;
        public int coveredCameraEvents;
        public int coveredCameraEventsTransferred;
        public int seatbeltEvents;
        public int seatbeltEventsTransferred;

        /// <summary>
        /// DateTime.MinValue here means the date was not read: InsertLog writes DBNull for it, and
        /// the summary prints "unable to read".
        /// </summary>
        private DateTime gpsStartDate;
        public DateTime GpsStartDate
        {
            set { gpsStartDate = value; }
        }
        private DateTime gpsEndDate;
        public DateTime GpsEndDate
        {
            set { gpsEndDate = value; }
        }
        private int totalGoodCoordinates;
        public int TotalGoodCoordinates
        {
            set { totalGoodCoordinates = value; }
        }
        private int totalBadCoordinates;
        public int TotalBadCoordinates
        {
            set { totalBadCoordinates = value; }
        }
        /// <summary>
        /// Stored next to the generated summary text and empty unless set.
        /// </summary>
        private string deviceLog;
        public string DeviceLog
        {
            set { deviceLog = value; }
        }
        /// <summary>
        /// InsertLog depends on these MinValue and zero defaults to decide whether any GPS data was
        /// recorded at all.
        /// </summary>
        public TransferLog()
        {
            deviceID = 0;
            vehicleID = 0;
            goodFiles = 0;
            badFiles = 0;
            interruptedFiles = 0;
            totalEvents = 0;
            transferredEvents = 0;
            interruptedEvents = 0;
            badEvents = 0;
            eventsWithoutGps = 0;

            shockEvents = 0;
            shockEventsTransferred = 0;

            doorEvents = 0;
            doorEventsTransferred = 0;
            panicEvents = 0;
            panicEventsTransferred = 0;
            alarmEvents = 0;
            alarmEventsTransferred = 0;

            wirePanicEvents = 0;
            wirePanicEventsTransferred = 0;
            periodicEvents = 0;
            periodicEventsTransferred = 0;
            speedEvents = 0;
            speedEventsTransferred = 0;
            superSpeedEvents = 0;
            superSpeedEventsTransferred = 0;
            continuousEvents = 0;
            continuousEventsTransferred = 0;
            telematicsEvents = 0;
            telematicsEventsTransferred = 0;
            sdwEvents = 0;
            sdwEventsTransferred = 0;
            faceUnrecognizedEvents = 0;
            faceUnrecognizedEventsTransferred = 0;
            faceRecognizedEvents = 0;
            faceRecognizedEventsTransferred = 0;
            distractionEvents = 0;
            distractionEventsTransferred = 0;
            coveredCameraEvents = 0;
            coveredCameraEventsTransferred = 0;
            seatbeltEvents = 0;
            seatbeltEventsTransferred = 0;

            gpsStartDate = DateTime.MinValue;
            gpsEndDate = DateTime.MinValue;
            totalGoodCoordinates = 0;
            totalBadCoordinates = 0;
            deviceLog = string.Empty;
        }
        /// <summary>
        /// Values are added strictly by position, so adding, removing or reordering one entry moves
        /// every later entry to a different position. For that reason, each branch below adds the
        /// same number of entries as its alternative.
        /// </summary>
        public void InsertLog()
        {
            List<Object> DbList = new List<object>();
            DbList.Add(true); //Scheduled
            DbList.Add(deviceID);
            DbList.Add(string.Empty);
            // A vehicle ID of 0 means none and is stored as DBNull. The slot is filled either way,
            // so later positions stay fixed.
            if (vehicleID != 0)
            {
                DbList.Add(vehicleID);
            }
            else
            {
                DbList.Add(DBNull.Value);
            }
            DbList.Add(DBNull.Value);
            // DateTime.Now is read twice, so the two timestamps can differ slightly.
            DbList.Add(DateTime.Now); //Finished
            DbList.Add(DateTime.Now);
            DbList.Add(false);
            DbList.Add(1); //Success
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);

            DbList.Add(totalEvents);
            DbList.Add(transferredEvents);
            DbList.Add(interruptedEvents);
            DbList.Add(badEvents);
            DbList.Add(0); // Outside trip events are not managed on this point yet
            DbList.Add(eventsWithoutGps);

            DbList.Add(shockEvents);
            DbList.Add(shockEventsTransferred);

            DbList.Add(doorEvents);
            DbList.Add(doorEventsTransferred);
            // Fixed zero pairs follow the door, panic and alarm pairs. They fill positions that
            // this class has no counters for.
            DbList.Add(0);
            DbList.Add(0);
            DbList.Add(panicEvents);
            DbList.Add(panicEventsTransferred);
            DbList.Add(0);
            DbList.Add(0);
            DbList.Add(alarmEvents);
            DbList.Add(alarmEventsTransferred);
            DbList.Add(0);
            DbList.Add(0);
            
            DbList.Add(wirePanicEvents);
            DbList.Add(wirePanicEventsTransferred);
            DbList.Add(periodicEvents);
            DbList.Add(periodicEventsTransferred);
            DbList.Add(speedEvents);
            DbList.Add(speedEventsTransferred);
            DbList.Add(superSpeedEvents);
            DbList.Add(superSpeedEventsTransferred);
            DbList.Add(continuousEvents);
            DbList.Add(continuousEventsTransferred);
            DbList.Add(telematicsEvents);
            DbList.Add(telematicsEventsTransferred);
            DbList.Add(sdwEvents);
            DbList.Add(sdwEventsTransferred);
            DbList.Add(faceUnrecognizedEvents);
            DbList.Add(faceUnrecognizedEventsTransferred);
            DbList.Add(faceRecognizedEvents);
            DbList.Add(faceRecognizedEventsTransferred);
            DbList.Add(distractionEvents);
            DbList.Add(distractionEventsTransferred);
            DbList.Add(coveredCameraEvents);
            DbList.Add(coveredCameraEventsTransferred);
            DbList.Add(seatbeltEvents);
            DbList.Add(seatbeltEventsTransferred);

            // The GPS file counts as missing only when both dates are MinValue and both coordinate
            // counts are 0, and any single set value selects the other branch. Both branches add
            // exactly five entries: a flag and four values.
            if (gpsStartDate == DateTime.MinValue && gpsEndDate == DateTime.MinValue && totalGoodCoordinates == 0 
                && totalBadCoordinates == 0)
            {
                DbList.Add(0); //Gps file is not available
                DbList.Add(DBNull.Value);
                DbList.Add(DBNull.Value);
                DbList.Add(DBNull.Value);
                DbList.Add(DBNull.Value);
            }
            else
            {
                DbList.Add(1); //Gps file is available

                // Example: a start date that was read, no end date, 120 good and 3 bad coordinates
                // add 1, the start date, DBNull, 120 and 3.
                if (gpsStartDate != DateTime.MinValue)
                {
                    DbList.Add(gpsStartDate);
                }
                else
                {
                    DbList.Add(DBNull.Value);
                }
                if (gpsEndDate != DateTime.MinValue)
                {
                    DbList.Add(gpsEndDate);
                }
                else
                {
                    DbList.Add(DBNull.Value);
                }
                

                DbList.Add(totalGoodCoordinates);
                DbList.Add(totalBadCoordinates);
            }

            
            // Thirteen DBNull entries fill positions this log never provides, which keeps the
            // summary text and device log at their fixed positions.
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);
            DbList.Add(DBNull.Value);

            // The summary is built by string concatenation, one line per total, each line ended by
            // Environment.NewLine.
            string text = "Import Log: " + Environment.NewLine;
            
            text = text + "- Total events: " + totalEvents.ToString() + Environment.NewLine;
            text = text + "- Transferred events: " + transferredEvents.ToString() + Environment.NewLine;
            text = text + "- Bad events: " + badEvents.ToString() + Environment.NewLine;
            text = text + "- Interrupted events: " + interruptedEvents.ToString() + Environment.NewLine;
            text = text + "- Events without gps: " + eventsWithoutGps.ToString() + Environment.NewLine;
                        
            // This is the exact negation of the earlier GPS check, so the GPS section appears in
            // the text exactly when the availability flag was written as 1.
            if (gpsStartDate != DateTime.MinValue || gpsEndDate != DateTime.MinValue || totalGoodCoordinates != 0
                || totalBadCoordinates != 0)
            {
                text = text + Environment.NewLine;
                text = text + "Gps file report: " + Environment.NewLine;
                if (gpsStartDate != DateTime.MinValue)
                {
                    // DateTime.ToString() uses the current culture, so the printed date format
                    // depends on the machine running the import.
                    text = text + "- Start date: " + gpsStartDate.ToString();
                }
                else
                {
                    text = text + "- Start date: unable to read";
                }
                text = text + Environment.NewLine;
                if (gpsEndDate != DateTime.MinValue)
                {
                    text = text + "- End date: " + gpsEndDate.ToString();
                }
                else
                {
                    text = text + "- End date: unable to read";
                }
                text = text + Environment.NewLine;
                text = text + "- Total good coordinates: " + totalGoodCoordinates.ToString() + Environment.NewLine;
                text = text + "- Total bad coordinates: " + totalBadCoordinates.ToString() + Environment.NewLine;
            }

            // The final five entries are the summary text, the device log, and then three
            // constants that are the same on every record.
            DbList.Add(text);
            DbList.Add(deviceLog);
            DbList.Add(1);
            DbList.Add(false);
            DbList.Add(false);
            DbImport.InsertTransferLog(DbList);
        }
        
    }
}
