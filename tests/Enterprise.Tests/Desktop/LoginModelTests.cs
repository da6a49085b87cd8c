using quaviVia.DatabaseSql;
using telbeZo;
using telbeZo.Main;
using telbeZo.Models.Login;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh (the desktop login user of db_populate.sql).
    public class LoginModelTests
    {
        [Fact]
        public void WrongPasswordIsRefusedRightOneFillsTheSession()
        {
            Database.SetConnString();
            var model = new LoginModel();
            LoginResult result = null;
            model.LoginSuccessful += (s, e) => result = e;

            string error;
            Assert.False(model.CheckLogin("admin@brivedor.local", "wrong", out error));
            Assert.Equal("Invalid login !", error);
            Assert.Null(result);

            Assert.True(model.CheckLogin("admin@brivedor.local", "brivedor", out error), error);
            Assert.NotNull(result);
            Assert.Equal("Fleet Administrator", MainSettings.UserName);
            Assert.Equal(UserAccountType.AdminUser, MainSettings.UserAccountType);
            // Full permission on every section of its location, none elsewhere.
            Assert.Equal(UserPermisionType.FullPermission, MainSettings.GetUserPermission(SoftwareModules.FleetManager));
            Assert.Equal(UserPermisionType.NoAccess, MainSettings.GetUserPermission(SoftwareModules.FleetManager, MainSettings.LocationID + 1));
        }
    }
}
