using System.ServiceProcess;

namespace caltaVel {
    /// <summary>
    /// Service host of the Connector: "brivedor Connector Terminals".
    /// </summary>
    public class Service : ServiceBase {
        private Connector connector;

        public Service() {
            ServiceName = "brivedor Connector Terminals";
        }

        protected override void OnStart(string[] args) {
            connector = new Connector();
            connector.Start();
        }

        protected override void OnStop() {
            connector.Stop();
        }

        public static void Main() {
            ServiceBase.Run(new Service());
        }
    }
}
