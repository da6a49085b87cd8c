using System.Windows.Forms;
using telbeZo.Common;
using telbeZo.Models.Settings.Brivedor.MapSettings;

namespace telbeZo.Modules.Settings.Brivedor.MapSettings
{
    /// <summary>
    /// Maps Settings tab: the map provider and whether GPS tracks snap to the road.
    /// </summary>
    public class UCBrivedorMapSettings : UCInternal
    {
        MapSettingsModel model;
        readonly BindingSource bindingSource = new BindingSource();

        public UCBrivedorMapSettings()
        {
            var layout = new SettingsLayout(this).Group("Maps", 3);
            layout.Radio("Map provider", "map_provider", 0, "MapQuest", 1, "Here");
            layout.Check("Snap the GPS tracks to the road", "enable_snap_to_road");
            layout.Button("Save", (s, e) => { bindingSource.EndEdit(); SettingsLayout.ShowSaved(model.SaveData()); });
        }

        protected override void ModelAdded()
        {
            model = (MapSettingsModel)baseModel;
            bindingSource.DataSource = model.Source;
            CommonBinding.Bind(this, bindingSource);
        }

        protected internal override void LoadData()
        {
            model.LoadData();
            bindingSource.ResetBindings(false);
        }
    }
}
