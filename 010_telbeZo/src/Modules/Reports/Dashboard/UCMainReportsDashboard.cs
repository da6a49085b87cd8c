/*
 * Builds the reports dashboard, a user control with one "Reports" tile group of four wide tiles,
 * two of which are shown only for one account type, and all four send clicks to one shared
 * handler.
 */
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

using telbeZo.Models;
using telbeZo.Models.Reports.Base;


using quaviVia;


namespace telbeZo.Modules.Reports.Dashboard
{
    public partial class UCMainReportsDashboard : UCStandard
    {
        public UCMainReportsDashboard() :
            base(UCBase.CreateModel<Models.BaseModel>)
        {
            InitializeComponent();
            // The designer marks the Drivers Reports tile as selected, so clearing it here opens
            // the dashboard with no tile in the beige selected style.
            tileControl.SelectedItem = null;

            // Only BrivedorUser accounts see the managed-service tiles; other account types get
            // just the two report tiles.
            tileItemDriversManagedServices.Visible = MainSettings.UserAccountType == UserAccountType.BrivedorUser;
            tileItemVehiclesManagedServices.Visible = MainSettings.UserAccountType == UserAccountType.BrivedorUser;
        }

        private void TileItem_ItemClick(object sender, TileItemEventArgs e)
        {
        }
    }
}
