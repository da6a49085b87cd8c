/*
 * A flyout control that lists the records of one nomenclator type in a grid and adds or edits one
 * record through a name field below it. The caller sets nomenclatorType, which relabels the
 * captions and applies permissions, and may set nomenclatorID, before LoadData runs.
 * NomenclatorModel owns the data: one binding source shows its list table in the grid, the other
 * binds the edited record to the name field. The Edit and Delete hyperlink cells load or delete
 * the clicked row through the model, and Save validates the name before saving with a concurrency
 * status check. When the flyout closes and the model reports a save, OnRefreshParentSource passes
 * the edited type to subscribers.
 */
namespace telbeZo.Modules.Nomenclator
{
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Views.Grid.ViewInfo;
    using quaviVia.DevExpressEx;
    using quaviVia.Settings;
    using telbeZo.Common;
    using telbeZo.DataSets;
    using telbeZo.Models.Nomenclator;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Threading;
    using System.Windows.Forms;

    public class UCNomenclator : UCStandardFlyout
    {
        /// <summary>
        /// Backing delegate for OnRefreshParentSource; GoBack reads and invokes it directly.
        /// </summary>
        private OnRefreshParentSourceHandler OnRefreshParentSourceHandlerEvent;
        private NomenclatorModel model;
        private IContainer components;
        private telbeZo.DataSets.Nomenclator dataSet;
        private BindingSourceExt bindingSource;
        private BindingSourceExt bindingSource_nomenclators;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private GridControlEx gridControl_Nomenclator;
        private GridViewEx gridView_Nomenclator;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private GridColumnEx col_name;
        private GridColumnEx col_history_log;
        private GridColumnEx col_history_date;
        private GridColumnEx col_edit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_Edit;
        private GridColumnEx col_delete;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_Delete;
        private DevExpress.XtraEditors.GroupControl groupControl;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit textEdit_bind_name;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_Name;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;

        /// <summary>
        /// Each accessor reads the current delegate, builds the combined or reduced list, and swaps
        /// it in only if the field still holds what was read, otherwise retrying with the newer
        /// value, so concurrent subscribe or unsubscribe calls cannot drop a handler.
        /// </summary>
        internal event OnRefreshParentSourceHandler OnRefreshParentSource
        {
            add
            {
                OnRefreshParentSourceHandler onRefreshParentSourceHandler;
                OnRefreshParentSourceHandler onRefreshParentSourceHandlerEvent = this.OnRefreshParentSourceHandlerEvent;
                do
                {
                    onRefreshParentSourceHandler = onRefreshParentSourceHandlerEvent;
                    OnRefreshParentSourceHandler combined = (OnRefreshParentSourceHandler)Delegate.Combine(onRefreshParentSourceHandler, value);
                    onRefreshParentSourceHandlerEvent = Interlocked.CompareExchange<OnRefreshParentSourceHandler>(ref this.OnRefreshParentSourceHandlerEvent, combined, onRefreshParentSourceHandler);
                }
                while (onRefreshParentSourceHandlerEvent != onRefreshParentSourceHandler);
            }
            remove
            {
                OnRefreshParentSourceHandler onRefreshParentSourceHandler;
                OnRefreshParentSourceHandler onRefreshParentSourceHandlerEvent = this.OnRefreshParentSourceHandlerEvent;
                do
                {
                    onRefreshParentSourceHandler = onRefreshParentSourceHandlerEvent;
                    OnRefreshParentSourceHandler remaining = (OnRefreshParentSourceHandler)Delegate.Remove(onRefreshParentSourceHandler, value);
                    onRefreshParentSourceHandlerEvent = Interlocked.CompareExchange<OnRefreshParentSourceHandler>(ref this.OnRefreshParentSourceHandlerEvent, remaining, onRefreshParentSourceHandler);
                }
                while (onRefreshParentSourceHandlerEvent != onRefreshParentSourceHandler);
            }
        }

        public UCNomenclator()
        {
            this.InitializeComponent();
            // Takes the base bottom panel's height off the control; with the designer sizes of 600
            // and 50 the control ends up 550 high.
            base.Height -= base.panelBottom.Height;
            CommonBinding.Bind(this, this.bindingSource);
            this.bindingSource_nomenclators.Parent = this;
            this.bindingSource.Parent = this;
            this.model = new NomenclatorModel();
            // Re-points both binding sources from the designer's dataSet to the model's tables;
            // the grid binds to the list's DefaultView.
            this.bindingSource_nomenclators.DataSource = this.model.NomenclatorsSource.DefaultView;
            this.bindingSource.DataSource = this.model.NomenclatorSource;
            this.gridView_Nomenclator.Click += new EventHandler(this.gridView_Nomenclator_Click);
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // Add new: loading id 0 gives the editor a new record, and the group caption changes
            // to match.
            this.btnReset.Click += delegate (object sender, EventArgs e) {
                this.model.LoadNomenclator(0);
                this.groupControl.Text = "Add new";
            };
        }

        /// <summary>
        /// Write-only; set before LoadData so the matching grid row gets focus, with 0 meaning a
        /// new record.
        /// </summary>
        internal int nomenclatorID
        {
            set { this.model.nomenclatorID = value; }
        }

        /// <summary>
        /// Besides relabelling, it applies permissions: NoAccess or Read disables Save, and
        /// anything but FullPermission hides the Delete column. It only disables or hides, so
        /// setting it again with a higher permission does not bring them back.
        /// </summary>
        internal NomenclatorType nomenclatorType
        {
            set
            {
                this.model.nomenclatorType = value;
                this.Caption = this.model.strNomenclators;
                this.col_name.Caption = this.model.strNomenclator;
                this.layoutControlItem_Name.Text = this.model.strNomenclator + " *";
                UserPermisionType type = this.model.PermsNomenclator();
                if ((type == UserPermisionType.NoAccess) || (type == UserPermisionType.Read))
                {
                    this.btnSave.Enabled = false;
                }
                if (type != UserPermisionType.FullPermission)
                {
                    this.col_delete.Visible = false;
                }
            }
        }

        /// <summary>
        /// Reloads through the model and then, for an existing record, focuses its grid row.
        /// int.MinValue is the grid's invalid row handle, returned when the row is not in the list,
        /// and then focus stays where it was.
        /// </summary>
        protected override void LoadData()
        {
            int rowHandle;
            this.model.LoadData(null);
            this.groupControl.Text = (this.model.nomenclatorID == 0) ? "Add new" : "Edit";
            if (this.model.nomenclatorID != 0)
            {
                rowHandle = this.gridView_Nomenclator.FindRowHandleByDataRow(this.model.GetSelectedNomenclator);
                if (rowHandle != int.MinValue)
                {
                    this.gridView_Nomenclator.FocusedRowHandle = rowHandle;
                }
            }
        }

        /// <summary>
        /// The base navigation runs first; the event is raised only when the model reports a save
        /// and at least one handler is subscribed.
        /// </summary>
        protected override void GoBack()
        {
            base.GoBack();
            if (this.model.saved && (this.OnRefreshParentSourceHandlerEvent != null))
            {
                this.OnRefreshParentSourceHandlerEvent(this.model.nomenclatorType);
            }
        }

        /// <summary>
        /// Treats e as MouseEventArgs to hit-test the click position, then maps the hit column to
        /// its FieldName. Clicks outside a row cell leave the name empty and do nothing. The action
        /// uses the grid's focused row, not the hit row.
        /// </summary>
        private void gridView_Nomenclator_Click(object sender, EventArgs e)
        {
            DataRow focusedDataRow;
            string dataColumnName;
            int columnIndex;
            DialogResult result;
            string strToShow;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(new System.Drawing.Point(((MouseEventArgs) e).X, ((MouseEventArgs) e).Y));
            dataColumnName = "";
            // Stops at the first column matching the hit column, since the name is no longer
            // empty.
            for (columnIndex = 0; (dataColumnName == "") && (columnIndex < view.Columns.Count); columnIndex++)
            {
                if (info.InRowCell && (info.Column == view.Columns[columnIndex]))
                {
                    dataColumnName = view.Columns[columnIndex].FieldName;
                }
            }
            focusedDataRow = view.GetDataRow(view.FocusedRowHandle);
            if (focusedDataRow != null)
            {
                if (dataColumnName != "edit")
                {
                    if (dataColumnName == "delete")
                    {
                        strToShow = "Are you sure you want to delete this record ?";
                        result = MessageBox.Show(strToShow, "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        // Any answer but No deletes the record.
                        if (result != DialogResult.No)
                        {
                            WaitManager.ShowForm();
                            // The wait form stays up during the delete; on success the list is
                            // reloaded before it is swapped for the confirmation message.
                            if (this.model.DeleteNomenclator(focusedDataRow.GetValue<int>("id").Value))
                            {
                                this.LoadData();
                                WaitManager.CloseForm();
                                WaitManager.ShowForm("The record has been deleted !");
                            }
                            else
                            {
                                WaitManager.CloseForm();
                            }
                        }
                    }
                }
                else
                {
                    this.model.LoadNomenclator(focusedDataRow.GetValue<int>("id").Value);
                    this.groupControl.Text = "Edit";
                }
            }
        }

        /// <summary>
        /// Nothing is saved unless the name passes validation. If SaveNomenclator returns false,
        /// only the wait form is closed.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (this.ValidateNomenclator())
            {
                WaitManager.ShowForm();
                telbeZo.UpdateStatus status;
                if (this.model.SaveNomenclator(out status))
                {
                    // A status other than UpdateOk means another user changed or deleted the
                    // record; the warning wording depends on whether it was Modified.
                    if (status != telbeZo.UpdateStatus.UpdateOk)
                    {
                        WaitManager.CloseForm();
                        string optimisticUpdateMessage = CommonStrings.GetOptimisticUpdateMessage("record", status == telbeZo.UpdateStatus.Modified);
                        MessageBox.Show(optimisticUpdateMessage, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        if (status == telbeZo.UpdateStatus.Deleted)
                        {
                            // Resetting the id means LoadData does not look for the removed row
                            // and the group caption shows Add new.
                            this.model.nomenclatorID = 0;
                        }
                        this.LoadData();
                    }
                    else
                    {
                        this.LoadData();
                        WaitManager.CloseForm();
                        WaitManager.ShowForm("The record has been saved !");
                    }
                }
                else
                {
                    WaitManager.CloseForm();
                }
            }
        }

        /// <summary>
        /// The validation message names the current type through the model's label.
        /// </summary>
        private bool ValidateNomenclator()
        {
            if (!Validation.ValidateTextEdit(this.textEdit_bind_name, "Please enter the " + this.model.strNomenclator + " !"))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Disposes the designer container, which owns both binding sources, before the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: the grid fills the top, the name field sits in a group below it, and
        /// Save and Add new sit at the bottom. Every BeginInit and SuspendLayout at the start has a
        /// matching EndInit or ResumeLayout at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.dataSet = new telbeZo.DataSets.Nomenclator();
            this.bindingSource = new BindingSourceExt(this.components);
            this.bindingSource_nomenclators = new BindingSourceExt(this.components);
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit_bind_name = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem_Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.gridControl_Nomenclator = new GridControlEx();
            this.gridView_Nomenclator = new GridViewEx();
            this.col_name = new GridColumnEx();
            this.col_history_log = new GridColumnEx();
            this.col_history_date = new GridColumnEx();
            this.col_edit = new GridColumnEx();
            this.repositoryItemHyperLinkEdit_Edit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.col_delete = new GridColumnEx();
            this.repositoryItemHyperLinkEdit_Delete = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            ((ISupportInitialize)this.dataSet).BeginInit();
            ((ISupportInitialize)this.bindingSource).BeginInit();
            ((ISupportInitialize)this.bindingSource_nomenclators).BeginInit();
            ((ISupportInitialize)this.layoutControlMain).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((ISupportInitialize)this.groupControl).BeginInit();
            this.groupControl.SuspendLayout();
            ((ISupportInitialize)this.layoutControl1).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)this.textEdit_bind_name.Properties).BeginInit();
            ((ISupportInitialize)this.layoutControlGroup1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem_Name).BeginInit();
            ((ISupportInitialize)this.gridControl_Nomenclator).BeginInit();
            ((ISupportInitialize)this.gridView_Nomenclator).BeginInit();
            ((ISupportInitialize)this.repositoryItemHyperLinkEdit_Edit).BeginInit();
            ((ISupportInitialize)this.repositoryItemHyperLinkEdit_Delete).BeginInit();
            ((ISupportInitialize)this.layoutControlGroupMain).BeginInit();
            ((ISupportInitialize)this.layoutControlItem1).BeginInit();
            ((ISupportInitialize)this.layoutControlItem2).BeginInit();
            ((ISupportInitialize)this.layoutControlItem3).BeginInit();
            ((ISupportInitialize)this.layoutControlItem4).BeginInit();
            this.SuspendLayout();
            // panelBottom
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 63, 63);
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 550);
            this.panelBottom.Size = new System.Drawing.Size(800, 50);
            // panelTop
            this.panelTop.Size = new System.Drawing.Size(800, 35);
            // dataSet
            this.dataSet.DataSetName = "Nomenclator";
            this.dataSet.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // bindingSource
            this.bindingSource.DataMember = "nomenclator";
            this.bindingSource.DataSource = this.dataSet;
            // bindingSource_nomenclators
            this.bindingSource_nomenclators.DataMember = "nomenclators";
            this.bindingSource_nomenclators.DataSource = this.dataSet;
            // layoutControlMain
            this.layoutControlMain.Controls.Add(this.btnReset);
            this.layoutControlMain.Controls.Add(this.btnSave);
            this.layoutControlMain.Controls.Add(this.groupControl);
            this.layoutControlMain.Controls.Add(this.gridControl_Nomenclator);
            this.layoutControlMain.Dock = DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(800, 515);
            this.layoutControlMain.TabIndex = 3;
            this.layoutControlMain.Text = "layoutControl1";
            // btnReset
            this.btnReset.Location = new System.Drawing.Point(157, 486);
            this.btnReset.Name = "btnReset";
            this.btnReset.Size = new System.Drawing.Size(146, 22);
            this.btnReset.StyleController = this.layoutControlMain;
            this.btnReset.TabIndex = 8;
            this.btnReset.Text = "Add new";
            // btnSave
            this.btnSave.Location = new System.Drawing.Point(7, 486);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(146, 22);
            this.btnSave.StyleController = this.layoutControlMain;
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            // groupControl
            this.groupControl.Controls.Add(this.layoutControl1);
            this.groupControl.Location = new System.Drawing.Point(7, 421);
            this.groupControl.Name = "groupControl";
            this.groupControl.Size = new System.Drawing.Size(786, 61);
            this.groupControl.TabIndex = 5;
            this.groupControl.Text = "Add new";
            // layoutControl1
            this.layoutControl1.Controls.Add(this.textEdit_bind_name);
            this.layoutControl1.Dock = DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(2, 21);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(782, 38);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // textEdit_bind_name
            this.textEdit_bind_name.Location = new System.Drawing.Point(37, 7);
            this.textEdit_bind_name.Name = "textEdit_bind_name";
            this.textEdit_bind_name.Size = new System.Drawing.Size(366, 20);
            this.textEdit_bind_name.StyleController = this.layoutControl1;
            this.textEdit_bind_name.TabIndex = 5;
            // layoutControlGroup1
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem_Name });
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup1.Size = new System.Drawing.Size(782, 38);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // layoutControlItem_Name
            this.layoutControlItem_Name.Control = this.textEdit_bind_name;
            this.layoutControlItem_Name.CustomizationFormText = "Name";
            this.layoutControlItem_Name.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem_Name.MaxSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem_Name.MinSize = new System.Drawing.Size(400, 24);
            this.layoutControlItem_Name.Name = "layoutControlItem_Name";
            this.layoutControlItem_Name.Size = new System.Drawing.Size(772, 28);
            this.layoutControlItem_Name.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_Name.Text = "Name";
            this.layoutControlItem_Name.TextSize = new System.Drawing.Size(27, 13);
            // gridControl_Nomenclator
            this.gridControl_Nomenclator.Cursor = Cursors.Default;
            this.gridControl_Nomenclator.DataSource = this.bindingSource_nomenclators;
            this.gridControl_Nomenclator.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl_Nomenclator.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl_Nomenclator.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl_Nomenclator.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl_Nomenclator.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl_Nomenclator.Location = new System.Drawing.Point(7, 7);
            this.gridControl_Nomenclator.MainView = this.gridView_Nomenclator;
            this.gridControl_Nomenclator.Name = "gridControl_Nomenclator";
            this.gridControl_Nomenclator.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemHyperLinkEdit_Edit, this.repositoryItemHyperLinkEdit_Delete });
            this.gridControl_Nomenclator.Size = new System.Drawing.Size(786, 410);
            this.gridControl_Nomenclator.TabIndex = 4;
            this.gridControl_Nomenclator.UseEmbeddedNavigator = true;
            this.gridControl_Nomenclator.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.gridView_Nomenclator });
            // gridView_Nomenclator
            this.gridView_Nomenclator.Appearance.FocusedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView_Nomenclator.Appearance.FocusedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView_Nomenclator.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_Nomenclator.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_Nomenclator.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_Nomenclator.Appearance.SelectedRow.BackColor = System.Drawing.Color.Beige;
            this.gridView_Nomenclator.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Beige;
            this.gridView_Nomenclator.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView_Nomenclator.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_Nomenclator.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView_Nomenclator.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.col_name, this.col_history_log, this.col_history_date, this.col_edit, this.col_delete });
            this.gridView_Nomenclator.GridControl = this.gridControl_Nomenclator;
            this.gridView_Nomenclator.Name = "gridView_Nomenclator";
            this.gridView_Nomenclator.OptionsBehavior.Editable = false;
            this.gridView_Nomenclator.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_Nomenclator.OptionsCustomization.AllowGroup = false;
            this.gridView_Nomenclator.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Nomenclator.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_Nomenclator.OptionsView.ColumnAutoWidth = false;
            this.gridView_Nomenclator.OptionsView.ShowGroupPanel = false;
            // col_name
            this.col_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_name.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_name.Caption = "Name";
            this.col_name.FieldName = "name";
            this.col_name.Name = "col_name";
            this.col_name.Visible = true;
            this.col_name.VisibleIndex = 0;
            this.col_name.Width = 127;
            // col_history_log
            this.col_history_log.AppearanceHeader.Options.UseTextOptions = true;
            this.col_history_log.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_history_log.Caption = "History";
            this.col_history_log.FieldName = "history_log";
            this.col_history_log.Name = "col_history_log";
            this.col_history_log.Visible = true;
            this.col_history_log.VisibleIndex = 1;
            this.col_history_log.Width = 265;
            // col_history_date
            this.col_history_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_history_date.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_history_date.Caption = "History date";
            this.col_history_date.DisplayFormat.FormatString = "G";
            this.col_history_date.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_history_date.FieldName = "history_date";
            this.col_history_date.Name = "col_history_date";
            this.col_history_date.Visible = true;
            this.col_history_date.VisibleIndex = 2;
            this.col_history_date.Width = 153;
            // col_edit
            this.col_edit.AppearanceCell.Options.UseTextOptions = true;
            this.col_edit.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_edit.AppearanceHeader.Options.UseTextOptions = true;
            this.col_edit.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_edit.Caption = "Edit";
            this.col_edit.ColumnEdit = this.repositoryItemHyperLinkEdit_Edit;
            this.col_edit.FieldName = "edit";
            this.col_edit.Name = "col_edit";
            this.col_edit.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_edit.Visible = true;
            this.col_edit.VisibleIndex = 3;
            // repositoryItemHyperLinkEdit_Edit
            this.repositoryItemHyperLinkEdit_Edit.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_Edit.Name = "repositoryItemHyperLinkEdit_Edit";
            this.repositoryItemHyperLinkEdit_Edit.NullText = "Edit";
            // col_delete
            this.col_delete.AppearanceCell.Options.UseTextOptions = true;
            this.col_delete.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_delete.AppearanceHeader.Options.UseTextOptions = true;
            this.col_delete.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_delete.Caption = "Delete";
            this.col_delete.ColumnEdit = this.repositoryItemHyperLinkEdit_Delete;
            this.col_delete.FieldName = "delete";
            this.col_delete.Name = "col_delete";
            this.col_delete.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_delete.Visible = true;
            this.col_delete.VisibleIndex = 4;
            // repositoryItemHyperLinkEdit_Delete
            this.repositoryItemHyperLinkEdit_Delete.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_Delete.Name = "repositoryItemHyperLinkEdit_Delete";
            this.repositoryItemHyperLinkEdit_Delete.NullText = "Delete";
            // layoutControlGroupMain
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { this.layoutControlItem1, this.layoutControlItem2, this.layoutControlItem3, this.layoutControlItem4 });
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(800, 515);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // layoutControlItem1
            this.layoutControlItem1.Control = this.gridControl_Nomenclator;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(790, 414);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // layoutControlItem2
            this.layoutControlItem2.Control = this.groupControl;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 414);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(0, 65);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(201, 65);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(790, 65);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // layoutControlItem3
            this.layoutControlItem3.Control = this.btnSave;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 479);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(150, 26);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // layoutControlItem4
            this.layoutControlItem4.Control = this.btnReset;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(150, 479);
            this.layoutControlItem4.MaxSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem4.MinSize = new System.Drawing.Size(150, 26);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(640, 26);
            this.layoutControlItem4.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextToControlDistance = 0;
            this.layoutControlItem4.TextVisible = false;
            // UCNomenclator
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCNomenclator";
            this.Size = new System.Drawing.Size(800, 600);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((ISupportInitialize)this.dataSet).EndInit();
            ((ISupportInitialize)this.bindingSource).EndInit();
            ((ISupportInitialize)this.bindingSource_nomenclators).EndInit();
            ((ISupportInitialize)this.layoutControlMain).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((ISupportInitialize)this.groupControl).EndInit();
            this.groupControl.ResumeLayout(false);
            ((ISupportInitialize)this.layoutControl1).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)this.textEdit_bind_name.Properties).EndInit();
            ((ISupportInitialize)this.layoutControlGroup1).EndInit();
            ((ISupportInitialize)this.layoutControlItem_Name).EndInit();
            ((ISupportInitialize)this.gridControl_Nomenclator).EndInit();
            ((ISupportInitialize)this.gridView_Nomenclator).EndInit();
            ((ISupportInitialize)this.repositoryItemHyperLinkEdit_Edit).EndInit();
            ((ISupportInitialize)this.repositoryItemHyperLinkEdit_Delete).EndInit();
            ((ISupportInitialize)this.layoutControlGroupMain).EndInit();
            ((ISupportInitialize)this.layoutControlItem1).EndInit();
            ((ISupportInitialize)this.layoutControlItem2).EndInit();
            ((ISupportInitialize)this.layoutControlItem3).EndInit();
            ((ISupportInitialize)this.layoutControlItem4).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Subscribers receive the nomenclator type whose records were saved.
        /// </summary>
        internal delegate void OnRefreshParentSourceHandler(NomenclatorType nomenclatorType);
    }
}
