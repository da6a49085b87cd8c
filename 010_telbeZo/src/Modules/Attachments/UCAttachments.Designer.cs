#region Using Directives

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using quaviVia.DevExpressEx;
#endregion

/// <summary>
/// The telbeZo.
/// </summary>
namespace telbeZo.Modules.Attachments {

    /// <summary>
    /// Interaction logic for UCAttachments.
    /// </summary>

    #region UCAttachments Class

    partial class UCAttachments {

        #region Declarations

        private telbeZo.DataSets.Attachments dataSet;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraEditors.SimpleButton btnSaveFile;
        private DevExpress.XtraEditors.SimpleButton btnBrowse;
        private DevExpress.XtraEditors.TextEdit textEdit_UploadFile;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_UploadFile;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_TotalSpace;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem_RemainingSpace;
        private quaviVia.DevExpressEx.GridControlEx gridControl_Attachments;
        private quaviVia.DevExpressEx.GridViewEx gridView_Attachments;
        private IContainer components = null;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private quaviVia.DevExpressEx.GridColumnEx col_file_name;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_FileName;
        private quaviVia.DevExpressEx.GridColumnEx col_file_size;
        private quaviVia.DevExpressEx.GridColumnEx col_history_log;
        private quaviVia.DevExpressEx.GridColumnEx col_history_date;
        private quaviVia.DevExpressEx.GridColumnEx col_dowload_file;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_FileDownload;
        private quaviVia.DevExpressEx.GridColumnEx col_delete_file;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repositoryItemHyperLinkEdit_FileDelete;
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {

            if (disposing && (components != null)) {

                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {

            dataSet = new DataSets.Attachments();
            bindingSource = new BindingSourceExt();
            layoutControlMain = new LayoutControl();
            gridControl_Attachments = new GridControlEx();
            gridView_Attachments = new GridViewEx();
            col_file_name = new GridColumnEx();
            repositoryItemHyperLinkEdit_FileName = new RepositoryItemHyperLinkEdit();
            col_file_size = new GridColumnEx();
            col_history_log = new GridColumnEx();
            col_history_date = new GridColumnEx();
            col_dowload_file = new GridColumnEx();
            repositoryItemHyperLinkEdit_FileDownload = new RepositoryItemHyperLinkEdit();
            col_delete_file = new GridColumnEx();
            repositoryItemHyperLinkEdit_FileDelete = new RepositoryItemHyperLinkEdit();
            btnSaveFile = new DevExpress.XtraEditors.SimpleButton();
            btnBrowse = new DevExpress.XtraEditors.SimpleButton();
            textEdit_UploadFile = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroupMain = new LayoutControlGroup();
            layoutControlItem_UploadFile = new LayoutControlItem();
            layoutControlItem1 = new LayoutControlItem();
            layoutControlItem2 = new LayoutControlItem();
            emptySpaceItem_TotalSpace = new EmptySpaceItem();
            emptySpaceItem_RemainingSpace = new EmptySpaceItem();
            layoutControlItem3 = new LayoutControlItem();
            ((ISupportInitialize)(dataSet)).BeginInit();
            ((ISupportInitialize)(bindingSource)).BeginInit();
            ((ISupportInitialize)(layoutControlMain)).BeginInit();
            layoutControlMain.SuspendLayout();
            ((ISupportInitialize)(gridControl_Attachments)).BeginInit();
            ((ISupportInitialize)(gridView_Attachments)).BeginInit();
            ((ISupportInitialize)(repositoryItemHyperLinkEdit_FileName)).BeginInit();
            ((ISupportInitialize)(repositoryItemHyperLinkEdit_FileDownload)).BeginInit();
            ((ISupportInitialize)(repositoryItemHyperLinkEdit_FileDelete)).BeginInit();
            ((ISupportInitialize)(textEdit_UploadFile.Properties)).BeginInit();
            ((ISupportInitialize)(layoutControlGroupMain)).BeginInit();
            ((ISupportInitialize)(layoutControlItem_UploadFile)).BeginInit();
            ((ISupportInitialize)(layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(layoutControlItem2)).BeginInit();
            ((ISupportInitialize)(emptySpaceItem_TotalSpace)).BeginInit();
            ((ISupportInitialize)(emptySpaceItem_RemainingSpace)).BeginInit();
            ((ISupportInitialize)(layoutControlItem3)).BeginInit();

            SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new Point(0, 478);
            this.panelBottom.Size = new Size(930, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new Size(930, 35);
            // 
            // dataSet
            // 
            this.dataSet.DataSetName = "Attachments";
            this.dataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // bindingSource
            // 
            this.bindingSource.DataMember = "attachments";
            this.bindingSource.DataSource = this.dataSet;
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.gridControl_Attachments);
            this.layoutControlMain.Controls.Add(this.btnSaveFile);
            this.layoutControlMain.Controls.Add(this.btnBrowse);
            this.layoutControlMain.Controls.Add(this.textEdit_UploadFile);
            this.layoutControlMain.Dock = DockStyle.Fill;
            this.layoutControlMain.Location = new Point(0, 35);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new Size(930, 443);
            this.layoutControlMain.TabIndex = 3;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // gridControl_Attachments
            // 
            this.gridControl_Attachments.Cursor = Cursors.Default;
            this.gridControl_Attachments.DataSource = this.bindingSource;
            this.gridControl_Attachments.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.gridControl_Attachments.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.gridControl_Attachments.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.gridControl_Attachments.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.gridControl_Attachments.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.gridControl_Attachments.Location = new Point(7, 33);
            this.gridControl_Attachments.MainView = this.gridView_Attachments;
            this.gridControl_Attachments.Name = "gridControl_Attachments";
            this.gridControl_Attachments.RepositoryItems.AddRange(new RepositoryItem[] {
            this.repositoryItemHyperLinkEdit_FileName,
            this.repositoryItemHyperLinkEdit_FileDelete,
            this.repositoryItemHyperLinkEdit_FileDownload});
            this.gridControl_Attachments.Size = new Size(916, 403);
            this.gridControl_Attachments.TabIndex = 9;
            this.gridControl_Attachments.UseEmbeddedNavigator = true;
            this.gridControl_Attachments.ViewCollection.AddRange(new BaseView[] {
            this.gridView_Attachments});
            // 
            // gridView_Attachments
            // 
            this.gridView_Attachments.Appearance.FocusedRow.BackColor = Color.Beige;
            this.gridView_Attachments.Appearance.FocusedRow.BackColor2 = Color.Beige;
            this.gridView_Attachments.Appearance.FocusedRow.ForeColor = Color.Black;
            this.gridView_Attachments.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView_Attachments.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView_Attachments.Appearance.SelectedRow.BackColor = Color.Beige;
            this.gridView_Attachments.Appearance.SelectedRow.BackColor2 = Color.Beige;
            this.gridView_Attachments.Appearance.SelectedRow.ForeColor = Color.Black;
            this.gridView_Attachments.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView_Attachments.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView_Attachments.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_file_name,
            this.col_file_size,
            this.col_history_log,
            this.col_history_date,
            this.col_dowload_file,
            this.col_delete_file});
            this.gridView_Attachments.GridControl = this.gridControl_Attachments;
            this.gridView_Attachments.Name = "gridView_Attachments";
            this.gridView_Attachments.OptionsBehavior.Editable = false;
            this.gridView_Attachments.OptionsCustomization.AllowColumnMoving = false;
            this.gridView_Attachments.OptionsCustomization.AllowGroup = false;
            this.gridView_Attachments.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView_Attachments.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gridView_Attachments.OptionsView.ColumnAutoWidth = false;
            this.gridView_Attachments.OptionsView.ShowGroupPanel = false;
            this.gridView_Attachments.MouseMove += new MouseEventHandler(gridView_Attachments_MouseMove);
            this.gridView_Attachments.MouseLeave += new System.EventHandler(gridView_Attachments_MouseLeave);
            this.gridView_Attachments.Click += new System.EventHandler(this.gridView_Attachments_Click);
            // 
            // col_file_name
            // 
            this.col_file_name.AppearanceHeader.Options.UseTextOptions = true;
            this.col_file_name.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_file_name.Caption = "File name";
            this.col_file_name.ColumnEdit = this.repositoryItemHyperLinkEdit_FileName;
            this.col_file_name.FieldName = "file_name";
            this.col_file_name.Name = "col_file_name";
            this.col_file_name.Visible = true;
            this.col_file_name.VisibleIndex = 0;
            this.col_file_name.Width = 150;
            // 
            // repositoryItemHyperLinkEdit_FileName
            // 
            this.repositoryItemHyperLinkEdit_FileName.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_FileName.Name = "repositoryItemHyperLinkEdit_FileName";
            // 
            // col_file_size
            // 
            this.col_file_size.AppearanceHeader.Options.UseTextOptions = true;
            this.col_file_size.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_file_size.Caption = "File size (MB)";
            this.col_file_size.DisplayFormat.FormatString = "n2";
            this.col_file_size.DisplayFormat.FormatType = FormatType.Numeric;
            this.col_file_size.FieldName = "file_size";
            this.col_file_size.Name = "col_file_size";
            this.col_file_size.Visible = true;
            this.col_file_size.VisibleIndex = 1;
            this.col_file_size.Width = 100;
            // 
            // col_history_log
            // 
            this.col_history_log.AppearanceHeader.Options.UseTextOptions = true;
            this.col_history_log.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_history_log.Caption = "History";
            this.col_history_log.FieldName = "history_log";
            this.col_history_log.Name = "col_history_log";
            this.col_history_log.Visible = true;
            this.col_history_log.VisibleIndex = 2;
            this.col_history_log.Width = 250;
            // 
            // col_history_date
            // 
            this.col_history_date.AppearanceHeader.Options.UseTextOptions = true;
            this.col_history_date.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_history_date.Caption = "History date";
            this.col_history_date.DisplayFormat.FormatString = "G";
            this.col_history_date.DisplayFormat.FormatType = FormatType.DateTime;
            this.col_history_date.FieldName = "history_date";
            this.col_history_date.Name = "col_history_date";
            this.col_history_date.Visible = true;
            this.col_history_date.VisibleIndex = 3;
            this.col_history_date.Width = 130;
            // 
            // col_dowload_file
            // 
            this.col_dowload_file.AppearanceHeader.Options.UseTextOptions = true;
            this.col_dowload_file.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_dowload_file.Caption = "Download file";
            this.col_dowload_file.ColumnEdit = this.repositoryItemHyperLinkEdit_FileDownload;
            this.col_dowload_file.FieldName = "file_download";
            this.col_dowload_file.Name = "col_dowload_file";
            this.col_dowload_file.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_dowload_file.Visible = true;
            this.col_dowload_file.VisibleIndex = 4;
            this.col_dowload_file.Width = 90;
            // 
            // repositoryItemHyperLinkEdit_FileDownload
            // 
            this.repositoryItemHyperLinkEdit_FileDownload.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_FileDownload.Name = "repositoryItemHyperLinkEdit_FileDownload";
            this.repositoryItemHyperLinkEdit_FileDownload.NullText = "Download";
            // 
            // col_delete_file
            // 
            this.col_delete_file.AppearanceHeader.Options.UseTextOptions = true;
            this.col_delete_file.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            this.col_delete_file.Caption = "Delete file";
            this.col_delete_file.ColumnEdit = this.repositoryItemHyperLinkEdit_FileDelete;
            this.col_delete_file.FieldName = "file_delete";
            this.col_delete_file.Name = "col_delete_file";
            this.col_delete_file.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            this.col_delete_file.Visible = true;
            this.col_delete_file.VisibleIndex = 5;
            this.col_delete_file.Width = 90;
            // 
            // repositoryItemHyperLinkEdit_FileDelete
            // 
            this.repositoryItemHyperLinkEdit_FileDelete.AutoHeight = false;
            this.repositoryItemHyperLinkEdit_FileDelete.Name = "repositoryItemHyperLinkEdit_FileDelete";
            this.repositoryItemHyperLinkEdit_FileDelete.NullText = "Delete";
            // 
            // btnSaveFile
            // 
            this.btnSaveFile.Location = new Point(357, 7);
            this.btnSaveFile.Name = "btnSaveFile";
            this.btnSaveFile.Size = new Size(146, 22);
            this.btnSaveFile.StyleController = this.layoutControlMain;
            this.btnSaveFile.TabIndex = 8;
            this.btnSaveFile.Text = "Save file";
            this.btnSaveFile.Click += new System.EventHandler(this.btnSaveFile_Click);
            // 
            // btnBrowse
            // 
            this.btnBrowse.Location = new Point(317, 7);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new Size(36, 22);
            this.btnBrowse.StyleController = this.layoutControlMain;
            this.btnBrowse.TabIndex = 7;
            this.btnBrowse.Text = "...";
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // textEdit_UploadFile
            // 
            this.textEdit_UploadFile.Location = new Point(83, 7);
            this.textEdit_UploadFile.Name = "textEdit_UploadFile";
            this.textEdit_UploadFile.Properties.ReadOnly = true;
            this.textEdit_UploadFile.Size = new Size(230, 20);
            this.textEdit_UploadFile.StyleController = this.layoutControlMain;
            this.textEdit_UploadFile.TabIndex = 6;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.CustomizationFormText = "layoutControlGroupMain";
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DefaultBoolean.True;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new BaseLayoutItem[] {
            this.layoutControlItem_UploadFile,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.emptySpaceItem_TotalSpace,
            this.emptySpaceItem_RemainingSpace,
            this.layoutControlItem3});
            this.layoutControlGroupMain.Location = new Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroupMain.Size = new Size(930, 443);
            this.layoutControlGroupMain.Text = "layoutControlGroupMain";
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem_UploadFile
            // 
            this.layoutControlItem_UploadFile.Control = this.textEdit_UploadFile;
            this.layoutControlItem_UploadFile.CustomizationFormText = "Upload new file";
            this.layoutControlItem_UploadFile.Location = new Point(0, 0);
            this.layoutControlItem_UploadFile.MaxSize = new Size(310, 24);
            this.layoutControlItem_UploadFile.MinSize = new Size(310, 24);
            this.layoutControlItem_UploadFile.Name = "layoutControlItem_UploadFile";
            this.layoutControlItem_UploadFile.Size = new Size(310, 26);
            this.layoutControlItem_UploadFile.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem_UploadFile.Text = "Upload new file";
            this.layoutControlItem_UploadFile.TextSize = new Size(73, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnBrowse;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new Point(310, 0);
            this.layoutControlItem1.MaxSize = new Size(40, 26);
            this.layoutControlItem1.MinSize = new Size(40, 26);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(40, 26);
            this.layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new Size(0, 0);
            this.layoutControlItem1.TextToControlDistance = 0;
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnSaveFile;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new Point(350, 0);
            this.layoutControlItem2.MaxSize = new Size(150, 26);
            this.layoutControlItem2.MinSize = new Size(150, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new Size(150, 26);
            this.layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
            this.layoutControlItem2.Text = "layoutControlItem2";
            this.layoutControlItem2.TextSize = new Size(0, 0);
            this.layoutControlItem2.TextToControlDistance = 0;
            this.layoutControlItem2.TextVisible = false;
            // 
            // emptySpaceItem_TotalSpace
            // 
            this.emptySpaceItem_TotalSpace.AllowHotTrack = false;
            this.emptySpaceItem_TotalSpace.CustomizationFormText = "Total space available for attachments:";
            this.emptySpaceItem_TotalSpace.Location = new Point(500, 0);
            this.emptySpaceItem_TotalSpace.MaxSize = new Size(250, 0);
            this.emptySpaceItem_TotalSpace.MinSize = new Size(250, 10);
            this.emptySpaceItem_TotalSpace.Name = "emptySpaceItem_TotalSpace";
            this.emptySpaceItem_TotalSpace.Size = new Size(250, 26);
            this.emptySpaceItem_TotalSpace.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem_TotalSpace.Text = "Total space available for attachments:";
            this.emptySpaceItem_TotalSpace.TextAlignMode = TextAlignModeItem.CustomSize;
            this.emptySpaceItem_TotalSpace.TextSize = new Size(0, 0);
            this.emptySpaceItem_TotalSpace.TextVisible = true;
            // 
            // emptySpaceItem_RemainingSpace
            // 
            this.emptySpaceItem_RemainingSpace.AllowHotTrack = false;
            this.emptySpaceItem_RemainingSpace.CustomizationFormText = "Remaining space:";
            this.emptySpaceItem_RemainingSpace.Location = new Point(750, 0);
            this.emptySpaceItem_RemainingSpace.MaxSize = new Size(165, 0);
            this.emptySpaceItem_RemainingSpace.MinSize = new Size(165, 10);
            this.emptySpaceItem_RemainingSpace.Name = "emptySpaceItem_RemainingSpace";
            this.emptySpaceItem_RemainingSpace.Size = new Size(170, 26);
            this.emptySpaceItem_RemainingSpace.SizeConstraintsType = SizeConstraintsType.Custom;
            this.emptySpaceItem_RemainingSpace.Text = "Remaining space:";
            this.emptySpaceItem_RemainingSpace.TextAlignMode = TextAlignModeItem.CustomSize;
            this.emptySpaceItem_RemainingSpace.TextSize = new Size(0, 0);
            this.emptySpaceItem_RemainingSpace.TextVisible = true;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.gridControl_Attachments;
            this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem3.Location = new Point(0, 26);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new Size(920, 407);
            this.layoutControlItem3.Text = "layoutControlItem3";
            this.layoutControlItem3.TextSize = new Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // UCAttachments
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCAttachments";
            this.Size = new Size(930, 528);
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((ISupportInitialize)(dataSet)).EndInit();
            ((ISupportInitialize)(bindingSource)).EndInit();
            ((ISupportInitialize)(layoutControlMain)).EndInit();
            layoutControlMain.ResumeLayout(false);
            ((ISupportInitialize)(gridControl_Attachments)).EndInit();
            ((ISupportInitialize)(gridView_Attachments)).EndInit();
            ((ISupportInitialize)(repositoryItemHyperLinkEdit_FileName)).EndInit();
            ((ISupportInitialize)(repositoryItemHyperLinkEdit_FileDownload)).EndInit();
            ((ISupportInitialize)(repositoryItemHyperLinkEdit_FileDelete)).EndInit();
            ((ISupportInitialize)(textEdit_UploadFile.Properties)).EndInit();
            ((ISupportInitialize)(layoutControlGroupMain)).EndInit();
            ((ISupportInitialize)(layoutControlItem_UploadFile)).EndInit();
            ((ISupportInitialize)(layoutControlItem1)).EndInit();
            ((ISupportInitialize)(layoutControlItem2)).EndInit();
            ((ISupportInitialize)(emptySpaceItem_TotalSpace)).EndInit();
            ((ISupportInitialize)(emptySpaceItem_RemainingSpace)).EndInit();
            ((ISupportInitialize)(layoutControlItem3)).EndInit();
            ResumeLayout(false);

        }
        #endregion
    }
    #endregion
}
