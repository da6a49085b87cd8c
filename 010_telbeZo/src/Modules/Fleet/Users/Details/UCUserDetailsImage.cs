/*
 * Shows one picture for a user details model and lets that model both push an image in and read
 * the displayed one back. Once the model is attached, the control subscribes to the model's load
 * and request events, so the model drives the picture through SetImage and GetImage. Disposal
 * removes both handlers again. The designer code places a single stretched picture editor inside a
 * titled group box.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using telbeZo.Models.Fleet.Users.Details;

using quaviVia.Settings;

namespace telbeZo.Modules.Fleet.Users.Details
{
    public class UCUserDetailsImage : UCInternal
    {
        /// <summary>
        /// Set only when ModelAdded runs and stays null otherwise, which is why OnDisposing checks
        /// it before unsubscribing.
        /// </summary>
        private UserDetailsModel model;

        public UCUserDetailsImage()
        {
            InitializeComponent();
        }

        protected override void ModelAdded()
        {
            // The cast throws InvalidCastException if the attached base model is any other type.
            model = (UserDetailsModel)baseModel;
            model.OnLoadImage += SetImage;
            model.OnRequestImage += GetImage;
        }

        protected override void OnDisposing()
        {
            if (model != null)
            {
                model.OnLoadImage -= SetImage;
                model.OnRequestImage -= GetImage;
            }

            base.OnDisposing();
        }


        private void SetImage(Image image)
        {
            this.SafeInvoke(() =>
            {
                // A null image clears both the edit value and the displayed image, so no earlier
                // picture stays on screen.
                if (image != null)
                    pbUser.Image = image;
                else
                {
                    pbUser.EditValue = null;
                    pbUser.Image = null;
                }
            }, true);
        }

        private Image GetImage()
        {
            // Returns whatever the editor currently shows, which is null after a null image was
            // loaded.
            return pbUser.Image;
        }

        #region Auto-Generated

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
            this.groupControl_Image = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Image = new DevExpress.XtraLayout.LayoutControl();
            this.pbUser = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup_Image = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemImage = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Image)).BeginInit();
            this.groupControl_Image.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Image)).BeginInit();
            this.layoutControl_Image.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImage)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl_Image
            // 
            this.groupControl_Image.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupControl_Image.AppearanceCaption.Options.UseFont = true;
            this.groupControl_Image.Controls.Add(this.layoutControl_Image);
            this.groupControl_Image.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl_Image.Location = new System.Drawing.Point(0, 0);
            this.groupControl_Image.Name = "groupControl_Image";
            this.groupControl_Image.Size = new System.Drawing.Size(301, 217);
            this.groupControl_Image.TabIndex = 7;
            this.groupControl_Image.Text = "Image";
            // 
            // layoutControl_Image
            // 
            this.layoutControl_Image.Controls.Add(this.pbUser);
            this.layoutControl_Image.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Image.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_Image.Name = "layoutControl_Image";
            this.layoutControl_Image.Root = this.layoutControlGroup_Image;
            this.layoutControl_Image.Size = new System.Drawing.Size(297, 195);
            this.layoutControl_Image.TabIndex = 0;
            this.layoutControl_Image.Text = "layoutControl1";
            // 
            // pbUser
            // 
            this.pbUser.Location = new System.Drawing.Point(28, 2);
            this.pbUser.Name = "pbUser";
            this.pbUser.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pbUser.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pbUser.Size = new System.Drawing.Size(240, 180);
            this.pbUser.StyleController = this.layoutControl_Image;
            this.pbUser.TabIndex = 31;
            // 
            // layoutControlGroup_Image
            // 
            this.layoutControlGroup_Image.CustomizationFormText = "layoutControlGroup_Image";
            this.layoutControlGroup_Image.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup_Image.GroupBordersVisible = false;
            this.layoutControlGroup_Image.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemImage});
            this.layoutControlGroup_Image.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Image.Name = "layoutControlGroup_Image";
            this.layoutControlGroup_Image.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup_Image.Size = new System.Drawing.Size(297, 195);
            this.layoutControlGroup_Image.TextVisible = false;
            // 
            // layoutControlItemImage
            // 
            this.layoutControlItemImage.Control = this.pbUser;
            this.layoutControlItemImage.ControlAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.layoutControlItemImage.CustomizationFormText = "layoutControlItemImage";
            this.layoutControlItemImage.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemImage.MaxSize = new System.Drawing.Size(244, 184);
            this.layoutControlItemImage.MinSize = new System.Drawing.Size(244, 184);
            this.layoutControlItemImage.Name = "layoutControlItemImage";
            this.layoutControlItemImage.Size = new System.Drawing.Size(297, 195);
            this.layoutControlItemImage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemImage.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemImage.TextVisible = false;
            // 
            // UCUserDetailsImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl_Image);
            this.Name = "UCUserDetailsImage";
            this.Size = new System.Drawing.Size(301, 217);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Image)).EndInit();
            this.groupControl_Image.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Image)).EndInit();
            this.layoutControl_Image.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.GroupControl groupControl_Image;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Image;
        private PictureEdit pbUser;
        private LayoutControlGroup layoutControlGroup_Image;
        private LayoutControlItem layoutControlItemImage;

        #endregion
    }
}
