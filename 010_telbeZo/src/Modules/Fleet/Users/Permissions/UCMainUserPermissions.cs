using System.Collections.Generic;
using System.Windows.Forms;
using quaviVia.Controls;
using quaviVia.DevExpressEx;
using telbeZo.Common;
using telbeZo.Models.Fleet.Users.Permissions;

namespace telbeZo.Modules.Fleet.Users.Permissions
{
    /// <summary>
    /// Permissions of one user: one row per section, one column per location (and department).
    /// Saving raises PermissionsSaved with the user's id.
    /// </summary>
    public class UCMainUserPermissions : UCStandard
    {
        public delegate void OnPermissionsSaved(int? userID);
        public event OnPermissionsSaved PermissionsSaved;

        private PermissionsModel model;
        private GridControlEx gridControl;
        private GridViewEx gridView;
        private BindingSourceExt bindingSource;

        public UCMainUserPermissions()
            : base(CreateModel<PermissionsModel>)
        {
            model = GetModel<PermissionsModel>();

            bindingSource = new BindingSourceExt();
            bindingSource.Parent = this;
            gridControl = new GridControlEx();
            gridView = new GridViewEx(gridControl);
            gridControl.Dock = DockStyle.Fill;
            gridControl.DataSource = bindingSource;
            Controls.Add(gridControl);
            gridControl.BringToFront();
        }

        protected override void OnParentViewModelAttached()
        {
            base.OnParentViewModelAttached();
            Caption = "Permissions: " + model.loadParams.fullName;
        }

        protected override void LoadData()
        {
            WaitManager.ShowForm();
            model.LoadData();
            bindingSource.DataSource = model.PermissionsSource;
            gridView.Columns.Clear();
            foreach (System.Data.DataColumn column in model.PermissionsSource.Columns)
            {
                if (column.ColumnName != "section_key") gridView.Columns.AddVisible(column.ColumnName).Caption = column.Caption;
            }
            WaitManager.CloseForm();
        }

        protected override void InitializeBottomPanel()
        {
            List<ButtonInfo> buttons = new List<ButtonInfo>();
            buttons.Add(new ButtonInfo()
            {
                Text = "Save Permissions",
                Name = "BtnSave",
                MouseEventHandler = (s, e) => SavePermissions()
            });
            panelBottom.InitializePanel(buttons);
        }

        private void SavePermissions()
        {
            string error;
            if (!model.ValidatePermissions(out error))
            {
                MessageBox.Show(error, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            UpdateStatus status;
            if (model.SavePermissions(out status))
            {
                if (PermissionsSaved != null) PermissionsSaved(model.loadParams.userID);
                GoBack();
            }
        }
    }
}
