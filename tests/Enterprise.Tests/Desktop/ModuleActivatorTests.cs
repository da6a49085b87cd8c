using telbeZo;
using telbeZo.Models;
using telbeZo.Modules.Login;
using telbeZo.Services;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    public class ModuleActivatorTests
    {
        [Fact]
        public void ScreenIsCreatedFromItsMainModuleAttributeAndGetsItsParentModel()
        {
            var activator = new ModuleActivator();
            var parent = new object();

            var login = activator.CreateModule(MainModule.Login, parent) as UCLogin;
            Assert.NotNull(login);
            Assert.Same(parent, ((BaseModel)((ISupportModel)login).Model).ParentViewModel);
            login.Dispose();

            // A screen the program does not hold yet gives no module.
            Assert.Null(activator.CreateModule(MainModule.ImportX1));
        }
    }
}
