namespace telbeZo.Common.ReviewsTree
{
    partial class UCReviewsTree
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnReviewName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnScore = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEditScore = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.treeListColumnReviewSelected = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnIsRadio = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnGroupID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnReviewID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnScoreID = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnScoreValue = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemTextEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemRadioEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.bindingSource = new quaviVia.DevExpressEx.BindingSourceExt();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditScore)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // treeList
            // 
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnReviewName,
            this.treeListColumnScore,
            this.treeListColumnReviewSelected,
            this.treeListColumnIsRadio,
            this.treeListColumnGroupID,
            this.treeListColumnReviewID,
            this.treeListColumnScoreID,
            this.treeListColumnScoreValue});
            this.treeList.DataSource = this.bindingSource;
            this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList.Location = new System.Drawing.Point(0, 0);
            this.treeList.Name = "treeList";
            this.treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.treeList.OptionsView.AutoWidth = false;
            this.treeList.OptionsView.ShowIndicator = false;
            this.treeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit,
            this.repositoryItemTextEdit,
            this.repositoryItemRadioEdit,
            this.repositoryItemPictureEditScore});
            this.treeList.Size = new System.Drawing.Size(300, 619);
            this.treeList.TabIndex = 7;
            // 
            // treeListColumnReviewName
            // 
            this.treeListColumnReviewName.Caption = "Reviews";
            this.treeListColumnReviewName.FieldName = "ReviewName";
            this.treeListColumnReviewName.Name = "treeListColumnReviewName";
            this.treeListColumnReviewName.OptionsColumn.AllowEdit = false;
            this.treeListColumnReviewName.OptionsColumn.AllowFocus = false;
            this.treeListColumnReviewName.OptionsColumn.AllowMove = false;
            this.treeListColumnReviewName.OptionsColumn.AllowSort = false;
            this.treeListColumnReviewName.Visible = true;
            this.treeListColumnReviewName.VisibleIndex = 0;
            this.treeListColumnReviewName.Width = 240;
            // 
            // treeListColumnScore
            // 
            this.treeListColumnScore.Caption = " ";
            this.treeListColumnScore.ColumnEdit = this.repositoryItemPictureEditScore;
            this.treeListColumnScore.FieldName = "Score";
            this.treeListColumnScore.Name = "treeListColumnScore";
            this.treeListColumnScore.Visible = true;
            this.treeListColumnScore.VisibleIndex = 1;
            this.treeListColumnScore.Width = 35;
            // 
            // repositoryItemPictureEditScore
            // 
            this.repositoryItemPictureEditScore.Name = "repositoryItemPictureEditScore";
            this.repositoryItemPictureEditScore.NullText = " ";
            // 
            // treeListColumnReviewSelected
            // 
            this.treeListColumnReviewSelected.Caption = " ";
            this.treeListColumnReviewSelected.FieldName = "ReviewSelected";
            this.treeListColumnReviewSelected.Name = "treeListColumnReviewSelected";
            this.treeListColumnReviewSelected.OptionsColumn.AllowMove = false;
            this.treeListColumnReviewSelected.OptionsColumn.AllowSize = false;
            this.treeListColumnReviewSelected.OptionsColumn.AllowSort = false;
            this.treeListColumnReviewSelected.OptionsColumn.FixedWidth = true;
            this.treeListColumnReviewSelected.Visible = true;
            this.treeListColumnReviewSelected.VisibleIndex = 2;
            this.treeListColumnReviewSelected.Width = 35;
            // 
            // treeListColumnIsRadio
            // 
            this.treeListColumnIsRadio.Caption = "treeListColumn3";
            this.treeListColumnIsRadio.FieldName = "IsRadio";
            this.treeListColumnIsRadio.Name = "treeListColumnIsRadio";
            // 
            // treeListColumnGroupID
            // 
            this.treeListColumnGroupID.Caption = "treeListColumn4";
            this.treeListColumnGroupID.FieldName = "GroupID";
            this.treeListColumnGroupID.Name = "treeListColumnGroupID";
            // 
            // treeListColumnReviewID
            // 
            this.treeListColumnReviewID.Caption = "treeListColumn5";
            this.treeListColumnReviewID.FieldName = "ReviewID";
            this.treeListColumnReviewID.Name = "treeListColumnReviewID";
            // 
            // treeListColumnScoreID
            // 
            this.treeListColumnScoreID.Caption = "treeListColumn1";
            this.treeListColumnScoreID.FieldName = "ScoreID";
            this.treeListColumnScoreID.Name = "treeListColumnScoreID";
            // 
            // treeListColumnScoreValue
            // 
            this.treeListColumnScoreValue.Caption = "treeListColumn1";
            this.treeListColumnScoreValue.FieldName = "ScoreValue";
            this.treeListColumnScoreValue.Name = "treeListColumnScoreValue";
            // 
            // repositoryItemCheckEdit
            // 
            this.repositoryItemCheckEdit.AllowFocused = false;
            this.repositoryItemCheckEdit.AutoHeight = false;
            this.repositoryItemCheckEdit.Caption = "Check";
            this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
            // 
            // repositoryItemTextEdit
            // 
            this.repositoryItemTextEdit.AutoHeight = false;
            this.repositoryItemTextEdit.Name = "repositoryItemTextEdit";
            this.repositoryItemTextEdit.ReadOnly = true;
            // 
            // repositoryItemRadioEdit
            // 
            this.repositoryItemRadioEdit.AutoHeight = false;
            this.repositoryItemRadioEdit.Caption = "Check";
            this.repositoryItemRadioEdit.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.repositoryItemRadioEdit.Name = "repositoryItemRadioEdit";
            this.repositoryItemRadioEdit.RadioGroupIndex = 0;
            // 
            // UCReviewsTree
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.treeList);
            this.Name = "UCReviewsTree";
            this.Size = new System.Drawing.Size(300, 619);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEditScore)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnReviewName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnReviewSelected;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnIsRadio;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnGroupID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnReviewID;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemRadioEdit;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnScore;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEditScore;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnScoreID;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnScoreValue;
        private quaviVia.DevExpressEx.BindingSourceExt bindingSource;
    }
}
