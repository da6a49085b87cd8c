/*
 * Shows and edits a user's picture in the user edit view. Once the base model is set, the control
 * listens for the model's image event and mirrors it into the picture box and the delete button's
 * visibility. The upload and delete buttons push changes back to the model and then run the
 * optional ShowMessage callback. LoadData sets the delete button's first visibility from the
 * loaded user row, and disposal removes the event subscription.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using telbeZo.Models.Fleet.Users.Edit;
using quaviVia.Settings;


namespace telbeZo.Modules.Fleet.Users.Edit
{
    public partial class UCUserEditImage : UCInternal
    {
        /// <summary>
        /// Optional callback run after a successful upload or after a delete; when null, nothing is
        /// notified.
        /// </summary>
        public MethodInvoker ShowMessage; 
       
        UserEditModel model;        

        public UCUserEditImage()
        {
            InitializeComponent();
            btnUploadImage.Click += new EventHandler(UploadImage);
            btnDeleteImage.Click += new EventHandler(DeleteImage);
        }
        protected override void ModelAdded()
        {
            model = (UserEditModel)baseModel;            
            // The model's event now holds a reference to this control, so OnDisposing removes the
            // handler.
            model.OnLoadImage += SetImage;
        }

        protected internal override void LoadData()
        {
            // Delete shows only for an existing user whose row has a nonzero image_id. A new user
            // (no userID) or a missing row keeps it hidden.
            if (model.loadParams.userID != null)
                layoutControlItem_DeleteImage.Visibility = model.UserLine != null && model.UserLine.GetValue<int>("image_id") != 0 ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            else
                layoutControlItem_DeleteImage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            
        }

        protected override void OnDisposing()
        {
            if (model != null)
            {                
                model.OnLoadImage -= SetImage;                
            }
            base.OnDisposing();
        }

        private void SetImage(Image image)
        {
            this.SafeInvoke(() =>
            {
                // A null image clears both EditValue and Image and hides delete, returning the
                // control to its empty state.
                if (image != null)
                {
                    pbUser.Image = image;
                    layoutControlItem_DeleteImage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    pbUser.EditValue = null;
                    pbUser.Image = null;
                    layoutControlItem_DeleteImage.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }, true);

        }

        void UploadImage(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.RestoreDirectory = true;
            dialog.Filter = "Image Files|*.jpg;*.gif;*.bmp;*.png;*.jpeg|All Files|*.*";
            dialog.FilterIndex = 1;

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Image.FromFile throws on unreadable or non-image files, which jumps to the
                    // catch before the model is called. ShowMessage therefore runs only when both
                    // steps succeed.
                    pbUser.Image = Image.FromFile(dialog.FileName);
                    model.ImageUpload(dialog.FileName);
                    if (ShowMessage != null)
                        ShowMessage();

                }
                catch(Exception ex)
                {
                    MessageBox.Show("Error: " + ex.Message, "Warning", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        void DeleteImage(object sender, EventArgs e)
        {
            // Clears the preview at once, then asks the model to remove the stored image.
            pbUser.EditValue = null;
            model.ImageDelete();
            if (ShowMessage != null)
                ShowMessage();
        }
    }
}
