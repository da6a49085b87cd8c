using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using telbeZo.Models.Settings.Admin.Backup;

namespace telbeZo.Modules.Settings.Admin.Backup
{
    /// <summary>
    /// The reviews whose events are kept when events are deleted: the ones ticked are saved.
    /// </summary>
    public class UCSettingsAdminBackupExcludeReviews : UCStandardFlyout
    {
        readonly BackupDeleteExcludeReviewsModel model = new BackupDeleteExcludeReviewsModel();
        readonly DataGridView grid;

        internal event Action DataSaved;

        public UCSettingsAdminBackupExcludeReviews()
        {
            Caption = "Reviews Excluded from Deletion";
            Size = new Size(600, 420);

            grid = new DataGridView() { Location = new Point(10, 45), Size = new Size(575, 300), AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            var btnSave = new SimpleButton() { Text = "Save", Location = new Point(10, 352), Size = new Size(130, 24) };
            btnSave.Click += (s, e) => Save();
            Controls.Add(grid);
            Controls.Add(btnSave);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            model.LoadData();
            grid.DataSource = model.ReviewsSource;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                column.ReadOnly = column.DataPropertyName != "selected";
                column.Visible = column.DataPropertyName == "selected" || column.DataPropertyName == "group_name" || column.DataPropertyName == "review_name";
            }
        }

        void Save()
        {
            grid.EndEdit();
            BindingContext[grid.DataSource].EndCurrentEdit();
            if (!model.Save())
            {
                MessageBox.Show("Unable to save the reviews ! Error message: " + telbeZo.Models.BaseDb.LastError, "Reviews", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            DataSaved?.Invoke();
            GoBack();
        }
    }
}
