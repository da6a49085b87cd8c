using System.ServiceProcess;

namespace cyteTec
{
    /// <summary>
    /// Service host of the Connector: "brivedor Connector WiFi".
    /// </summary>
    public class Service : ServiceBase
    {
        private Connector connector;

        public Service()
        {
            ServiceName = "brivedor Connector WiFi";
        }

        protected override void OnStart(string[] args)
        {
            connector = new Connector();
            connector.Start();
        }

        protected override void OnStop()
        {
            connector.Stop();
        }

        public static void Main()
        {
            ServiceBase.Run(new Service());
        }
    }
}
