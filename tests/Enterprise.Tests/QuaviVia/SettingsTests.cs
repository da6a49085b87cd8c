using System;
using System.Data;
using System.IO;
using quaviVia.Settings;
using Xunit;

namespace Enterprise.Tests.QuaviVia
{
    public class SettingsTests
    {
        [Fact]
        public void PathSettingFollowsChangedDataFolder()
        {
            string saved = PathSettingsExt.DataFolder;
            string folder = Path.Combine(Path.GetTempPath(), "brivedor-data");
            try
            {
                PathSettingsExt.DataFolder = folder;
                Assert.Equal(Path.Combine(folder, "Data") + Path.DirectorySeparatorChar, PathSettingsExt.GetSettings(PathSettings.EventsFolder));
                Assert.Equal(Path.Combine(folder, "Patches", "Terminal") + Path.DirectorySeparatorChar, PathSettings.PatchFolderTerminal.GetSettings());
                Assert.Equal(folder + Path.DirectorySeparatorChar, PathSettingsExt.GetSettings(PathSettings.DATA));

                // an empty data folder falls back to the default one
                PathSettingsExt.DataFolder = "";
                Assert.StartsWith(PathSettingsExt.DefaultFolder, PathSettingsExt.GetSettings(PathSettings.EventsFolder));
            }
            finally
            {
                PathSettingsExt.DataFolder = saved;
            }
        }

        [Fact]
        public void DataRowReadsGiveDefaultsForDbNull()
        {
            var table = new DataTable();
            table.Columns.Add("id", typeof(long));
            table.Columns.Add("enabled", typeof(string));
            table.Columns.Add("name", typeof(string));
            DataRow row = table.Rows.Add(7L, "1", DBNull.Value);
            table.AcceptChanges();
            row["id"] = DBNull.Value;
            row["enabled"] = DBNull.Value;

            Assert.Equal(0, row.GetValue<int>("id").Value);
            Assert.Equal(30, row.GetValue<int>("id", 30).Value);
            Assert.True(row.GetValue<bool>("enabled", true).Value);
            Assert.Equal("", row.GetText("name"));
            Assert.Equal("none", row.GetText("name", "none"));
            Assert.True(row.IsNullOrDbNull("name"));

            // the original version still holds the values read from the database
            Assert.Equal(7, row.GetValueWithVersion<int>("id", DataRowVersion.Original).Value);
            Assert.True(row.GetValueWithVersion<bool>("enabled", DataRowVersion.Original).Value);
            Assert.Equal("1", row.GetTextWithVersion("enabled", DataRowVersion.Original));
        }
    }
}
