using System;
using System.Data;
using System.Linq;
using quaviVia.DatabaseSql;
using telbeZo.Models.Settings.RoutersSettings;
using Xunit;

namespace Enterprise.Tests.Desktop
{
    // Needs the databases of scripts/create-databases.sh.
    public class RoutersSettingsTests
    {
        private static DataRow Find(RoutersSettingsModel model, string mac)
        {
            return model.RoutersSource.Rows.Cast<DataRow>().SingleOrDefault(r => (string)r["mac_address"] == mac);
        }

        [Fact]
        public void NewAccessPointIsSavedAndASecondOneWithItsMacAddressIsRefused()
        {
            Database.SetConnString();
            var model = new RoutersSettingsModel();
            Assert.True(model.LoadData());
            DataRow line = model.RouterSource.Rows[0];
            line["mac_address"] = "5C:52:00:00:00:01";
            line["router_name"] = "Saved Yard AP";
            line["router_ip"] = "127.0.0.1";
            string error;
            Assert.True(model.SaveRouter(out error), error);

            Assert.True(model.LoadData());
            DataRow saved = Find(model, "5C:52:00:00:00:01");
            try
            {
                Assert.Equal("Saved Yard AP", saved["router_name"]);

                line = model.RouterSource.Rows[0];
                line["mac_address"] = "5C:52:00:00:00:01";
                line["router_name"] = "Refused Gate AP";
                Assert.False(model.SaveRouter(out error));
                Assert.Equal("The mac address already exists in the list !", error);
            }
            finally
            {
                Assert.True(model.DeleteRouter(Convert.ToInt32(saved["router_id"])));
            }
            Assert.True(model.LoadData());
            Assert.Null(Find(model, "5C:52:00:00:00:01"));
        }
    }
}
