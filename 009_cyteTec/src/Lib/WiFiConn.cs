using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

//Brivedor Components
using quaviVia.Wifi;

namespace cyteTec.Lib
{
    /// <summary>
    /// Process-wide list of transfer states, found by device IP and purged by serial number.
    /// </summary>
    class WiFiConn
    {
        private static List<TransferMembers> wiFiConnections = new List<TransferMembers>();

        // Properties
        public static List<TransferMembers> WiFiConnections
        {
            get { return WiFiConn.wiFiConnections; }
        }

        // Methods

        public static TransferMembers GetConnection(string deviceIP, out bool foundConnection)
        {
            //Object result
            TransferMembers transferObj;

            //Access to shared resource
            lock (((System.Collections.ICollection)wiFiConnections).SyncRoot)
            {
                List<TransferMembers> transferMembersList = wiFiConnections.Where(e => e.deviceIP == deviceIP).ToList();

                if (transferMembersList.Count == 0)
                {
                    transferObj = new TransferMembers(deviceIP);
                    foundConnection = false;
                }
                else
                {
                    transferObj = transferMembersList[0];
                    foundConnection = true;
                }
            }

            return transferObj;
        }
        public static void AddConnection(TransferMembers transferObj)
        {
            //Access to shared resource
            lock (((System.Collections.ICollection)wiFiConnections).SyncRoot)
            {
                wiFiConnections.Add(transferObj);
            }
        }
        public static void RemoveConnection(TransferMembers transferObj)
        {
            //Access to shared resource
            lock (((System.Collections.ICollection)wiFiConnections).SyncRoot)
            {
                wiFiConnections.Remove(transferObj);
            }
        }
		/// <summary>
		/// Only transferState 2, which is logged as closed, counts as inactive; active (1) and
		/// pending (3) entries are kept.
		/// </summary>
		public static List<string> GetInactiveConnections()
		{
			List<string> InactiveConnections = new List<string>();

			//Access to shared resource
			lock (((System.Collections.ICollection)wiFiConnections).SyncRoot)
			{
				wiFiConnections.Where(transferMember => transferMember.transferState == 2).ToList().ForEach((transferMember) =>
				 {
					 InactiveConnections.Add(transferMember.serialNumber);
				 });

				return InactiveConnections;
			}
		}
		public static void RemoveConnections(List<string> SerialNumberList)
        {
            if(SerialNumberList.Count == 0)
                return;

			//Access to shared resource
			lock (((System.Collections.ICollection)wiFiConnections).SyncRoot)
            {
                foreach (string serialNumber in SerialNumberList)
                {
					wiFiConnections.RemoveAll(transferMember => transferMember.serialNumber == serialNumber);
                }
            }
        }
        public static void ClearConnections()
        {
            //Access to shared resource
            lock (((System.Collections.ICollection)wiFiConnections).SyncRoot)
            {
                wiFiConnections.Clear();
            }
        }
        /// <summary>
        /// Reads the list without taking the lock, so a change made during the loop by another
        /// thread can throw.
        /// </summary>
        public static void GetWiFiConnectionsLog(StringBuilder sb)
        {
            #region WiFi Connections List

            //Active connections

            if (wiFiConnections.Count() != 0)
            {
                int i = 1;

                //Active devices
                foreach (TransferMembers member in wiFiConnections)
                {
                    //Append index
                    sb.Append(i.ToString() + ". ");

                    #region Device IP
                    //Active device ip
                    sb.Append("- IP: " + member.deviceIP + " ");
                    #endregion

                    #region Serial number
                    //Serial number
                    if (member.serialNumber != string.Empty)
                    {
                        sb.Append("- serial number: " + member.serialNumber + " ");
                    }
                    else
                        sb.Append("- serial number: not found ");
                    #endregion

                    #region State
                    //Connections
                    sb.Append("- connections: " + member.connections.ToString());

                    //Connection state
                    if (member.transferState == 1)
                        sb.Append("- connection status: active ");
                    else if (member.transferState == 2)
                        sb.Append("- connection status: closed ");
                    else if (member.transferState == 3)
                        sb.Append("- connection status: pending ");
                    #endregion

                    #region Date
                    //Start date
                    if (member.startDate != DateTime.MinValue)
                        sb.Append("- Start date: " + member.startDate.ToString() + " ");
                    else
                        sb.Append("- Start date: not found ");

                    //End date
                    if (member.endDate != DateTime.MinValue)
                        sb.Append("- End date: " + member.endDate.ToString() + " ");
                    else
                        sb.Append("- End date: not found ");
                    #endregion

                    sb.AppendLine();

                    ++i;
                }
            }
            else
            {
                sb.AppendLine("No connections found");
            }
            #endregion
        }
    }
}
