namespace telbeZo.Modules.Insurers
{
    partial class UCInsurers
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataSet = new telbeZo.DataSets.Insurers();
            this.bindingSource_Insurers = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.bindingSource_Agents = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.bindingSource_Insurer = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.bindingSource_Agent = new quaviVia.DevExpressEx.BindingSourceExt(this.components);
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage_Insurers = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl_Insurers = new DevExpress.XtraLayout.LayoutControl();
            this.btnResetInsurer = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveInsurer = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Insurer = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_InsurerAdd = new DevExpress.XtraLayout.LayoutControl();
            this.memoEdit_bind1_comments = new DevExpress.XtraEditors.MemoEdit();
            this.textEdit_bind1_insurer_name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_InsurerAdd = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl_Insurers = new quaviVia.DevExpressEx.GridControlEx();
            this.gridView_Insurers = new quaviVia.DevExpressEx.GridViewEx();
            this.col_insurer_name = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_history_log = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_history_date = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_edit_insurer = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemHyperLinkEdit_EditInsurer = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.col_delete_insurer = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemHyperLinkEdit_DeleteInsurer = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.layoutControlGroup_Insurers = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage_Agents = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl_Agents = new DevExpress.XtraLayout.LayoutControl();
            this.btnResetAgent = new DevExpress.XtraEditors.SimpleButton();
            this.btnSaveAgent = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl_Agent = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_AgentAdd = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind2_phone = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind2_email = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind2_last_name = new DevExpress.XtraEditors.TextEdit();
            this.textEdit_bind2_first_name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup_AgentAdd = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.lookUpEdit_insurer_id = new DevExpress.XtraEditors.LookUpEdit();
            this.gridControl_Agents = new quaviVia.DevExpressEx.GridControlEx();
            this.gridView_Agents = new quaviVia.DevExpressEx.GridViewEx();
            this.col_first_name = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_last_name = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_email = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_phone = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_history_log_1 = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_history_date_1 = new quaviVia.DevExpressEx.GridColumnEx();
            this.col_edit_agent = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemHyperLinkEdit_EditAgent = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.col_delete_agent = new quaviVia.DevExpressEx.GridColumnEx();
            this.repositoryItemHyperLinkEdit_DeleteAgent = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.layoutControlGroup_Agents = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Insurers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Agents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Insurer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Agent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPage_Insurers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Insurers)).BeginInit();
            this.layoutControl_Insurers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Insurer)).BeginInit();
            this.groupControl_Insurer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_InsurerAdd)).BeginInit();
            this.layoutControl_InsurerAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind1_comments.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind1_insurer_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_InsurerAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Insurers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Insurers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_EditInsurer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_DeleteInsurer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Insurers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.xtraTabPage_Agents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Agents)).BeginInit();
            this.layoutControl_Agents.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Agent)).BeginInit();
            this.groupControl_Agent.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_AgentAdd)).BeginInit();
            this.layoutControl_AgentAdd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind2_phone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind2_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind2_last_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind2_first_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_AgentAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_insurer_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Agents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Agents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_EditAgent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_DeleteAgent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Agents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 550);
            this.panelBottom.Size = new System.Drawing.Size(900, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(900, 35);
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "Insurers";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSource_Insurers
            // 
            this.bindingSource_Insurers.DataMember = "insurers";
            this.bindingSource_Insurers.DataSource = this.dataSet;
            // 
            // bindingSource_Agents
            // 
            this.bindingSource_Agents.DataMember = "agents";
            this.bindingSource_Agents.DataSource = this.dataSet;
            // 
            // bindingSource_Insurer
            // 
            this.bindingSource_Insurer.DataMember = "insurer";
            this.bindingSource_Insurer.DataSource = this.dataSet;
            // 
            // bindingSource_Agent
            // 
            this.bindingSource_Agent.DataMember = "agent";
            this.bindingSource_Agent.DataSource = this.dataSet;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.xtraTabControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(900, 515);
            this.layoutControlMain.TabIndex = 3;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Location = new System.Drawing.Point(7, 7);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPage_Insurers;
            this.xtraTabControl.Size = new System.Drawing.Size(886, 501);
            this.xtraTabControl.TabIndex = 4;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage_Insurers,
            this.xtraTabPage_Agents});
            // 
            // xtraTabPage_Insurers
            // 
            this.xtraTabPage_Insurers.Controls.Add(this.layoutControl_Insurers);
            this.xtraTabPage_Insurers.Name = "xtraTabPage_Insurers";
            this.xtraTabPage_Insurers.Size = new System.Drawing.Size(880, 473);
            this.xtraTabPage_Insurers.Text = "Insurers";
            // 
            // layoutControl_Insurers
            // 
            this.layoutControl_Insurers.Controls.Add(this.btnResetInsurer);
            this.layoutControl_Insurers.Controls.Add(this.btnSaveInsurer);
            this.layoutControl_Insurers.Controls.Add(this.groupControl_Insurer);
            this.layoutControl_Insurers.Controls.Add(this.gridControl_Insurers);
            this.layoutControl_Insurers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Insurers.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Insurers.Name = "layoutControl_Insurers";
            this.layoutControl_Insurers.Root = this.layoutControlGroup_Insurers;
            this.layoutControl_Insurers.Size = new System.Drawing.Size(880, 473);
            this.layoutControl_Insurers.TabIndex = 0;
            this.layoutControl_Insurers.Text = "layoutControl1";
            // 
            // btnResetInsurer
            // 
            this.btnResetInsurer.Location = new System.Drawing.Point(157, 444);
            this.btnResetInsurer.Name = "btnResetInsurer";
            this.btnResetInsurer.Size = new System.Drawing.Size(146, 22);
            this.btnResetInsurer.StyleController = this.layoutControl_Insurers;
            this.btnResetInsurer.TabIndex = 8;
            this.btnResetInsurer.Text = "Add new";
            // 
            // btnSaveInsurer
            // 
            this.btnSaveInsurer.Location = new System.Drawing.Point(7, 444);
            this.btnSaveInsurer.Name = "btnSaveInsurer";
            this.btnSaveInsurer.Size = new System.Drawing.Size(146, 22);
            this.btnSaveInsurer.StyleController = this.layoutControl_Insurers;
            this.btnSaveInsurer.TabIndex = 7;
            this.btnSaveInsurer.Text = "Save";
            // 
            // groupControl_Insurer
            // 
            this.groupControl_Insurer.Controls.Add(this.layoutControl_InsurerAdd);
            this.groupControl_Insurer.Location = new System.Drawing.Point(7, 329);
            this.groupControl_Insurer.Name = "groupControl_Insurer";
            this.groupControl_Insurer.Size = new System.Drawing.Size(866, 111);
            this.groupControl_Insurer.TabIndex = 5;
            this.groupControl_Insurer.Text = "Add new insurer";
            // 
            // layoutControl_InsurerAdd
            // 
            this.layoutControl_InsurerAdd.Controls.Add(this.memoEdit_bind1_comments);
            this.layoutControl_InsurerAdd.Controls.Add(this.textEdit_bind1_insurer_name);
            this.layoutControl_InsurerAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_InsurerAdd.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_InsurerAdd.Name = "layoutControl_InsurerAdd";
            this.layoutControl_InsurerAdd.Root = this.layoutControlGroup_InsurerAdd;
            this.layoutControl_InsurerAdd.Size = new System.Drawing.Size(862, 88);
            this.layoutControl_InsurerAdd.TabIndex = 0;
            this.layoutControl_InsurerAdd.Text = "layoutControl1";
            // 
            // memoEdit_bind1_comments
            // 
            this.memoEdit_bind1_comments.Location = new System.Drawing.Point(60, 31);
            this.memoEdit_bind1_comments.Name = "memoEdit_bind1_comments";
            this.memoEdit_bind1_comments.Size = new System.Drawing.Size(343, 50);
            this.memoEdit_bind1_comments.StyleController = this.layoutControl_InsurerAdd;
            this.memoEdit_bind1_comments.TabIndex = 6;
            this.memoEdit_bind1_comments.UseOptimizedRendering = true;
            // 
            // textEdit_bind1_insurer_name
            // 
            this.textEdit_bind1_insurer_name.Location = new System.Drawing.Point(60, 7);
            this.textEdit_bind1_insurer_name.Name = "textEdit_bind1_insurer_name";
            this.textEdit_bind1_insurer_name.Size = new System.Drawing.Size(343, 20);
            this.textEdit_bind1_insurer_name.StyleController = this.layoutControl_InsurerAdd;
            this.textEdit_bind1_insurer_name.TabIndex = 5;
            // 
            // layoutControlGroup_InsurerAdd
            // 
            this.layoutControlGroup_InsurerAdd.CustomizationFormText = "layoutControlGroup_InsurerAdd";
            this.layoutControlGroup_InsurerAdd.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_InsurerAdd.GroupBordersVisible = false;
            this.layoutControlGroup_InsurerAdd.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem10});
            this.layoutControlGroup_InsurerAdd.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_InsurerAdd.Name = "layoutControlGroup_InsurerAdd";
            this.layoutControlGroup_InsurerAdd.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_InsurerAdd.Size = new System.Drawing.Size(862, 88);
            this.layoutControlGroup_InsurerAdd.Text = "layoutControlGroup_InsurerAdd";
            this.layoutControlGroup_InsurerAdd.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.textEdit_bind1_insurer_name;
            this.layoutControlItem9.CustomizationFormText = "Name *";
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.MaxSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem9.MinSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(852, 24);
            this.layoutControlItem9.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem9.Text = "Name *";
            this.layoutControlItem9.TextSize = new System.Drawing.Size(50, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.memoEdit_bind1_comments;
            this.layoutControlItem10.CustomizationFormText = "Comments";
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem10.MaxSize = new System.Drawing.Size(400, 0);
            this.layoutControlItem10.MinSize = new System.Drawing.Size(400, 20);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(852, 54);
            this.layoutControlItem10.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem10.Text = "Comments";
            this.layoutControlItem10.TextSize = new System.Drawing.Size(50, 13);
            // 
            // gridControl_Insurers
            // 
            this.gridControl_Insurers.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl_Insurers.DataSource = this.bindingSource_Insurers;
            this.gridControl_Insurers.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl_Insurers.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl_Insurers.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl_Insurers.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl_Insurers.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl_Insurers.Location = new System.Drawing.Point(7, 7);
            this.gridControl_Insurers.MainView = this.gridView_Insurers;
            this.gridControl_Insurers.Name = "gridControl_Insurers";
            this.gridControl_Insurers.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit_EditInsurer,
            this.repositoryItemHyperLinkEdit_DeleteInsurer});
            this.gridControl_Insurers.Size = new System.Drawing.Size(866, 318);
            this.gridControl_Insurers.TabIndex = 4;
            this.gridControl_Insurers.UseEmbeddedNavigator = true;
            this.gridControl_Insurers.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Insurers});
            // 
            // gridView_Insurers
            // 
            this.gridView_Insurers.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView_Insurers.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView_Insurers.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_Insurers.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_Insurers.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_Insurers.Appearance.SelectedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView_Insurers.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView_Insurers.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_Insurers.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_Insurers.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView_Insurers.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_insurer_name,
            this.col_history_log,
            this.col_history_date,
            this.col_edit_insurer,
            this.col_delete_insurer});
            this.gridView_Insurers.GridControl = this.gridControl_Insurers;
            this.gridView_Insurers.Name = "gridView_Insurers";
            this.gridView_Insurers.OptionsBehavior.Editable = false;
            this.gridView_Insurers.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_Insurers.OptionsCustomization.AllowGroup = false;
            this.gridView_Insurers.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Insurers.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_Insurers.OptionsView.ShowGroupPanel = false;
            // 
            // col_insurer_name
            // 
            this.col_insurer_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_insurer_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_insurer_name.Caption = "Name";
            this.col_insurer_name.FieldName = "insurer_name";
            this.col_insurer_name.Name = "col_insurer_name";
            this.col_insurer_name.Visible = true;
            this.col_insurer_name.VisibleIndex = 0;
            this.col_insurer_name.Width = 245;
            // 
            // col_history_log
            // 
            this.col_history_log.AppearanceHeader.Options.UseTextOptions = true;
            this.col_history_log.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_history_log.Caption = "History";
            this.col_history_log.FieldName = "history_log";
            this.col_history_log.Name = "col_history_log";
            this.col_history_log.Visible = true;
            this.col_history_log.VisibleIndex = 1;
            this.col_history_log.Width = 185;
            // 
            // col_history_date
            // 
            this.col_history_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_history_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_history_date.Caption = "History date";
            this.col_history_date.DisplayFormat.FormatString = "G";
            this.col_history_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_history_date.FieldName = "history_date";
            this.col_history_date.Name = "col_history_date";
            this.col_history_date.Visible = true;
            this.col_history_date.VisibleIndex = 2;
            this.col_history_date.Width = 135;
            // 
            // col_edit_insurer
            // 
            this.col_edit_insurer.AppearanceCell.Options.UseTextOptions = true;
            this.col_edit_insurer.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_edit_insurer.AppearanceHeader.Options.UseTextOptions = true;
            this.col_edit_insurer.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_edit_insurer.Caption = "Edit";
            this.col_edit_insurer.ColumnEdit = this.repositoryItemHyperLinkEdit_EditInsurer;
            this.col_edit_insurer.FieldName = "edit_insurer";
            this.col_edit_insurer.Name = "col_edit_insurer";
            this.col_edit_insurer.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_edit_insurer.Visible = true;
            this.col_edit_insurer.VisibleIndex = 3;
            this.col_edit_insurer.Width = 82;
            // 
            // repositoryItemHyperLinkEdit_EditInsurer
            // 
            this.repositoryItemHyperLinkEdit_EditInsurer.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_EditInsurer.Name = "repositoryItemHyperLinkEdit_EditInsurer";
            this.repositoryItemHyperLinkEdit_EditInsurer.NullText = "Edit";
            // 
            // col_delete_insurer
            // 
            this.col_delete_insurer.AppearanceCell.Options.UseTextOptions = true;
            this.col_delete_insurer.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_delete_insurer.AppearanceHeader.Options.UseTextOptions = true;
            this.col_delete_insurer.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_delete_insurer.Caption = "Delete";
            this.col_delete_insurer.ColumnEdit = this.repositoryItemHyperLinkEdit_DeleteInsurer;
            this.col_delete_insurer.FieldName = "delete_insurer";
            this.col_delete_insurer.Name = "col_delete_insurer";
            this.col_delete_insurer.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_delete_insurer.Visible = true;
            this.col_delete_insurer.VisibleIndex = 4;
            this.col_delete_insurer.Width = 90;
            // 
            // repositoryItemHyperLinkEdit_DeleteInsurer
            // 
            this.repositoryItemHyperLinkEdit_DeleteInsurer.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_DeleteInsurer.Name = "repositoryItemHyperLinkEdit_DeleteInsurer";
            this.repositoryItemHyperLinkEdit_DeleteInsurer.NullText = "Delete";
            // 
            // layoutControlGroup_Insurers
            // 
            this.layoutControlGroup_Insurers.CustomizationFormText = "layoutControlGroup_Insurers";
            this.layoutControlGroup_Insurers.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Insurers.GroupBordersVisible = false;
            this.layoutControlGroup_Insurers.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup_Insurers.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Insurers.Name = "layoutControlGroup_Insurers";
            this.layoutControlGroup_Insurers.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Insurers.Size = new System.Drawing.Size(880, 473);
            this.layoutControlGroup_Insurers.Text = "layoutControlGroup_Insurers";
            this.layoutControlGroup_Insurers.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.gridControl_Insurers;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(870, 322);
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.groupControl_Insurer;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 322);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(870, 115);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.btnSaveInsurer;
            this.layoutControlItem7.CustomizationFormText = "layoutControlItem7";
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 437);
            this.layoutControlItem7.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem7.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(150, 26);
            this.layoutControlItem7.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem7.Text = "layoutControlItem7";
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextToControlDistance = 0;
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.btnResetInsurer;
            this.layoutControlItem8.CustomizationFormText = "layoutControlItem8";
            this.layoutControlItem8.Location = new System.Drawing.Point(150, 437);
            this.layoutControlItem8.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem8.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(720, 26);
            this.layoutControlItem8.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem8.Text = "layoutControlItem8";
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextToControlDistance = 0;
            this.layoutControlItem8.TextVisible = false;
            // 
            // xtraTabPage_Agents
            // 
            this.xtraTabPage_Agents.Controls.Add(this.layoutControl_Agents);
            this.xtraTabPage_Agents.Name = "xtraTabPage_Agents";
            this.xtraTabPage_Agents.Size = new System.Drawing.Size(780, 473);
            this.xtraTabPage_Agents.Text = "Agents";
            // 
            // layoutControl_Agents
            // 
            this.layoutControl_Agents.Controls.Add(this.btnResetAgent);
            this.layoutControl_Agents.Controls.Add(this.btnSaveAgent);
            this.layoutControl_Agents.Controls.Add(this.groupControl_Agent);
            this.layoutControl_Agents.Controls.Add(this.lookUpEdit_insurer_id);
            this.layoutControl_Agents.Controls.Add(this.gridControl_Agents);
            this.layoutControl_Agents.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Agents.Location = new System.Drawing.Point(0, 0);
            this.layoutControl_Agents.Name = "layoutControl_Agents";
            this.layoutControl_Agents.Root = this.layoutControlGroup_Agents;
            this.layoutControl_Agents.Size = new System.Drawing.Size(780, 473);
            this.layoutControl_Agents.TabIndex = 0;
            this.layoutControl_Agents.Text = "layoutControl1";
            // 
            // btnResetAgent
            // 
            this.btnResetAgent.Location = new System.Drawing.Point(157, 444);
            this.btnResetAgent.Name = "btnResetAgent";
            this.btnResetAgent.Size = new System.Drawing.Size(146, 22);
            this.btnResetAgent.StyleController = this.layoutControl_Agents;
            this.btnResetAgent.TabIndex = 9;
            this.btnResetAgent.Text = "Add new";
            // 
            // btnSaveAgent
            // 
            this.btnSaveAgent.Location = new System.Drawing.Point(7, 444);
            this.btnSaveAgent.Name = "btnSaveAgent";
            this.btnSaveAgent.Size = new System.Drawing.Size(146, 22);
            this.btnSaveAgent.StyleController = this.layoutControl_Agents;
            this.btnSaveAgent.TabIndex = 8;
            this.btnSaveAgent.Text = "Save";
            // 
            // groupControl_Agent
            // 
            this.groupControl_Agent.Controls.Add(this.layoutControl_AgentAdd);
            this.groupControl_Agent.Location = new System.Drawing.Point(7, 294);
            this.groupControl_Agent.Name = "groupControl_Agent";
            this.groupControl_Agent.Size = new System.Drawing.Size(766, 146);
            this.groupControl_Agent.TabIndex = 6;
            this.groupControl_Agent.Text = "Add new agent";
            // 
            // layoutControl_AgentAdd
            // 
            this.layoutControl_AgentAdd.Controls.Add(this.textEdit_bind2_phone);
            this.layoutControl_AgentAdd.Controls.Add(this.textEdit_bind2_email);
            this.layoutControl_AgentAdd.Controls.Add(this.textEdit_bind2_last_name);
            this.layoutControl_AgentAdd.Controls.Add(this.textEdit_bind2_first_name);
            this.layoutControl_AgentAdd.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl_AgentAdd.Location = new System.Drawing.Point(2, 21);
            this.layoutControl_AgentAdd.Name = "layoutControl_AgentAdd";
            this.layoutControl_AgentAdd.Root = this.layoutControlGroup_AgentAdd;
            this.layoutControl_AgentAdd.Size = new System.Drawing.Size(762, 120);
            this.layoutControl_AgentAdd.TabIndex = 0;
            this.layoutControl_AgentAdd.Text = "layoutControl1";
            // 
            // textEdit_bind2_phone
            // 
            this.textEdit_bind2_phone.Location = new System.Drawing.Point(69, 79);
            this.textEdit_bind2_phone.Name = "textEdit_bind2_phone";
            this.textEdit_bind2_phone.Size = new System.Drawing.Size(334, 20);
            this.textEdit_bind2_phone.StyleController = this.layoutControl_AgentAdd;
            this.textEdit_bind2_phone.TabIndex = 8;
            // 
            // textEdit_bind2_email
            // 
            this.textEdit_bind2_email.Location = new System.Drawing.Point(69, 55);
            this.textEdit_bind2_email.Name = "textEdit_bind2_email";
            this.textEdit_bind2_email.Properties.Mask.EditMask = "[a-zA-Z0-9.-]+@[a-zA-Z0-9-]+\\.[A-Za-z]{2,}";
            this.textEdit_bind2_email.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.textEdit_bind2_email.Size = new System.Drawing.Size(334, 20);
            this.textEdit_bind2_email.StyleController = this.layoutControl_AgentAdd;
            this.textEdit_bind2_email.TabIndex = 7;
            // 
            // textEdit_bind2_last_name
            // 
            this.textEdit_bind2_last_name.Location = new System.Drawing.Point(69, 31);
            this.textEdit_bind2_last_name.Name = "textEdit_bind2_last_name";
            this.textEdit_bind2_last_name.Size = new System.Drawing.Size(334, 20);
            this.textEdit_bind2_last_name.StyleController = this.layoutControl_AgentAdd;
            this.textEdit_bind2_last_name.TabIndex = 6;
            // 
            // textEdit_bind2_first_name
            // 
            this.textEdit_bind2_first_name.Location = new System.Drawing.Point(69, 7);
            this.textEdit_bind2_first_name.Name = "textEdit_bind2_first_name";
            this.textEdit_bind2_first_name.Size = new System.Drawing.Size(334, 20);
            this.textEdit_bind2_first_name.StyleController = this.layoutControl_AgentAdd;
            this.textEdit_bind2_first_name.TabIndex = 5;
            // 
            // layoutControlGroup_AgentAdd
            // 
            this.layoutControlGroup_AgentAdd.CustomizationFormText = "layoutControlGroup_AgentAdd";
            this.layoutControlGroup_AgentAdd.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_AgentAdd.GroupBordersVisible = false;
            this.layoutControlGroup_AgentAdd.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem13,
            this.layoutControlItem14});
            this.layoutControlGroup_AgentAdd.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_AgentAdd.Name = "layoutControlGroup_AgentAdd";
            this.layoutControlGroup_AgentAdd.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_AgentAdd.Size = new System.Drawing.Size(762, 120);
            this.layoutControlGroup_AgentAdd.Text = "layoutControlGroup_AgentAdd";
            this.layoutControlGroup_AgentAdd.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.textEdit_bind2_first_name;
            this.layoutControlItem11.CustomizationFormText = "First name *";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem11.MaxSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem11.MinSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(752, 24);
            this.layoutControlItem11.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem11.Text = "First name *";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.textEdit_bind2_last_name;
            this.layoutControlItem12.CustomizationFormText = "Last name *";
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem12.MaxSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem12.MinSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(752, 24);
            this.layoutControlItem12.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem12.Text = "Last name *";
            this.layoutControlItem12.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.textEdit_bind2_email;
            this.layoutControlItem13.CustomizationFormText = "Email";
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem13.MaxSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem13.MinSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(752, 24);
            this.layoutControlItem13.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem13.Text = "Email";
            this.layoutControlItem13.TextSize = new System.Drawing.Size(59, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.textEdit_bind2_phone;
            this.layoutControlItem14.CustomizationFormText = "Phone";
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem14.MaxSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem14.MinSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(752, 38);
            this.layoutControlItem14.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem14.Text = "Phone";
            this.layoutControlItem14.TextSize = new System.Drawing.Size(59, 13);
            // 
            // lookUpEdit_insurer_id
            // 
            this.lookUpEdit_insurer_id.Location = new System.Drawing.Point(99, 7);
            this.lookUpEdit_insurer_id.Name = "lookUpEdit_insurer_id";
            this.lookUpEdit_insurer_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEdit_insurer_id.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("insurer_name", "Insurer")});
            this.lookUpEdit_insurer_id.Properties.DataSource = this.bindingSource_Insurers;
            this.lookUpEdit_insurer_id.Properties.DisplayMember = "insurer_name";
            this.lookUpEdit_insurer_id.Properties.NullText = "";
            this.lookUpEdit_insurer_id.Properties.ValueMember = "insurer_id";
            this.lookUpEdit_insurer_id.Size = new System.Drawing.Size(304, 20);
            this.lookUpEdit_insurer_id.StyleController = this.layoutControl_Agents;
            this.lookUpEdit_insurer_id.TabIndex = 5;
            // 
            // gridControl_Agents
            // 
            this.gridControl_Agents.Cursor = System.Windows.Forms.Cursors.Default;
            this.gridControl_Agents.DataSource = this.bindingSource_Agents;
            this.gridControl_Agents.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl_Agents.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl_Agents.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl_Agents.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl_Agents.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl_Agents.Location = new System.Drawing.Point(7, 31);
            this.gridControl_Agents.MainView = this.gridView_Agents;
            this.gridControl_Agents.Name = "gridControl_Agents";
            this.gridControl_Agents.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemHyperLinkEdit_EditAgent,
            this.repositoryItemHyperLinkEdit_DeleteAgent});
            this.gridControl_Agents.Size = new System.Drawing.Size(766, 259);
            this.gridControl_Agents.TabIndex = 4;
            this.gridControl_Agents.UseEmbeddedNavigator = true;
            this.gridControl_Agents.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_Agents});
            // 
            // gridView_Agents
            // 
            this.gridView_Agents.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView_Agents.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView_Agents.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_Agents.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_Agents.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_Agents.Appearance.SelectedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView_Agents.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView_Agents.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_Agents.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_Agents.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView_Agents.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_first_name,
            this.col_last_name,
            this.col_email,
            this.col_phone,
            this.col_history_log_1,
            this.col_history_date_1,
            this.col_edit_agent,
            this.col_delete_agent});
            this.gridView_Agents.GridControl = this.gridControl_Agents;
            this.gridView_Agents.Name = "gridView_Agents";
            this.gridView_Agents.OptionsBehavior.Editable = false;
            this.gridView_Agents.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_Agents.OptionsCustomization.AllowGroup = false;
            this.gridView_Agents.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Agents.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_Agents.OptionsView.ShowGroupPanel = false;
            // 
            // col_first_name
            // 
            this.col_first_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_first_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_first_name.Caption = "First name";
            this.col_first_name.FieldName = "first_name";
            this.col_first_name.Name = "col_first_name";
            this.col_first_name.Visible = true;
            this.col_first_name.VisibleIndex = 0;
            this.col_first_name.Width = 104;
            // 
            // col_last_name
            // 
            this.col_last_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_last_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_last_name.Caption = "Last name";
            this.col_last_name.FieldName = "last_name";
            this.col_last_name.Name = "col_last_name";
            this.col_last_name.Visible = true;
            this.col_last_name.VisibleIndex = 1;
            this.col_last_name.Width = 104;
            // 
            // col_email
            // 
            this.col_email.AppearanceHeader.Options.UseTextOptions = true;
            this.col_email.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_email.Caption = "Email";
            this.col_email.FieldName = "email";
            this.col_email.Name = "col_email";
            this.col_email.Visible = true;
            this.col_email.VisibleIndex = 2;
            this.col_email.Width = 104;
            // 
            // col_phone
            // 
            this.col_phone.AppearanceHeader.Options.UseTextOptions = true;
            this.col_phone.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_phone.Caption = "Phone";
            this.col_phone.FieldName = "phone";
            this.col_phone.Name = "col_phone";
            this.col_phone.Visible = true;
            this.col_phone.VisibleIndex = 3;
            this.col_phone.Width = 104;
            // 
            // col_history_log_1
            // 
            this.col_history_log_1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_history_log_1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_history_log_1.Caption = "History";
            this.col_history_log_1.FieldName = "history_log";
            this.col_history_log_1.Name = "col_history_log_1";
            this.col_history_log_1.Visible = true;
            this.col_history_log_1.VisibleIndex = 4;
            this.col_history_log_1.Width = 124;
            // 
            // col_history_date_1
            // 
            this.col_history_date_1.AppearanceHeader.Options.UseTextOptions = true;
            this.col_history_date_1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_history_date_1.Caption = "History date";
            this.col_history_date_1.DisplayFormat.FormatString = "G";
            this.col_history_date_1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_history_date_1.FieldName = "history_date";
            this.col_history_date_1.Name = "col_history_date_1";
            this.col_history_date_1.Visible = true;
            this.col_history_date_1.VisibleIndex = 5;
            this.col_history_date_1.Width = 131;
            // 
            // col_edit_agent
            // 
            this.col_edit_agent.AppearanceCell.Options.UseTextOptions = true;
            this.col_edit_agent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_edit_agent.AppearanceHeader.Options.UseTextOptions = true;
            this.col_edit_agent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_edit_agent.Caption = "Edit";
            this.col_edit_agent.ColumnEdit = this.repositoryItemHyperLinkEdit_EditAgent;
            this.col_edit_agent.FieldName = "edit_agent";
            this.col_edit_agent.Name = "col_edit_agent";
            this.col_edit_agent.Visible = true;
            this.col_edit_agent.VisibleIndex = 6;
            this.col_edit_agent.Width = 78;
            // 
            // repositoryItemHyperLinkEdit_EditAgent
            // 
            this.repositoryItemHyperLinkEdit_EditAgent.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_EditAgent.Name = "repositoryItemHyperLinkEdit_EditAgent";
            this.repositoryItemHyperLinkEdit_EditAgent.NullText = "Edit";
            // 
            // col_delete_agent
            // 
            this.col_delete_agent.AppearanceCell.Options.UseTextOptions = true;
            this.col_delete_agent.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_delete_agent.AppearanceHeader.Options.UseTextOptions = true;
            this.col_delete_agent.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_delete_agent.Caption = "Delete";
            this.col_delete_agent.ColumnEdit = this.repositoryItemHyperLinkEdit_DeleteAgent;
            this.col_delete_agent.FieldName = "delete_agent";
            this.col_delete_agent.Name = "col_delete_agent";
            this.col_delete_agent.Visible = true;
            this.col_delete_agent.VisibleIndex = 7;
            this.col_delete_agent.Width = 87;
            // 
            // repositoryItemHyperLinkEdit_DeleteAgent
            // 
            this.repositoryItemHyperLinkEdit_DeleteAgent.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_DeleteAgent.Name = "repositoryItemHyperLinkEdit_DeleteAgent";
            this.repositoryItemHyperLinkEdit_DeleteAgent.NullText = "Delete";
            // 
            // layoutControlGroup_Agents
            // 
            this.layoutControlGroup_Agents.CustomizationFormText = "layoutControlGroup_Agents";
            this.layoutControlGroup_Agents.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Agents.GroupBordersVisible = false;
            this.layoutControlGroup_Agents.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem16,
            this.layoutControlItem15});
            this.layoutControlGroup_Agents.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Agents.Name = "layoutControlGroup_Agents";
            this.layoutControlGroup_Agents.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Agents.Size = new System.Drawing.Size(780, 473);
            this.layoutControlGroup_Agents.Text = "layoutControlGroup_Agents";
            this.layoutControlGroup_Agents.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControl_Agents;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(770, 263);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.lookUpEdit_insurer_id;
            this.layoutControlItem5.CustomizationFormText = "Select an insurer *";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.MaxSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem5.MinSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(770, 24);
            this.layoutControlItem5.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem5.Text = "Select an insurer *";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(89, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.groupControl_Agent;
            this.layoutControlItem6.CustomizationFormText = "layoutControlItem6";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 287);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(770, 150);
            this.layoutControlItem6.Text = "layoutControlItem6";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem6.TextToControlDistance = 0;
            this.layoutControlItem6.TextVisible = false;
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.btnResetAgent;
            this.layoutControlItem16.CustomizationFormText = "layoutControlItem16";
            this.layoutControlItem16.Location = new System.Drawing.Point(150, 437);
            this.layoutControlItem16.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem16.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(620, 26);
            this.layoutControlItem16.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem16.Text = "layoutControlItem16";
            this.layoutControlItem16.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem16.TextToControlDistance = 0;
            this.layoutControlItem16.TextVisible = false;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.btnSaveAgent;
            this.layoutControlItem15.CustomizationFormText = "layoutControlItem15";
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 437);
            this.layoutControlItem15.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem15.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(150, 26);
            this.layoutControlItem15.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem15.Text = "layoutControlItem15";
            this.layoutControlItem15.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem15.TextToControlDistance = 0;
            this.layoutControlItem15.TextVisible = false;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(900, 515);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.xtraTabControl;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(890, 505);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // UCInsurers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCInsurers";
            this.Size = new System.Drawing.Size(900, 600);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Insurers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Agents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Insurer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource_Agent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPage_Insurers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Insurers)).EndInit();
            this.layoutControl_Insurers.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Insurer)).EndInit();
            this.groupControl_Insurer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_InsurerAdd)).EndInit();
            this.layoutControl_InsurerAdd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit_bind1_comments.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind1_insurer_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_InsurerAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Insurers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Insurers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_EditInsurer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_DeleteInsurer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Insurers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.xtraTabPage_Agents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Agents)).EndInit();
            this.layoutControl_Agents.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Agent)).EndInit();
            this.groupControl_Agent.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_AgentAdd)).EndInit();
            this.layoutControl_AgentAdd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind2_phone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind2_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind2_last_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit_bind2_first_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_AgentAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit_insurer_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl_Agents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_Agents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_EditAgent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemHyperLinkEdit_DeleteAgent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Agents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
        }

        private telbeZo.DataSets.Insurers dataSet;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource_Insurers;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource_Agents;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource_Insurer;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource_Agent;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Insurers;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage_Agents;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Insurers;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Insurers;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Agents;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Agents;
        private quaviVia.DevExpressEx.GridControlEx gridControl_Insurers;
        private quaviVia.DevExpressEx.GridViewEx gridView_Insurers;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.GroupControl groupControl_Insurer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.GroupControl groupControl_Agent;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit_insurer_id;
        private quaviVia.DevExpressEx.GridControlEx gridControl_Agents;
        private quaviVia.DevExpressEx.GridViewEx gridView_Agents;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControl layoutControl_InsurerAdd;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_InsurerAdd;
        private DevExpress.XtraLayout.LayoutControl layoutControl_AgentAdd;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_AgentAdd;
        private DevExpress.XtraEditors.MemoEdit memoEdit_bind1_comments;
        private DevExpress.XtraEditors.TextEdit textEdit_bind1_insurer_name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.TextEdit textEdit_bind2_phone;
        private DevExpress.XtraEditors.TextEdit textEdit_bind2_email;
        private DevExpress.XtraEditors.TextEdit textEdit_bind2_last_name;
        private DevExpress.XtraEditors.TextEdit textEdit_bind2_first_name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private quaviVia.DevExpressEx.GridColumnEx col_insurer_name;
        private quaviVia.DevExpressEx.GridColumnEx col_history_log;
        private quaviVia.DevExpressEx.GridColumnEx col_history_date;
        private quaviVia.DevExpressEx.GridColumnEx col_edit_insurer;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_EditInsurer;
        private quaviVia.DevExpressEx.GridColumnEx col_delete_insurer;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_DeleteInsurer;
        private quaviVia.DevExpressEx.GridColumnEx col_first_name;
        private quaviVia.DevExpressEx.GridColumnEx col_last_name;
        private quaviVia.DevExpressEx.GridColumnEx col_email;
        private quaviVia.DevExpressEx.GridColumnEx col_phone;
        private quaviVia.DevExpressEx.GridColumnEx col_history_log_1;
        private quaviVia.DevExpressEx.GridColumnEx col_history_date_1;
        private quaviVia.DevExpressEx.GridColumnEx col_edit_agent;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_EditAgent;
        private quaviVia.DevExpressEx.GridColumnEx col_delete_agent;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_DeleteAgent;
        private DevExpress.XtraEditors.SimpleButton btnResetInsurer;
        private DevExpress.XtraEditors.SimpleButton btnSaveInsurer;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.SimpleButton btnResetAgent;
        private DevExpress.XtraEditors.SimpleButton btnSaveAgent;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
    }
}
