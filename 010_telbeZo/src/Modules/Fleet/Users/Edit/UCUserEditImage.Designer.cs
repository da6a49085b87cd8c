namespace telbeZo.Modules.Fleet.Users.Edit
{
    partial class UCUserEditImage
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
            this.groupControl_Image = new DevExpress.XtraEditors.GroupControl();
            this.layoutControl_Image = new DevExpress.XtraLayout.LayoutControl();
            this.btnDeleteImage = new DevExpress.XtraEditors.SimpleButton();
            this.btnUploadImage = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pbUser = new DevExpress.XtraEditors.PictureEdit();
            this.layoutControlGroup_Image = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemImage = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem_DeleteImage = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Image)).BeginInit();
            this.groupControl_Image.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Image)).BeginInit();
            this.layoutControl_Image.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbUser.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Image)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeleteImage)).BeginInit();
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
            this.groupControl_Image.Size = new System.Drawing.Size(276, 266);
            this.groupControl_Image.TabIndex = 7;
            this.groupControl_Image.Text = "Image";
            // 
            // layoutControl_Image
            // 
            this.layoutControl_Image.Controls.Add(this.btnDeleteImage);
            this.layoutControl_Image.Controls.Add(this.btnUploadImage);
            this.layoutControl_Image.Controls.Add(this.labelControl1);
            this.layoutControl_Image.Controls.Add(this.pbUser);
            this.layoutControl_Image.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl_Image.Location = new System.Drawing.Point(2, 20);
            this.layoutControl_Image.Name = "layoutControl_Image";
            this.layoutControl_Image.Root = this.layoutControlGroup_Image;
            this.layoutControl_Image.Size = new System.Drawing.Size(272, 244);
            this.layoutControl_Image.TabIndex = 0;
            this.layoutControl_Image.Text = "layoutControl1";
            // 
            // btnDeleteImage
            // 
            this.btnDeleteImage.Location = new System.Drawing.Point(127, 208);
            this.btnDeleteImage.Name = "btnDeleteImage";
            this.btnDeleteImage.Size = new System.Drawing.Size(116, 22);
            this.btnDeleteImage.StyleController = this.layoutControl_Image;
            this.btnDeleteImage.TabIndex = 35;
            this.btnDeleteImage.Text = "Delete image";
            // 
            // btnUploadImage
            // 
            this.btnUploadImage.Location = new System.Drawing.Point(7, 208);
            this.btnUploadImage.Name = "btnUploadImage";
            this.btnUploadImage.Size = new System.Drawing.Size(116, 22);
            this.btnUploadImage.StyleController = this.layoutControl_Image;
            this.btnUploadImage.TabIndex = 33;
            this.btnUploadImage.Text = "Upload image";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(7, 191);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(132, 13);
            this.labelControl1.StyleController = this.layoutControl_Image;
            this.labelControl1.TabIndex = 34;
            this.labelControl1.Text = "Image dimension:  240x180";
            // 
            // pbUser
            // 
            this.pbUser.Location = new System.Drawing.Point(7, 7);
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
            this.layoutControlGroup_Image.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup_Image.GroupBordersVisible = false;
            this.layoutControlGroup_Image.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemImage,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem_DeleteImage});
            this.layoutControlGroup_Image.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup_Image.Name = "layoutControlGroup_Image";
            this.layoutControlGroup_Image.Padding = new DevExpress.XtraLayout.Utils.Padding(5, 5, 5, 5);
            this.layoutControlGroup_Image.Size = new System.Drawing.Size(272, 244);
            this.layoutControlGroup_Image.TextVisible = false;
            // 
            // layoutControlItemImage
            // 
            this.layoutControlItemImage.Control = this.pbUser;
            this.layoutControlItemImage.CustomizationFormText = "layoutControlItemImage";
            this.layoutControlItemImage.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemImage.MaxSize = new System.Drawing.Size(244, 184);
            this.layoutControlItemImage.MinSize = new System.Drawing.Size(244, 184);
            this.layoutControlItemImage.Name = "layoutControlItemImage";
            this.layoutControlItemImage.Size = new System.Drawing.Size(262, 184);
            this.layoutControlItemImage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemImage.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemImage.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.labelControl1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 184);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(262, 17);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnUploadImage;
            this.layoutControlItem2.CustomizationFormText = "layoutControlItem2";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 201);
            this.layoutControlItem2.MaxSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem2.MinSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(120, 33);
            this.layoutControlItem2.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // layoutControlItem_DeleteImage
            // 
            this.layoutControlItem_DeleteImage.Control = this.btnDeleteImage;
            this.layoutControlItem_DeleteImage.CustomizationFormText = "layoutControlItem3";
            this.layoutControlItem_DeleteImage.Location = new System.Drawing.Point(120, 201);
            this.layoutControlItem_DeleteImage.MaxSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem_DeleteImage.MinSize = new System.Drawing.Size(120, 26);
            this.layoutControlItem_DeleteImage.Name = "layoutControlItem_DeleteImage";
            this.layoutControlItem_DeleteImage.Size = new System.Drawing.Size(142, 33);
            this.layoutControlItem_DeleteImage.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem_DeleteImage.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem_DeleteImage.TextVisible = false;
            // 
            // UCUserEditImage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl_Image);
            this.Name = "UCUserEditImage";
            this.Size = new System.Drawing.Size(276, 266);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Image)).EndInit();
            this.groupControl_Image.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl_Image)).EndInit();
            this.layoutControl_Image.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbUser.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup_Image)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemImage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem_DeleteImage)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl groupControl_Image;
        private DevExpress.XtraLayout.LayoutControl layoutControl_Image;
        private DevExpress.XtraEditors.SimpleButton btnDeleteImage;
        private DevExpress.XtraEditors.SimpleButton btnUploadImage;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PictureEdit pbUser;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup_Image;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemImage;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem_DeleteImage;
    }
}
