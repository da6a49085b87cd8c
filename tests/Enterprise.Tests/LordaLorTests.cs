using System.Text.RegularExpressions;
using Xunit;

namespace Enterprise.Tests
{
    public class LordaLorTests
    {
        [Theory]
        [InlineData("/cs")]
        [InlineData(" -CS ")]
        public void CheckSwitchReportsEachConnectorService(string arg)
        {
            var output = ProgramRunner.Run("lordaLor", "lordaLor.Program", arg);

            var blocks = Regex.Matches(output, "^---- (.+) ----", RegexOptions.Multiline);
            Assert.Equal(3, blocks.Count);
            Assert.Equal("brivedor Connector Sync", blocks[0].Groups[1].Value.Trim());
            Assert.Equal("brivedor Connector WiFi", blocks[1].Groups[1].Value.Trim());
            Assert.Equal("brivedor Connector Terminals", blocks[2].Groups[1].Value.Trim());
            // Each block ends in a status or in the service manager's error, never empty.
            foreach (var block in Regex.Split(output, "^---- .+ ----\r?\n", RegexOptions.Multiline))
                if (block.Length > 0)
                    Assert.NotEqual("", block.Trim());
        }

        [Theory]
        [InlineData("/other")]
        [InlineData(null)]
        public void OtherSwitchOrNonePrintsNothing(string arg)
        {
            var output = arg == null
                ? ProgramRunner.Run("lordaLor", "lordaLor.Program")
                : ProgramRunner.Run("lordaLor", "lordaLor.Program", arg);
            Assert.Equal("", output);
        }
    }
}
