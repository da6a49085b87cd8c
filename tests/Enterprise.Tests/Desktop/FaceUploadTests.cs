using System.Collections.Generic;
using quaviVia.DatabaseSql;
using telbeZo.Models.DrivePad.FaceUpload;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh.
    public class FaceUploadTests
    {
        [Fact]
        public void FaceUploadEndsAtTheFaceServerUnderTheRefusedLicence()
        {
            Database.SetConnString();
            var model = new FaceUploadModel();
            var errors = new List<string>();
            bool? connected = null;
            model.Error += (s, e) => errors.Add(e.errorDetails);
            model.ConnectionStatus += (s, e) => connected = e.connected;

            Assert.False(model.LoadDataAsync().Result);

            Assert.False(connected);
            Assert.Contains("Unable to connect to Brivedor Face Recognition Server", errors);
        }
    }
}
