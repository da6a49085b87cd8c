using System;
using System.Data;
using System.IO;
using System.Linq;
using quaviVia.DatabaseSql;
using quaviVia.Settings;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models.Attachments;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh.
    public class AttachmentsTests
    {
        // Runs body with a fresh data folder (its path given), user 1 and the limits as login reads them from the seeded
        // settings, then deletes the entity's attachments and puts the folder and limits back.
        private static void WithDataFolder(EntityAttachmentType entityType, int entityId, Action<string> body)
        {
            string folder = Path.Combine(Path.GetTempPath(), "attach-" + Guid.NewGuid().ToString("N"));
            string savedFolder = PathSettingsExt.DataFolder;
            decimal savedFile = MainSettings.AttachmentMaxSizePerFileMB, savedTotal = MainSettings.AttachmentMaxSizeTotalMB;
            Database.SetConnString();
            try
            {
                Directory.CreateDirectory(folder);
                PathSettingsExt.DataFolder = folder;
                MainSettings.UserID = 1;
                MainSettings.AttachmentMaxSizePerFileMB = 10;
                MainSettings.AttachmentMaxSizeTotalMB = 50;
                body(folder);
            }
            finally
            {
                Database.ExecuteNonQuery(new Query($"DELETE FROM attachments WHERE entity_type = {(int)entityType} AND entity_id = {entityId}"));
                MainSettings.AttachmentMaxSizePerFileMB = savedFile;
                MainSettings.AttachmentMaxSizeTotalMB = savedTotal;
                PathSettingsExt.DataFolder = savedFolder;
                try { Directory.Delete(folder, true); } catch { }
            }
        }

        [Fact]
        public void ASecondFileWithinTheMbLimitIsAttachedAndBothAreListedInMb()
        {
            const int eventId = 31031;
            WithDataFolder(EntityAttachmentType.Events, eventId, folder =>
            {
                string first = Path.Combine(folder, "first.bin"), second = Path.Combine(folder, "second.bin");
                File.WriteAllBytes(first, new byte[1024 * 1024]);
                File.WriteAllBytes(second, new byte[2 * 1024 * 1024]);

                // As the attachments screen does: load, attach, load again.
                var model = new AttachmentModel(eventId, EntityAttachmentType.Events);
                Assert.True(model.LoadData());
                Assert.True(model.InsertAttachment(false, first), model.LastError);
                Assert.True(model.LoadData());
                Assert.True(model.InsertAttachment(false, second), model.LastError);
                Assert.True(model.LoadData());

                Assert.Equal(new[] { 1m, 2m }, model.AttachmentSource.Rows.Cast<DataRow>().Select(r => r.GetValue<decimal>("file_size").Value).OrderBy(v => v));
                Assert.Equal(47m, model.remainingSpace);
            });
        }

        [Fact]
        public void DeletingAllOfAVehiclesAttachmentsRemovesEveryStoredFile()
        {
            const int vehicleId = 31032;
            WithDataFolder(EntityAttachmentType.Vehicles, vehicleId, folder =>
            {
                string first = Path.Combine(folder, "first.bin"), second = Path.Combine(folder, "second.bin");
                File.WriteAllBytes(first, new byte[1024]);
                File.WriteAllBytes(second, new byte[1024]);
                var model = new AttachmentModel(vehicleId, EntityAttachmentType.Vehicles);
                Assert.True(model.LoadData());
                Assert.True(model.InsertAttachment(false, first), model.LastError);
                Assert.True(model.InsertAttachment(false, second), model.LastError);
                string stored = PathSettingsExt.GetSettings(PathSettings.DocumentsFolder);
                Assert.Equal(2, Directory.GetFiles(stored).Length);

                // As the vehicle editor does when it deletes the vehicle.
                model.DeleteAllAtachments();

                Assert.Empty(Directory.GetFiles(stored));
            });
        }
    }
}
