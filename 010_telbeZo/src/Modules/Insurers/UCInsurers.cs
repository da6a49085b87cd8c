/*
 * Implements a two-tab flyout for browsing, adding, editing and deleting insurers and their
 * agents, with all data access going through InsurersModel. The constructor points the four
 * binding sources at the model's tables and wires the grid, lookup and button events. LoadData
 * copies the model's preselected insurer into the lookup, reloads everything and focuses the
 * preselected row. Save and delete handlers call the model, then reload through LoadDataInternal.
 * The loadingData and dataLoaded flags stop the lookup's EditValueChanged handler from reacting to
 * changes the code makes itself, or firing before the first load completes.
 */
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using quaviVia.DevExpressEx;
using quaviVia.Settings;
using telbeZo.Common;
using telbeZo.Models.Insurers;
using System;
using System.Data;
using System.Windows.Forms;

namespace telbeZo.Modules.Insurers
{
    public partial class UCInsurers : UCStandardFlyout
    {
        /// <summary>
        /// Called from GoBack only when the model reports a save, so the parent can reload its own
        /// data; it may be null.
        /// </summary>
        internal MethodInvoker OnRefreshParentSource;

        private InsurersModel model;
        /// <summary>
        /// True while the code itself reloads or rebinds, so lookUpEdit_insurer_id_EditValueChanged
        /// ignores the resulting value changes.
        /// </summary>
        private bool loadingData;
        /// <summary>
        /// Stays false until LoadData finishes, so setting the lookup's EditValue at the start of
        /// LoadData does not trigger a separate agent reload.
        /// </summary>
        private bool dataLoaded;
        
        /// <summary>
        /// Write-only; any value other than Selection.Insurer shows the Agents tab.
        /// </summary>
        internal Selection selection
        {
            set
            {
                if (value == Selection.Insurer)
                    this.xtraTabControl.SelectedTabPage = this.xtraTabPage_Insurers;
                else
                    this.xtraTabControl.SelectedTabPage = this.xtraTabPage_Agents;
            }
        }

        /// <summary>
        /// Write-only pass-through to the model, which is created in the constructor, so it can
        /// only be set after construction; LoadData reads it back to preselect the insurer.
        /// </summary>
        internal int insurerID
        {
            set
            {
                model.insurerID = value;
            }
        }

        /// <summary>
        /// A nonzero value makes LoadData focus that agent's row and reset the insurer editor to a
        /// blank record.
        /// </summary>
        internal int agentID
        {
            set
            {
                model.agentID = value;
            }
        }

        public UCInsurers()
        {
            InitializeComponent();

            // procedure for reducing height of parent
            this.Height -= this.panelBottom.Height;

            // set caption
            this.Caption = "Insurers / Agents";

            // initialize components
            this.bindingSource_Insurers.Parent = this;
            this.bindingSource_Agents.Parent = this;
            this.bindingSource_Insurer.Parent = this;
            this.bindingSource_Agent.Parent = this;

            // bind data
            CommonBinding.Bind(this, this.bindingSource_Insurer, "_bind1_");
            // The prefixes match the editor names: _bind1_ editors show the single insurer,
            // _bind2_ editors the single agent.
            CommonBinding.Bind(this, this.bindingSource_Agent, "_bind2_");

            // load the model
            this.model = new InsurersModel();
            
            // The agents grid's source is replaced wholesale with whatever view the model passes
            // whenever it raises OnRefreshAgentList.
            this.model.OnRefreshAgentList += (AgentsView) =>
            {
                this.bindingSource_Agents.DataSource = AgentsView;
            };
            // The designer also uses this source as the lookup's list, so the grid and the insurer
            // selector show the same rows.
            this.bindingSource_Insurers.DataSource = this.model.InsurersSource.DefaultView;
            this.bindingSource_Insurer.DataSource = this.model.InsurerSource;
            this.bindingSource_Agent.DataSource = this.model.AgentSource;

            // register events
            this.gridView_Insurers.Click += new EventHandler(this.gridView_Insurers_Click);
            this.gridView_Agents.Click += new EventHandler(this.gridView_Agents_Click);
            this.lookUpEdit_insurer_id.EditValueChanged += new EventHandler(this.lookUpEdit_insurer_id_EditValueChanged);
            this.btnSaveInsurer.Click += new EventHandler(this.btnSaveInsurer_Click);
            this.btnSaveAgent.Click += new EventHandler(this.btnSaveAgent_Click);
            this.btnResetInsurer.Click += (sender, e) =>
            {
                // ID 0 loads an empty record; BindInsurer then sets the group caption to "Add new
                // insurer".
                this.model.LoadInsurer(0);
                BindInsurer();
            };
            this.btnResetAgent.Click += (sender, e) =>
            {
                this.model.LoadAgent(0);
                BindAgent();
            };

            // select _insurer tab
            this.xtraTabControl.SelectedTabPage = this.xtraTabPage_Insurers;

            // hide edit functions, if no permission
            UserPermisionType perms = this.model.PermsInsurerAgent();
            // Read or NoAccess disables only the Save buttons; Edit links stay visible, so records
            // can still be loaded into the editors.
            if (perms == UserPermisionType.NoAccess || perms == UserPermisionType.Read)
            {
                this.btnSaveInsurer.Enabled = false;
                this.btnSaveAgent.Enabled = false;
            }

            // hide delete functions, if no permission
            if (perms != UserPermisionType.FullPermission)
            {
                // Only FullPermission keeps the Delete link columns.
                this.col_delete_insurer.Visible = false;
                this.col_delete_agent.Visible = false;
            }

            // auto size columns
            this.gridView_Insurers.OptionsView.ColumnAutoWidth = true;
            this.gridView_Agents.OptionsView.ColumnAutoWidth = true;
        }

        protected override void LoadData()
        {
            // The lookup is set first because LoadDataInternal reads the insurer filter from it;
            // dataLoaded is still false here, so the change handler skips.
            this.lookUpEdit_insurer_id.EditValue = this.model.insurerID;

            LoadDataInternal();

            if (this.model.agentID != 0)
            {
                int rowHandle = this.gridView_Agents.FindRowHandleByDataRow(this.model.GetSelectedAgent);
                // FindRowHandleByDataRow returns int.MinValue (the grid's invalid handle) when the
                // row is not in the view; focus is then left as is.
                if (rowHandle != int.MinValue)
                    this.gridView_Agents.FocusedRowHandle = rowHandle;
                // With an agent preselected, the insurer editor is reset to a blank new insurer.
                this.model.LoadInsurer(0);
                BindInsurer();
            }
            else if (this.model.insurerID != 0)
            {
                int rowHandle = this.gridView_Insurers.FindRowHandleByDataRow(this.model.GetSelectedInsurer);
                if (rowHandle != int.MinValue)
                    this.gridView_Insurers.FocusedRowHandle = rowHandle;
            }

            // set the dataloaded flag to true
            this.dataLoaded = true;
        }

        /// <summary>
        /// Does the full reload: the model loads with the lookup's insurer (0 if empty or not
        /// convertible), then both editors are refilled, all with loadingData set.
        /// </summary>
        private void LoadDataInternal()
        {
            this.loadingData = true;

            int insurerID = Conversion.ToInteger(this.lookUpEdit_insurer_id.EditValue, 0);
            this.model.LoadData(insurerID);
            BindInsurer();
            BindAgent();

            this.loadingData = false;
        }

        protected override void GoBack()
        {
            // The parent is only notified if a save happened during this visit; deletes alone do
            // not set model.saved here.
            base.GoBack();

            // refresh parent data
            if (this.model.saved)
            {
                if (this.OnRefreshParentSource != null)
                    this.OnRefreshParentSource();
            }
        }

        private void gridView_Insurers_Click(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            // The Click EventArgs is cast to MouseEventArgs for the hit test; columnName stays ""
            // unless the click landed in a row cell, so header or empty-area clicks do nothing.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(new System.Drawing.Point((e as MouseEventArgs).X, (e as MouseEventArgs).Y));
            string columnName = "";
            int i = 0;

            while (columnName == "" && i < view.Columns.Count)
                if (info.InRowCell && info.Column == view.Columns[i])
                    columnName = view.Columns[i].FieldName;
                else
                    i++;

            // The row acted on is the grid's focused row; with no focused data row the handler
            // returns.
            DataRow row = view.GetDataRow(view.FocusedRowHandle);
            if (row == null)
                return;

            if (columnName == "edit_insurer")
            {
                this.loadingData = true;
                // loadingData wraps the load so rebinding the editors cannot trigger an agent
                // reload.
                model.LoadInsurer(row.GetValue<int>("insurer_id").Value);
                BindInsurer();
                this.loadingData = false;
            }
            else if (columnName == "delete_insurer")
            {
                string message = "Are you sure you want to delete this insurer ?";
                DialogResult result = MessageBox.Show(message, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                    return;

                WaitManager.ShowForm();

                // On failure only the wait form closes and the grid is left unchanged.
                if (this.model.DeleteInsurer(row.GetValue<int>("insurer_id").Value))
                {
                    this.loadingData = true;
                    // The lookup is cleared under loadingData so its handler does not fire; the
                    // following reload then runs with insurer 0.
                    this.lookUpEdit_insurer_id.EditValue = 0;
                    this.loadingData = false;
                    LoadDataInternal();
                    WaitManager.CloseForm();
                    WaitManager.ShowForm("The insurer has been deleted !");
                }
                else
                {
                    WaitManager.CloseForm();
                }
            }
        }

        private void gridView_Agents_Click(object sender, EventArgs e)
        {
            GridView view = sender as GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = view.CalcHitInfo(new System.Drawing.Point((e as MouseEventArgs).X, (e as MouseEventArgs).Y));
            string columnName = "";
            int i = 0;

            while (columnName == "" && i < view.Columns.Count)
                if (info.InRowCell && info.Column == view.Columns[i])
                    columnName = view.Columns[i].FieldName;
                else
                    i++;

            DataRow row = view.GetDataRow(view.FocusedRowHandle);
            if (row == null)
                return;

            if (columnName == "edit_agent")
            {
                this.loadingData = true;
                model.LoadAgent(row.GetValue<int>("agent_id").Value);
                BindAgent();
                this.loadingData = false;
            }
            else if (columnName == "delete_agent")
            {
                string message = "Are you sure you want to delete this agent ?";
                DialogResult result = MessageBox.Show(message, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.No)
                    return;

                WaitManager.ShowForm();

                if (this.model.DeleteAgent(row.GetValue<int>("agent_id").Value))
                {
                    // Unlike an insurer delete, the lookup keeps its value, so the agent list
                    // reloads for the same insurer.
                    LoadDataInternal();
                    WaitManager.CloseForm();
                    WaitManager.ShowForm("The agent has been deleted !");
                }
                else
                {
                    WaitManager.CloseForm();
                }
            }
        }

        private void lookUpEdit_insurer_id_EditValueChanged(object sender, EventArgs e)
        {
            // Ignores changes made by the code itself and any change before the first LoadData.
            if (this.loadingData || !this.dataLoaded)
                return;

            this.loadingData = true;
            // Picking another insurer reloads its agents and resets the agent editor to a new
            // blank agent.
            this.model.LoadAgents(Conversion.ToInteger(this.lookUpEdit_insurer_id.EditValue, 0));
            this.model.LoadAgent(0);
            BindAgent();
            this.loadingData = false;
        }

        private void btnSaveInsurer_Click(object sender, EventArgs e)
        {
            if (!this.ValidateInsurer())
                return;

            WaitManager.ShowForm();

            UpdateStatus status;
            // False means the save failed, and only the wait form is closed. True with a status
            // other than UpdateOk is an optimistic-update conflict: the message differs for
            // Modified, and for Deleted the ID is reset to 0 so the reload starts a new record.
            if (this.model.SaveInsurer(out status))
            {
                if (status != UpdateStatus.UpdateOk)
                {
                    WaitManager.CloseForm();
                    string message = CommonStrings.GetOptimisticUpdateMessage("insurer", status == UpdateStatus.Modified);
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (status == UpdateStatus.Deleted)
                        this.insurerID = 0;
                    LoadDataInternal();
                    return;
                }

                // The reload runs before the success message so the grid already shows the saved
                // row.
                LoadDataInternal();
                WaitManager.CloseForm();
                WaitManager.ShowForm("The insurer has been saved !");
            }
            else
            {
                WaitManager.CloseForm();
            }
        }

        private void btnSaveAgent_Click(object sender, EventArgs e)
        {
            if (!this.ValidateAgent())
                return;

            WaitManager.ShowForm();

            UpdateStatus status;
            // The agent is saved under the insurer currently chosen in the lookup; ValidateAgent
            // has already required it to be nonzero.
            int insurerID = Conversion.ToInteger(this.lookUpEdit_insurer_id.EditValue, 0);
            if (this.model.SaveAgent(insurerID, out status))
            {
                if (status != UpdateStatus.UpdateOk)
                {
                    WaitManager.CloseForm();
                    string message = CommonStrings.GetOptimisticUpdateMessage("agent", status == UpdateStatus.Modified);
                    MessageBox.Show(message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    if (status == UpdateStatus.Deleted)
                        this.agentID = 0;
                    LoadDataInternal();
                    return;
                }

                LoadDataInternal();
                WaitManager.CloseForm();
                WaitManager.ShowForm("The agent has been saved !");
            }
            else
            {
                WaitManager.CloseForm();
            }
        }

        private bool ValidateInsurer()
        {
            // Only the name is required, matching the "Name *" label; comments may be empty.
            if (!Validation.ValidateTextEdit(this.textEdit_bind1_insurer_name, "Please enter the insurer name !"))
                return false;
            return true;
        }

        private bool ValidateAgent()
        {
            // The insurer is checked first; an empty lookup converts to 0 and blocks the save.
            if (Conversion.ToInteger(this.lookUpEdit_insurer_id.EditValue, 0) == 0)
            {
                MessageBox.Show("Please select an insurer !", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.lookUpEdit_insurer_id.Focus();
                return false;
            }
            if (!Validation.ValidateTextEdit(this.textEdit_bind2_first_name, "Please enter the first name !"))
                return false;
            if (!Validation.ValidateTextEdit(this.textEdit_bind2_last_name, "Please enter the last name !"))
                return false;
            return true;
        }

        private void BindAgent()
        {
            // The caption depends on model.agentID, so it reflects whatever LoadAgent last set.
            // Fields are copied by hand from the first row; if the source is empty, the editors
            // keep their previous text.
            this.groupControl_Agent.Text = this.model.agentID == 0 ? "Add new agent" : "Edit agent";
            if (this.bindingSource_Agent.Count > 0)
            {
                DataRowView row = (DataRowView)this.bindingSource_Agent[0];
                this.textEdit_bind2_first_name.Text = Conversion.ToString(row["first_name"].ToString());
                this.textEdit_bind2_last_name.Text = Conversion.ToString(row["last_name"].ToString());
                this.textEdit_bind2_email.Text = Conversion.ToString(row["email"].ToString());
                this.textEdit_bind2_phone.Text = Conversion.ToString(row["phone"].ToString());
            }
        }

        private void BindInsurer()
        {
            // Same pattern as BindAgent: the caption comes from model.insurerID, and the text is
            // left unchanged when the insurer source has no rows.
            this.groupControl_Insurer.Text = this.model.insurerID == 0 ? "Add new insurer" : "Edit insurer";
            if (this.bindingSource_Insurer.Count > 0)
            {
                DataRowView row = (DataRowView)this.bindingSource_Insurer[0];
                this.textEdit_bind1_insurer_name.Text = Conversion.ToString(row["insurer_name"].ToString());
                this.memoEdit_bind1_comments.Text = Conversion.ToString(row["comments"].ToString());
            }
        }
    }
}
