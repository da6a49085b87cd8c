using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Enterprise.Tests
{
    public class PatchDbTests
    {
        [Fact]
        public void ScriptNameNotEmbeddedPrintsItsError()
        {
            var proc = new Process();
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.RedirectStandardOutput = true;
            proc.StartInfo.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PatchDb.exe");
            proc.StartInfo.Arguments = "\"Data Source=127.0.0.1;Initial Catalog=brivedor;User ID=brivedor;Password=brivedor\" \"db_9_9_9.sql\"";
            proc.Start();
            string output = proc.StandardOutput.ReadToEnd().Trim();
            proc.WaitForExit();

            Assert.NotEqual("", output);
            Assert.NotEqual("OK", output);
        }
    }
}
