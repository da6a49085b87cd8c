using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using quaviVia.Controls;
using quaviVia.DevExpressEx;
using quaviVia.Settings;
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
        private RepositoryItemLookUpEdit repositoryItemLookUpEdit_Permissions;

        /// <summary>
        /// Re-entry guard: the department cells set here raise ColumnChanged again.
        /// </summary>
        private bool departmentsChanging;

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

            // A location cell holds a UserPermisionType, chosen by its name; department cells are bool, so check boxes.
            DataTable permissionTypes = new DataTable();
            permissionTypes.Columns.Add("permission_type", typeof(int));
            permissionTypes.Columns.Add("permission_name", typeof(string));
            permissionTypes.Rows.Add((int)UserPermisionType.FullPermission, "Full Permission");
            permissionTypes.Rows.Add((int)UserPermisionType.ReadWrite, "Read/Write");
            permissionTypes.Rows.Add((int)UserPermisionType.Read, "Read");
            permissionTypes.Rows.Add((int)UserPermisionType.NoAccess, "No Access");
            repositoryItemLookUpEdit_Permissions = new RepositoryItemLookUpEdit();
            repositoryItemLookUpEdit_Permissions.Columns.Add(new LookUpColumnInfo("permission_name", "Permission"));
            repositoryItemLookUpEdit_Permissions.DisplayMember = "permission_name";
            repositoryItemLookUpEdit_Permissions.ValueMember = "permission_type";
            repositoryItemLookUpEdit_Permissions.DataSource = permissionTypes.DefaultView;
            model.PermissionsSource.ColumnChanged += (sender, e) => { PermissionsSourceColumnChanged(e.Column.ColumnName, e.Row, e.ProposedValue); };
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
                if (column.ColumnName == "section_key") continue;
                GridColumn gridColumn = gridView.Columns.AddVisible(column.ColumnName);
                gridColumn.Caption = column.Caption;
                if (column.ColumnName.StartsWith("L")) gridColumn.ColumnEdit = repositoryItemLookUpEdit_Permissions;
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

        /// <summary>
        /// All Departments is every department of the row, No Department included (as the model's load reads it):
        /// ticking or unticking it sets them alike, and a department changed sets it again. The model's load
        /// fills a row before adding it, so a row not yet added is left as it is.
        /// </summary>
        private void PermissionsSourceColumnChanged(string columnName, DataRow permissionRow, object newValue)
        {
            if (departmentsChanging || permissionRow.RowState == DataRowState.Detached)
                return;

            departmentsChanging = true;
            List<string> departmentColumns = model.GetDynamicColumns().Where(column => column.ColumnName.StartsWith("D")).Select(column => column.ColumnName).ToList();
            departmentColumns.Add("no_department");
            if (columnName == "all_departments")
                departmentColumns.ForEach(departmentColumn => permissionRow[departmentColumn] = newValue);
            else if (departmentColumns.Contains(columnName))
                permissionRow["all_departments"] = departmentColumns.All(departmentColumn => permissionRow.GetValue<bool>(departmentColumn) == true);
            departmentsChanging = false;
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
