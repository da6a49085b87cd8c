using quaviVia.Installer;
using Xunit;

namespace Enterprise.Tests.QuaviVia
{
    public class SoftwareVersionTests
    {
        [Theory]
        [InlineData("2.2.1", "2.2.2", true)]
        [InlineData("2.9.1", "2.10.0", true)]
        [InlineData("2.2", "2.2.0.1", true)]
        [InlineData("2.2.1", "2.2.1", false)]
        [InlineData("2.2.1", "2.1.9", false)]
        [InlineData("2.2.1", "", false)]
        [InlineData("2.2.1", "2.x", false)]
        public void NewVersionMustBeLater(string current, string candidate, bool expected)
        {
            Assert.Equal(expected, SoftwareVersion.FoundNewVersion(current, candidate));
        }
    }
}
