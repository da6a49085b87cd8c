/*
 * Tracks one WiFi file request for a device, built from raw database row values, and writes its
 * status back through stored-procedure calls. CheckRequestedFile records the file that was found
 * and, when no event is known yet, asks the database for one and turns the answer into a status.
 * CheckRelatedRequests gathers other requests for the same file, so that a later SaveRequest
 * writes the same status and event to each of them as well as to this one.
 */
using quaviVia.Settings;
using cyteTec.Lib;
using System;
using System.Collections.Generic;
using System.Linq;

namespace cyteTec.WiFi
{
    internal class WifiRequests
    {
        private int deviceID;
        public int requestID { get; private set; }
        public int eventID { get; private set; }
        public DateTime requestedDate { get; private set; }
        public string requestedFile { get; private set; }
        public long requestedFileSize { get; private set; }
        public bool requestByEvent { get; private set; }
        public WiFiRequestStatus requestStatus { get; set; }
        /// <summary>
        /// Filled by CheckRelatedRequests; once it has entries it is never refilled, but while
        /// empty it is searched again on every call.
        /// </summary>
        private List<WifiRequests> RelatedRequests;
        public bool hasRelatedRequests { get { return RelatedRequests.Count != 0; } }

        public WifiRequests(int deviceID, object oRequestID, object oEventID, object oRequestDate, object oRequestedFile)
        {
            this.deviceID = deviceID;
            requestID = Conversion.ToInteger(oRequestID, 0);
            // An eventID of 0 means no event is known yet; CheckRequestedFile queries the database
            // only in that case.
            eventID = Conversion.ToInteger(oEventID, 0);
            requestedDate = Conversion.ToDateTime(oRequestDate);
            if (oRequestedFile != null && oRequestedFile != DBNull.Value)
            {
                requestedFile = Conversion.ToString(oRequestedFile);
            }
            else
            {
                requestedFile = string.Empty;
            }
            requestedFileSize = 0;
            // Null or DBNull file values become an empty string, so such rows are never counted as
            // requested by event.
            requestByEvent = (requestedFile != string.Empty);
            requestStatus = WiFiRequestStatus.Pending;
            RelatedRequests = new List<WifiRequests>();
        }

        public void CheckRelatedRequests(IEnumerable<WifiRequests> ProcessingRequests)
        {
            if (RelatedRequests.Count != 0)
            {
                return;
            }
            // Matches on file name and leaves out this request by requestID; two requests that
            // both have an empty file name also match each other.
            var relatedItems = ProcessingRequests.Where(item => item.requestedFile == requestedFile && item.requestID != requestID).ToList();
            foreach (var relatedItem in relatedItems)
            {
                RelatedRequests.Add(relatedItem);
            }
        }
        
        public void SaveRequest(Logger logger)
        {
            // A null event is written to the database as DBNull.
            SaveRequest(logger, null);
        }

        public void SaveRequest(Logger logger, int eventID)
        {
            // Widening to int? sends the call to the private overload rather than back into this
            // one.
            int? int_eventID = eventID;
            SaveRequest(logger, int_eventID);
        }

        public WiFiRequestStatus CheckRequestedFile(Logger logger, string requestedFile, long requestedFileSize)
        {
            // These fields are updated even when eventID is already set, in which case
            // FileFoundByDate is returned with no database call.
            this.requestedFileSize = requestedFileSize;
            this.requestedFile = requestedFile;

            WiFiRequestStatus result = WiFiRequestStatus.FileFoundByDate;
            if (eventID == 0)
            {
                List<object> parameters = new List<object>();
                parameters.Add(deviceID);
                parameters.Add(requestedFile);
                logger.WriteLog("- Execute SQL TT_WifiRequest_GetEventID (" + DateTime.Now.ToString() + ")", true);

                string errorFromDB;
                bool isProcessed;
                // The stored result replaces eventID: 0 gives NotOk, a nonzero ID that is not yet
                // processed gives FileFoundByDate, and a processed one gives AvailableProccesed.
                eventID = DbTransfer.GetWifiRequestEventID(parameters.ToArray(), out isProcessed, out errorFromDB);
                if (errorFromDB != string.Empty)
                {
                    logger.WriteLog("- TT_WifiRequest_GetEventID error (" + DateTime.Now.ToString() + "): " + errorFromDB, true);
                }
                else
                {
                    logger.WriteLog("- TT_WifiRequest_GetEventID OK (" + DateTime.Now.ToString() + ")", true);
                }

                if (eventID == 0)
                {
                    result = WiFiRequestStatus.NotOk;
                }
                else if (!isProcessed)
                {
                    result = WiFiRequestStatus.FileFoundByDate;
                }
                else
                {
                    result = WiFiRequestStatus.AvailableProccesed;
                }
            }
            return result;
        }

        private void SaveRequest(Logger logger, int? eventID)
        {
            // Related requests are saved with this request's status and event, not with their own.
            SaveRequest(requestID, requestStatus, eventID, logger);

            foreach (var relatedItem in RelatedRequests)
            {
                SaveRequest(relatedItem.requestID, requestStatus, eventID, logger);
            }
        }

        private static void SaveRequest(int requestID, WiFiRequestStatus requestStatus, int? eventID, Logger logger)
        {
            List<object> parameters = new List<object>();
            parameters.Add(requestID);
            // The procedure gets its values in order: request ID, the status as its integer enum
            // value, then the event or DBNull.
            parameters.Add((int)requestStatus);
            if (eventID.HasValue)
            {
                parameters.Add(eventID.Value);
            }
            else
            {
                parameters.Add(DBNull.Value);
            }

            logger.WriteLog("- Execute SQL TT_WifiRequest_Update (" + DateTime.Now.ToString() + ")", true);

            string errorFromDB;
            DbTransfer.UpdateWifiRequest(parameters.ToArray(), out errorFromDB);
            if (errorFromDB != string.Empty)
            {
                logger.WriteLog("- TT_WifiRequest_Update error (" + DateTime.Now.ToString() + "): " + errorFromDB, true);
            }
            else
            {
                logger.WriteLog("- TT_WifiRequest_Update OK (" + DateTime.Now.ToString() + ")", true);
            }
        }
    }
}
