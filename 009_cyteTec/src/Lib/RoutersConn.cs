using System;
using System.Collections.Generic;
using System.Linq;

namespace cyteTec.Lib
{
    /// <summary>
    /// Process-wide list of (router MAC, device serial) pairs, used to cap how many distinct
    /// devices share one router.
    /// </summary>
    class RoutersConn
    {
        private static List<Router> routersConnections = new List<Router>();

        #region Properties
        public static List<Router> RoutersConnections
        {
            get { return RoutersConn.routersConnections; }
        }
        #endregion

        // Methods

        public static bool AllowConnection(string macAddress, string serialNumber, int maxConnections)
        {
            //Result value
            bool result = true;

            //Access to shared resource
            lock (((System.Collections.ICollection)routersConnections).SyncRoot)
            {
                //If first connection can be done
                if (routersConnections.Count(router => router.macAddress == macAddress) == 0)
                {
                    //Allow connection access
                    result = true;

                    //Create router object
                    Router routerTemp = new Router(macAddress, serialNumber);

                    //Add connection into list
                    routersConnections.Add(routerTemp);
                }
                else
                {
                    //Check connections for this router mac address
                    int connectionsCount = routersConnections.Count(router => router.macAddress == macAddress && router.serialNumber != serialNumber);

                    //Check if max number of connections is exceeded
                    if (connectionsCount < maxConnections)
                    {
                        //Allow connection access
                        result = true;

                        //If this device has not already consumed a connection
                        if (routersConnections.Count(router => router.macAddress == macAddress && router.serialNumber == serialNumber) == 0)
                        {
                            //Create router object
                            Router routerTemp = new Router(macAddress, serialNumber);

                            //Add connection into list
                            routersConnections.Add(routerTemp);
                        }
                    }
                    else
                    {
                        //Deny connection access
                        result = false;
                    }
                }
            }

            return result;
        }

        public static void RemoveConnection(string serialNumber)
        {
            //Access to shared resource
            lock (((System.Collections.ICollection)routersConnections).SyncRoot)
            {
                routersConnections.RemoveAll(router => router.serialNumber == serialNumber);
            }
        }

        /// <summary>
        /// Takes the lock once for the whole batch, so AllowConnection never sees a half-purged
        /// list.
        /// </summary>
        public static void RemoveConnections(List<string> SerialNumberList)
        {
            if (SerialNumberList.Count == 0)
                return;

            //Access to shared resource
            lock (((System.Collections.ICollection)routersConnections).SyncRoot)
            {
                foreach (string serialNumber in SerialNumberList)
                {
					routersConnections.RemoveAll(router => router.serialNumber == serialNumber);
                }
            }
        }

		public static void ClearConnections()
		{
			//Access to shared resource
			lock (((System.Collections.ICollection)routersConnections).SyncRoot)
			{
				routersConnections.Clear();
			}
		}

        public class Router
        {
            public string macAddress;
            public string serialNumber;

            public Router(string macAddress, string serialNumber)
            {
                this.macAddress = macAddress;
                this.serialNumber = serialNumber;
            }
        }
    }
}
