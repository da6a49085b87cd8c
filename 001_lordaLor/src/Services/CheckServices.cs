/*
 * Checks three fixed Windows services in turn, printing each one's status to the console and
 * starting any that is stopped.
 */
using System;
using System.ServiceProcess;

namespace lordaLor.Services
{
    class CheckServices
    {
        public static void CheckAll()
        {
            CheckService("brivedor Connector Sync");
            CheckService("brivedor Connector WiFi");
            CheckService("brivedor Connector Terminals");
        }

        static void CheckService(string serviceName)
        {
            Console.WriteLine("---- " + serviceName + " ----");
            ServiceController sc = new ServiceController(serviceName);
            // A missing service or a failed start throws inside the try, and printing the message
            // lets CheckAll go on to the next service.
            try
            {
                Console.WriteLine("Status: " + sc.Status.ToString());
                if (sc.Status == ServiceControllerStatus.Stopped)
                {
                    sc.Start();
                    Console.WriteLine("Service started");
                }
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }
    }
}
