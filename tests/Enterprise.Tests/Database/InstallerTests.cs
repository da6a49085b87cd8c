using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using quaviVia.Settings;
using Xunit;
using Db = quaviVia.DatabaseSql.Database;

namespace Enterprise.Tests
{
    public class InstallTerminalTests
    {
        [Fact]
        public void InstallWritesTheElevationManifestBesideTheProgram()
        {
            string manifest = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "telbeZo.exe.manifest");
            File.Delete(manifest);

            // Mono's installutil, beside the runtime's assemblies; a path starting with '/' would be taken for an option.
            var installUtil = Process.Start(new ProcessStartInfo(Path.Combine(Path.GetDirectoryName(typeof(object).Assembly.Location), "installutil.exe"), "InstallTerminal.dll")
                { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory });
            string output = installUtil.StandardOutput.ReadToEnd();
            installUtil.WaitForExit();

            Assert.True(File.Exists(manifest), output);
            Assert.Contains("requireAdministrator", File.ReadAllText(manifest));
        }
    }

    // Drops and recreates the local database: runs alone, after the tests that run in parallel.
    [CollectionDefinition("Local database recreated", DisableParallelization = true)]
    public class LocalDatabaseRecreatedCollection
    {
    }

    [Collection("Local database recreated")]
    public class InstallBaseStationTests
    {
        static object Call(string method, object[] args)
        {
            return Assembly.Load("InstallBaseStation").GetType("InstallBaseStation.Patch.PatchDatabase", true)
                .GetMethod(method, BindingFlags.Static | BindingFlags.Public).Invoke(null, args);
        }

        [Fact]
        public void PatchCreatesMissingDatabaseThenFindsItCurrent()
        {
            Call("DropDatabase", null);

            // existsDatabase false: the create branch ran (create and populate scripts through PatchDb.exe).
            var args = new object[2];
            Assert.True((bool)Call("Patch", args), (string)args[1]);
            Assert.False((bool)args[0]);
            Db.SetConnString();
            Assert.Equal(GlobalSettings.C_BRIVEDOR_VERSION_BASE_STATION, Db.ExecuteScalar("Common_Settings_Get", SettingsType.SoftwareVersionCC.ToString(), DBNull.Value));

            // Run again: found, and current, so nothing is patched.
            args = new object[2];
            Assert.True((bool)Call("Patch", args), (string)args[1]);
            Assert.True((bool)args[0]);
            Assert.Equal("", args[1]);
        }
    }
}
