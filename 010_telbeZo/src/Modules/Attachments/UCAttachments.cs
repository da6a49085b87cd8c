/*
 * Shows a given entity's attachments in a grid, uploads a file chosen from disk, and opens,
 * downloads or deletes stored files when their link cells are clicked. The entity ID and type
 * setters only forward their values to a shared AttachmentModel; the permission setter turns the
 * Save button and the delete column on or off. LoadData reloads the model and rebuilds the size
 * captions from its figures. Saving and deleting call LoadData again, so the grid and the
 * remaining-space caption follow each change. When a model call fails, its LastError text is shown
 * in a message box if it is not empty.
 */
#region Using Directives

using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using telbeZo.Common;
using telbeZo.Models.Attachments;
using quaviVia;
using quaviVia.Settings;
using System;
using System.Windows.Forms;

#endregion

/// <summary>
/// The telbeZo.
/// </summary>
namespace telbeZo.Modules.Attachments {
    #region UCAttachment Class

    /// <summary>
    /// Interaction logic for UCAttachment.
    /// </summary>
    public partial class UCAttachments : telbeZo.Modules.UCStandardFlyout {

        #region Declarations

        /// <summary>
        /// Created once in the constructor; every data load, upload, open and delete goes through
        /// this instance, and LastError is read from it after a failed call.
        /// </summary>
        AttachmentModel model;

        #endregion

        #region UC Public Properties

        /// <summary>
        /// Sets the entity ID
        /// </summary>
        internal int entityID {

            #region Set Method

            set { model.entityID = value; }
            #endregion
        }

        /// <summary>
        /// Sets the entity type
        /// </summary>
        internal EntityAttachmentType entityType {

            #region Set Method

            set { model.entityType = value; }
            #endregion
        }

        /// <summary>
        /// Sets the permission
        /// </summary>
        internal UserPermisionType UserPermisionType {

            #region Set Method

            // FullPermission and ReadWrite enable saving, and only FullPermission shows the delete
            // column; any other value disables Save and hides the column.
            set {

                if (value == UserPermisionType.FullPermission || value == UserPermisionType.ReadWrite) btnSaveFile.Enabled = true;
                else btnSaveFile.Enabled = false;

                if (value == UserPermisionType.FullPermission) col_delete_file.Visible = true;
                else col_delete_file.Visible = false;
            }
            #endregion
        }

        #endregion

        #region UC Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="UCAttachments" /> class.
        /// </summary>
        public UCAttachments() {

            InitializeComponent();

            Caption = "Attachments";
            // Shrinks the control by the bottom panel's height, e.g. from the designer's 528 to
            // 478 with its 50-pixel panel.
            Height -= panelBottom.Height;

            #region Model Initialize

            model = new AttachmentModel();

            bindingSource.Parent = this;
            // Replaces the designer binding to the typed dataset, so the grid shows the model's
            // attachment table through its default view.
            bindingSource.DataSource = model.AttachmentSource.DefaultView;
            #endregion
        }

        #endregion

        #region UC Methods

        /// <summary>
        /// Loads data from the model.
        /// </summary>
        protected override void LoadData() {

            // Captions are built only after this reload, so they use the model's current limits
            // and usage, formatted with N2 (12.5 becomes "12.50").
            model.LoadData(null);

            layoutControlItem_UploadFile.Text = "Upload new file (max size: " + model.maxAttachmentFile.ToString("N2") + " MB)";
            emptySpaceItem_TotalSpace.Text = "Total space available for attachments: " + model.maxAttachmentTotal.ToString("N2") + " MB";
            emptySpaceItem_RemainingSpace.Text = "Remaining space: " + model.remainingSpace.ToString("N2") + " MB";
            // Green only while another file of the maximum size would still fit; e.g. 3.00 MB
            // remaining against a 5.00 MB file limit shows red.
            emptySpaceItem_RemainingSpace.AppearanceItemCaption.ForeColor = (model.remainingSpace >= model.maxAttachmentFile) ? System.Drawing.Color.Green : System.Drawing.Color.Red;

            textEdit_UploadFile.Text = string.Empty;
        }
        #endregion

        #region Controls Events

        private void btnBrowse_Click(object sender, EventArgs e) {

            // Only fills the read-only path box; nothing is uploaded until Save is clicked.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.RestoreDirectory = true;
            if (openFileDialog.ShowDialog() == DialogResult.OK) {
                textEdit_UploadFile.Text = openFileDialog.FileName;
            }
        }

        private void btnSaveFile_Click(object sender, EventArgs e) {

            if (!Validation.ValidateTextEdit(textEdit_UploadFile, "Please enter the file !")) return;

            WaitManager.ShowForm();
            // On success the path box is cleared and the grid and captions are reloaded before the
            // confirmation appears.
            if (model.InsertAttachment(false, textEdit_UploadFile.Text)) {
                WaitManager.CloseForm();

                textEdit_UploadFile.Text = string.Empty;
                LoadData();

                WaitManager.ShowForm("The attachment has been saved !");
            } else {
                WaitManager.CloseForm();
                if (model.LastError != string.Empty) MessageBox.Show("Error: " + model.LastError, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void gridView_Attachments_MouseMove(object sender, MouseEventArgs e) {

            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(new System.Drawing.Point(e.X, e.Y));
            // The hand cursor appears only over data cells of the three link columns, and the
            // default cursor anywhere else.
            if (hi.InRowCell && (hi.Column.FieldName == "file_name" || hi.Column.FieldName == "file_download" || hi.Column.FieldName == "file_delete")) this.Cursor = Cursors.Hand;
            else this.Cursor = Cursors.Default;
        }

        private void gridView_Attachments_MouseLeave(object sender, EventArgs e) {

            this.Cursor = Cursors.Default;
        }

        private void gridView_Attachments_Click(object sender, EventArgs e) {

            DevExpress.XtraGrid.Views.Grid.GridView view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            // Treats the click arguments as mouse arguments to find the cell under the pointer.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = view.CalcHitInfo(new System.Drawing.Point(((MouseEventArgs)e).X, ((MouseEventArgs)e).Y));

            #region Get Identifier column

            string id = "";
            int columnIndex = 0;
            // Searches for the clicked column and takes its field name; the continue ends the loop
            // because id is no longer empty. A click outside a data cell leaves id empty, so no
            // command below runs.
            while (id == "" && columnIndex < view.Columns.Count) {

                if (hi.InRowCell && hi.Column == view.Columns[columnIndex]) {
                    id = view.Columns[columnIndex].FieldName;
                    continue;
                }

                columnIndex++;
            }
            #endregion
            #region Get DataRow

            // Reads the focused row; without a data row there is nothing to act on.
            System.Data.DataRow dataRow = view.GetDataRow(view.FocusedRowHandle);
            if (dataRow == null) return;
            #endregion
            #region Command: Open

            if (id == "file_name" || id == "file_download") {

                #region Values

                int attachmentID = dataRow.GetValue<int>("attachment_id").Value;
                if (attachmentID == 0) return;

                string fileName = dataRow.GetText("file_name");
                if (fileName == string.Empty) return;

                // A file-name click opens the file from the temporary documents folder, while a
                // download click first asks the user for a target folder.
                bool isopenFile = (id == "file_name") ? true : false;
                string saveLocation = string.Empty;
                #endregion
                #region Save location

                if (!isopenFile) {

                    FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
                    folderBrowserDialog.RootFolder = Environment.SpecialFolder.MyComputer;
                    if (folderBrowserDialog.ShowDialog() != DialogResult.OK) return;

                    saveLocation = folderBrowserDialog.SelectedPath;
                    // Ensures the folder ends with a backslash, e.g. "D:\Files" becomes
                    // "D:\Files\", while a drive root such as "C:\" is left as it is.
                    if (saveLocation.Length > 0 && saveLocation[saveLocation.Length - 1] != '\\') saveLocation = saveLocation + "\\";
                } else {

                    saveLocation = PathSettingsExt.GetSettings(PathSettings.TempDocumentsFolder);
                }
                #endregion

                WaitManager.ShowForm();
                if (model.OpenAttachmentFile(attachmentID, saveLocation, fileName, isopenFile)) {
                    WaitManager.CloseForm();

                    // Only a download shows a confirmation; an opened file needs none.
                    if (!isopenFile) WaitManager.ShowForm("The attachment has been downloaded !");
                } else {
                    WaitManager.CloseForm();
                    if (model.LastError != string.Empty) MessageBox.Show("Error: " + model.LastError, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            #endregion
            #region Command: Delete

            else if (id == "file_delete") {

                DialogResult dialogResult = MessageBox.Show("Are you sure you want to delete this attachment ?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                // The YesNo dialog returns only Yes or No, so any answer except No goes on to the
                // delete.
                if (dialogResult == DialogResult.No) return;

                int attachmentID = dataRow.GetValue<int>("attachment_id").Value;
                if (attachmentID == 0) return;

                WaitManager.ShowForm();
                bool deleted = model.DeleteAttachment(attachmentID);
                // The error is captured before LoadData runs more model calls, and the grid is
                // reloaded whether or not the delete succeeded.
                string deleteError = model.LastError;
                LoadData();
                WaitManager.CloseForm();

                if (deleted) WaitManager.ShowForm("The attachment has been deleted !");
                else if (deleteError != string.Empty) MessageBox.Show("Error: " + deleteError, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            #endregion
        }
        #endregion
    }
    #endregion
}
