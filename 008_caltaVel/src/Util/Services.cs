/*
 * Restarts a named Windows service and blocks about twelve seconds: it stops the service unless it
 * is already stopped, waits one second, waits ten more, then starts it. Stop errors are ignored;
 * false comes only from Start throwing, which can happen if the service has not stopped by then.
 */
using System.ServiceProcess;
using System.Threading;

namespace caltaVel.Util {
    class Services {
        public static bool RestartSync() {
            return RestartService(@"brivedor Connector Sync");
        }

        public static bool RestartWiFi() {
            return RestartService(@"brivedor Connector WiFi");
        }

        private static bool RestartService(string serviceName) {
            ServiceController service = new ServiceController(serviceName);
            try {
                if (service.Status != ServiceControllerStatus.Stopped) {
                    service.Stop();
                    Thread.Sleep(1000);
                    service.Refresh();
                }
            }
            catch {
            }

            // wait a few seconds before starting
            Thread.Sleep(10000);

            try {
                service.Start();
                Thread.Sleep(1000);
                service.Refresh();
            }
            catch {
                return false;
            }

            return true;
        }
    }
}
