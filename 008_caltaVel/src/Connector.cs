/*
 * Starts the service once its server settings can be read from the database: the constructor tries
 * to load them and, on failure, retries every minute until it succeeds. The loaded settings give
 * the listening port, the data folder and whether to run as a drive pad, in which case no listener
 * is built and Start and Stop do nothing. Start then runs the listener, the hourly sync timer and
 * the AC request worker.
 */
using System;
using System.Timers;

using quaviVia.Settings;

using caltaVel.Server;
using caltaVel.Util;

namespace caltaVel {
    public class Connector {
        private Listener listener;
        private ACRequests acRequests;
        private Timer timerCheckData;
        private Timer timerSyncDeadlock;
        private bool defaultDataLoaded;
        private int baseStationPortTerminals;
        private bool runAsDrivePad;

        public Connector() {

            DbConnector.Init();
            acRequests = new Util.ACRequests();

            timerSyncDeadlock = new Timer();
            // One hour in milliseconds; each tick runs SyncDeadlockEvent.
            timerSyncDeadlock.Interval = 3600000;
            timerSyncDeadlock.Elapsed += new ElapsedEventHandler(delegate { SyncDeadlockEvent(); });

            timerCheckData = new Timer();
            timerCheckData.Interval = 60000;
            // Retries once a minute until the settings load. Start is called here because any
            // earlier Start call returned at once while defaultDataLoaded was false.
            timerCheckData.Elapsed += new ElapsedEventHandler((object sender, ElapsedEventArgs e) => { 

                defaultDataLoaded = LoadDefaultData();
                if (defaultDataLoaded) {

                    timerCheckData.Stop();

                    if (!runAsDrivePad) {
                        listener = new Listener(baseStationPortTerminals);
                        Start();
                    }
                }
            });

            // Must run before the listener is built, since it fills baseStationPortTerminals and
            // runAsDrivePad through out parameters.
            defaultDataLoaded = LoadDefaultData();
            if (defaultDataLoaded) {
                if (!runAsDrivePad) {
                    listener = new Listener(baseStationPortTerminals);
                }
            } else timerCheckData.Start();
        }

        public void Start() {

            if (!defaultDataLoaded) return;
            if (runAsDrivePad) return;

            if (listener != null) listener.StartWorking();
            timerSyncDeadlock.Start();
            acRequests.StartWorking();
        }

        public void Stop() {

            if (runAsDrivePad) return;
            if (listener != null) listener.StopWorking();
            timerSyncDeadlock.Stop();
            timerCheckData.Stop();
            acRequests.StopWorking();
        }

        #region private

        private bool LoadDefaultData() {

            string dataFolder;
            if (!DbConnector.GetServerData(acRequests, out baseStationPortTerminals, out dataFolder, out runAsDrivePad)) return false;

            PathSettingsExt.DataFolder = dataFolder;

            return true;
        }

        private void SyncDeadlockEvent() {

            // This runs on the hourly tick, so the tick that lands in the 01:00 local hour
            // restarts the sync instead of running the deadlock job.
            if (DateTime.Now.Hour == 1) Services.RestartSync();
            else SyncDeadlock.DoJob();
        }

        #endregion
    }
}
