using System;
using System.IO;
using Xunit;

namespace Enterprise.Tests.Sync
{
    // The data timer's pass of cyneLio.Connector against the local and central databases.
    [Collection("Sync service")]
    public class SyncDataTests
    {
        [Fact]
        public void VehicleAddedCentrallyArrivesLocally()
        {
            string uid = SyncDb.NewUid();
            SyncDb.Central("INSERT INTO vehicles (uid, name, plate) VALUES (:p0, 'Truck 7', 'AB-123')", uid);

            Assert.True(SyncDb.RunConnectorUntil(() =>
                SyncDb.Central("SELECT uid FROM sync_delivered WHERE entity_node = 'vehicles' AND uid = :p0", uid) != null));

            Assert.Equal("AB-123", SyncDb.Local("SELECT plate FROM sync_vehicles WHERE uid = '" + uid + "'"));
            Assert.Equal(1, Convert.ToInt32(SyncDb.Local("SELECT sent FROM sync_vehicles WHERE uid = '" + uid + "'")));
        }

        [Fact]
        public void VehicleWaitingLocallyArrivesCentrallyAndIsMarkedSent()
        {
            string uid = SyncDb.NewUid();
            SyncDb.Local("INSERT INTO sync_vehicles (uid, name, plate) VALUES ('" + uid + "', 'Van 3', 'CD-456')");

            Assert.True(SyncDb.RunConnectorUntil(() => Convert.ToInt32(SyncDb.Local("SELECT sent FROM sync_vehicles WHERE uid = '" + uid + "'")) == 1));

            Assert.Equal("CD-456", SyncDb.Central("SELECT plate FROM vehicles WHERE uid = :p0", uid));
            Assert.Equal("0a1b2c3d4e5f60718293a4b5c6d7e8f9", SyncDb.Central("SELECT location_uid FROM vehicles WHERE uid = :p0", uid));
        }

        [Fact]
        public void UnreachableCentralServerIsWrittenToSyncErrorsAndLogFile()
        {
            int lastError = Convert.ToInt32(SyncDb.Local("SELECT IFNULL(MAX(ID), 0) FROM sync_errors"));
            SyncDb.Local("UPDATE sync_init SET MySqlDatabase = 'brivedor_missing'");
            try
            {
                Assert.True(SyncDb.RunConnectorUntil(() => Convert.ToInt32(SyncDb.Local("SELECT COUNT(*) FROM sync_errors WHERE ID > " + lastError)) > 0));
            }
            finally
            {
                SyncDb.Local("UPDATE sync_init SET MySqlDatabase = NULL");
            }

            string error = (string)SyncDb.Local("SELECT error FROM sync_errors WHERE ID > " + lastError + " ORDER BY ID LIMIT 1");
            Assert.Contains("brivedor_missing", error);
            Assert.Contains(error, File.ReadAllText(SyncDb.LogPath));
        }
    }
}
