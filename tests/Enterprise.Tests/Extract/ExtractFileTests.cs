using System;
using quaviVia.Events;
using quaviVia.Extract;
using quaviVia.Settings;
using Xunit;

namespace Enterprise.Tests.Extract
{
    public class ExtractFileTests
    {
        [Theory]
        [InlineData("X1A000000042_20200315_140509.2", X1EventType.Shock, "Shock")]
        [InlineData(@"C:\Events\X1A000000042\x1a000000042_20200315_140509.133", X1EventType.ContinuousRecording, "ContinuousRecording")]
        [InlineData("X1A000000042_20200315_140509.140", X1EventType.Seatbelt, "Seatbelt")]
        public void EventNameGivesTypeSerialAndUtcDate(string name, X1EventType type, string typeName)
        {
            string serial = "", eventType = "";
            DateTime date = DateTime.MinValue;

            Assert.True(ExtractFile.IsBrivedorEvent(name, out X1EventType found));
            Assert.True(ExtractFile.ExtractFromFileName(name.Substring(name.LastIndexOf('\\') + 1), ref serial, ref date));
            Assert.True(ExtractFile.ExtractEventTypeFromFileName(name, ref eventType));

            Assert.Equal(type, found);
            Assert.Equal("X1A000000042", serial.ToUpper());
            Assert.Equal(new DateTime(2020, 3, 15, 14, 5, 9, DateTimeKind.Utc), date);
            Assert.Equal(DateTimeKind.Utc, date.Kind);
            Assert.Equal(typeName, eventType);
        }

        [Theory]
        [InlineData("X1A000000042.GPS")]
        [InlineData("X1A000000042_20200315_140509.100")]  // DVR, not a device event
        [InlineData("X1A000000042_20200315_140509.3")]    // no such event code
        [InlineData("X1A000000042_20200315_140509")]
        public void OtherNamesAreNotEvents(string name)
        {
            string eventType = "unchanged";
            Assert.False(ExtractFile.IsBrivedorEvent(name));
            Assert.False(ExtractFile.ExtractEventTypeFromFileName(name, ref eventType));
            Assert.Equal("unchanged", eventType);
        }

        [Theory]
        [InlineData("X1A000000042_20201315_140509.2")]    // month 13
        [InlineData("X1A00000004_20200315_140509.2")]     // 11-character serial
        [InlineData("X1A000000042_20200315_140509_x.2")]
        [InlineData("X1A000000042-20200315-140509.2")]
        public void EventNameThatDoesNotParseLeavesTheValues(string name)
        {
            string serial = "old";
            DateTime date = new DateTime(2001, 1, 1);

            Assert.True(ExtractFile.IsBrivedorEvent(name));
            Assert.False(ExtractFile.ExtractFromFileName(name, ref serial, ref date));
            Assert.Equal(("old", new DateTime(2001, 1, 1)), (serial, date));
        }

        [Theory]
        [InlineData("X1A000000042.GPS", true)]
        [InlineData("X1A000000042.log", true)]
        [InlineData("X1A000000042_20200315_140509.gps", true)]
        [InlineData("X1A00000004.GPS", false)]
        [InlineData("X1A0000000421.GPS", false)]
        [InlineData("X1A-00000042.GPS", false)]
        public void GpsAndLogNamesStartWithTheSerial(string name, bool valid)
        {
            string serial = "";
            Assert.Equal(valid, ExtractFile.ExtractFromFileName(name, ref serial));
            Assert.Equal(valid ? "X1A000000042" : "", serial);
        }

        [Theory]
        [InlineData("X1A000000042_20200315_140509.2", "X1A000000042", "")]
        [InlineData("Truck 7_20200315_140509_Fleet_Admin", "Truck 7", "Fleet_Admin")]
        public void BackupNameGivesDestinationDateAndLicensedUser(string name, string destination, string user)
        {
            string foundDestination = "", foundUser = "x";
            DateTime date = DateTime.MinValue;

            Assert.True(ExtractFile.ExtractFromFileName(name, ref foundDestination, ref date, ref foundUser));

            Assert.Equal((destination, user), (foundDestination, foundUser));
            Assert.Equal(new DateTime(2020, 3, 15, 14, 5, 9), date);
        }

        [Fact]
        public void BackupChecksRejectOtherNames()
        {
            string destination = "", user = "";
            DateTime date = DateTime.MinValue;
            // A GPS copy keeps its extension, so its time does not parse.
            Assert.False(ExtractFile.ExtractFromFileName("X1A000000042_20200315_140509.gps", ref destination, ref date, ref user));
            Assert.True(ExtractFile.IsValidBackupFolder("X1A000000042"));
            Assert.False(ExtractFile.IsValidBackupFolder("System Volume Information"));
        }

        [Theory]
        [InlineData(8, true, false)]
        [InlineData(9, true, true)]
        [InlineData(100L * 1024 * 1024, true, true)]
        [InlineData(100L * 1024 * 1024 + 1, true, false)]
        [InlineData(100L * 1024 * 1024 + 1, false, true)]
        public void FileSizeHasAMinimumAndOnRequestAMaximum(long size, bool checkMaxSize, bool valid)
        {
            Assert.Equal(valid, ExtractFile.ValidateFileSize(size, checkMaxSize));
        }
    }
}
