using System.ServiceProcess;

namespace cyneLio.Service
{
    /// <summary>
    /// Windows service "brivedor Connector Sync": hosts the Connector's timers.
    /// </summary>
    public class SyncService : ServiceBase
    {
        private Connector connector = new Connector();

        public SyncService()
        {
            ServiceName = "brivedor Connector Sync";
        }

        protected override void OnStart(string[] args)
        {
            connector.Start();
        }

        protected override void OnStop()
        {
            connector.Stop();
        }

        public static void Main()
        {
            ServiceBase.Run(new SyncService());
        }
    }
}
