/*
 * Shows read-only device and vehicle fields through one binding source, whose data source is moved
 * from the designer's typed data set to the attached model's DeviceInfoSource.
 */
using DevExpress.Mvvm;
using telbeZo.Common;
using telbeZo.Models.Fleet.DevicesD4.Details;
using System.Windows.Forms;

namespace telbeZo.Modules.Fleet.DevicesD4.Details
{
    public partial class UCD4Details : UCInternal
    {
        DeviceDetailsModel model;

        public UCD4Details()
        {
            InitializeComponent();
            CommonBinding.Bind(this, bindingSource);
            bindingSource.Parent = this;
        }

        protected override void ModelAdded()
        {
            // The cast throws if the attached model is not a DeviceDetailsModel.
            model = (DeviceDetailsModel)baseModel;
            bindingSource.DataSource = model.DeviceInfoSource;
        }
    }
}
