using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using quaviVia.DatabaseSql;
using telbeZo;
using telbeZo.Common;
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

        [Fact]
        public void EnterLogsInAndAfterTheLoginLeavesTheProgramRunning()
        {
            Database.SetConnString();
            var form = new MainForm();
            form.Show();
            // Enter as the main window takes it from a box that leaves it to the window.
            void Enter() => typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { Keys.Enter });
            void LogIn()
            {
                Application.DoEvents();
                form.Controls.Find("textEdit_Email", true).Single().Text = "admin@brivedor.local";
                form.Controls.Find("textEdit_Password", true).Single().Text = "brivedor";
                MainSettings.UserName = null;
                Enter();
                Application.DoEvents();
                Assert.Equal("Fleet Administrator", MainSettings.UserName);
                Assert.Empty(form.Controls.Find("textEdit_Email", true));
            }
            try
            {
                LogIn();
                Enter();
                ((ISupportLogout)form).DoLogout();
                LogIn();
                Enter();
            }
            finally
            {
                // The shared flyout panel and notices go back to having no main window, as the other tests have them.
                var flyouts = (DevExpress.Utils.FlyoutPanel)typeof(FlyoutManager).GetField("flyoutPanel", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
                form.Controls.Remove(flyouts);
                flyouts.OwnerControl = null;
                typeof(WaitManager).GetField("mainWait", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
                form.Close();
            }
        }
    }
}
