using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace telbeZo.Modules.Settings.Brivedor.Services
{
    /// <summary>
    /// Flyout that lists the sync scheduler's intervals, one row per line of Source.
    /// </summary>
    public class UCBrivedorSyncIntervals : UCStandardFlyout
    {
        private DataGridView grid;

        internal DataTable Source
        {
            get { return grid.DataSource as DataTable; }
            set { grid.DataSource = value; }
        }

        public UCBrivedorSyncIntervals()
        {
            this.Caption = "Sync Scheduler Intervals";
            grid = new DataGridView() { Location = new Point(20, 50), Size = new Size(560, 230), ReadOnly = true, AllowUserToAddRows = false };
            this.Controls.Add(grid);
            this.Size = new Size(600, 300);
        }
    }
}
