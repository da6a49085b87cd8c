using System.Windows.Forms;
using telbeZo.Common;
using telbeZo.Models.Settings.Brivedor.CustomDataPath;

namespace telbeZo.Modules.Settings.Brivedor.CustomDataPath
{
    /// <summary>
    /// Custom Data Path tab: the folder that holds the events, GPS files and the other data.
    /// </summary>
    public class UCBrivedorCustomDataPath : UCInternal
    {
        CustomDataPathModel model;
        readonly BindingSource bindingSource = new BindingSource();

        public UCBrivedorCustomDataPath()
        {
            var layout = new SettingsLayout(this, 10, 10, 190, 400).Group("Custom Data Path", 2);
            layout.Text("Data folder", "custom_path");
            layout.Button("Save", (s, e) => { bindingSource.EndEdit(); SettingsLayout.ShowSaved(model.SaveData()); });
        }

        protected override void ModelAdded()
        {
            model = (CustomDataPathModel)baseModel;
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
