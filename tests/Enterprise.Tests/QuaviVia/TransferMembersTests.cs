using System;
using quaviVia.Wifi;
using Xunit;

namespace Enterprise.Tests.QuaviVia
{
    public class TransferMembersTests
    {
        private static TransferMembers Transferring()
        {
            var members = new TransferMembers("127.0.0.1");
            members.connections = 2;
            members.serialNumber = "X100";
            members.deviceID = 5;
            members.transferState = 3;
            members.sdCardStatus = 2;
            members.totalFiles = 10;
            members.totalSize = 4096;
            members.totalDoorEvents = 4;
            members.totalEventsWithoutGps = 1;
            return members;
        }

        [Fact]
        public void ResetFieldsFilesClearsOnlyTheCounters()
        {
            TransferMembers members = Transferring();

            members.ResetFieldsFiles();

            Assert.Equal(0, members.totalFiles);
            Assert.Equal(0, members.totalSize);
            Assert.Equal(0, members.totalDoorEvents);
            Assert.Equal(0, members.totalEventsWithoutGps);
            Assert.Equal("X100", members.serialNumber);
            Assert.Equal(5, members.deviceID);
            Assert.Equal(3, members.transferState);
            Assert.Equal(2, members.sdCardStatus);
        }

        [Fact]
        public void ResetFieldsClearsTheSessionButKeepsTheDevice()
        {
            TransferMembers members = Transferring();

            members.ResetFields();

            Assert.Equal("", members.serialNumber);
            Assert.Equal(0, members.deviceID);
            Assert.Equal(1, members.transferState);
            Assert.Equal(DateTime.MinValue, members.startDate);
            Assert.Null(members.sdCardStatus);
            Assert.Equal(0, members.totalFiles);
            Assert.Equal(0, members.totalDoorEvents);
            Assert.Equal("127.0.0.1", members.deviceIP);
            Assert.Equal(2, members.connections);
        }
    }
}
