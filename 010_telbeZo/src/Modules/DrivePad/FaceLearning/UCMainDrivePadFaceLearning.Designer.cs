using quaviVia.DrivePad.Modules.FaceLearning;
using quaviVia.DrivePad.Modules.Stream;

namespace telbeZo.Modules.DrivePad.FaceLearning
{
    partial class UCMainDrivePadFaceLearning
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlMain = new DevExpress.XtraLayout.LayoutControl();
            this.radioGroupDriverPosition = new DevExpress.XtraEditors.RadioGroup();
            this.uFaceLearningCategories = new telbeZo.Modules.DrivePad.FaceLearning.UCFaceLearningCategories();
            this.faceGalleryControl = new FaceGalleryControl();
            this.streamPlayerControl = new StreamPlayerControl();
            this.layoutControlGroupMain = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemExtractedFaces = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemCategories = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).BeginInit();
            this.layoutControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDriverPosition.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExtractedFaces)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCategories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(63)))), ((int)(((byte)(63)))));
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Size = new System.Drawing.Size(956, 50);
            // 
            // panelTop
            // 
            this.panelTop.Size = new System.Drawing.Size(956, 30);
            // 
            // layoutControlMain
            // 
            this.layoutControlMain.Controls.Add(this.radioGroupDriverPosition);
            this.layoutControlMain.Controls.Add(this.uFaceLearningCategories);
            this.layoutControlMain.Controls.Add(this.faceGalleryControl);
            this.layoutControlMain.Controls.Add(this.streamPlayerControl);
            this.layoutControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlMain.Location = new System.Drawing.Point(0, 30);
            this.layoutControlMain.Name = "layoutControlMain";
            this.layoutControlMain.Root = this.layoutControlGroupMain;
            this.layoutControlMain.Size = new System.Drawing.Size(956, 452);
            this.layoutControlMain.TabIndex = 2;
            this.layoutControlMain.Text = "layoutControl1";
            // 
            // radioGroupDriverPosition
            // 
            this.radioGroupDriverPosition.Location = new System.Drawing.Point(121, 425);
            this.radioGroupDriverPosition.Name = "radioGroupDriverPosition";
            this.radioGroupDriverPosition.Properties.Columns = 2;
            this.radioGroupDriverPosition.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Left"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Right")});
            this.radioGroupDriverPosition.Size = new System.Drawing.Size(177, 25);
            this.radioGroupDriverPosition.StyleController = this.layoutControlMain;
            this.radioGroupDriverPosition.TabIndex = 8;
            // 
            // uFaceLearningCategories
            // 
            this.uFaceLearningCategories.Location = new System.Drawing.Point(2, 2);
            this.uFaceLearningCategories.Name = "uFaceLearningCategories";
            this.uFaceLearningCategories.Size = new System.Drawing.Size(186, 419);
            this.uFaceLearningCategories.TabIndex = 6;
            // 
            // faceGalleryControl
            // 
            this.faceGalleryControl.Location = new System.Drawing.Point(828, 2);
            this.faceGalleryControl.Name = "faceGalleryControl";
            this.faceGalleryControl.Size = new System.Drawing.Size(126, 419);
            this.faceGalleryControl.TabIndex = 5;
            // 
            // streamPlayerControl
            // 
            this.streamPlayerControl.Location = new System.Drawing.Point(192, 2);
            this.streamPlayerControl.Name = "streamPlayerControl";
            this.streamPlayerControl.Size = new System.Drawing.Size(632, 419);
            this.streamPlayerControl.TabIndex = 4;
            // 
            // layoutControlGroupMain
            // 
            this.layoutControlGroupMain.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroupMain.GroupBordersVisible = false;
            this.layoutControlGroupMain.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItemExtractedFaces,
            this.layoutControlItemCategories,
            this.layoutControlItem3});
            this.layoutControlGroupMain.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupMain.Name = "layoutControlGroupMain";
            this.layoutControlGroupMain.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroupMain.Size = new System.Drawing.Size(956, 452);
            this.layoutControlGroupMain.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.streamPlayerControl;
            this.layoutControlItem1.Location = new System.Drawing.Point(190, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(636, 423);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // layoutControlItemExtractedFaces
            // 
            this.layoutControlItemExtractedFaces.Control = this.faceGalleryControl;
            this.layoutControlItemExtractedFaces.Location = new System.Drawing.Point(826, 0);
            this.layoutControlItemExtractedFaces.MaxSize = new System.Drawing.Size(130, 0);
            this.layoutControlItemExtractedFaces.MinSize = new System.Drawing.Size(130, 5);
            this.layoutControlItemExtractedFaces.Name = "layoutControlItemExtractedFaces";
            this.layoutControlItemExtractedFaces.Size = new System.Drawing.Size(130, 423);
            this.layoutControlItemExtractedFaces.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemExtractedFaces.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemExtractedFaces.TextVisible = false;
            // 
            // layoutControlItemCategories
            // 
            this.layoutControlItemCategories.Control = this.uFaceLearningCategories;
            this.layoutControlItemCategories.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItemCategories.MaxSize = new System.Drawing.Size(190, 0);
            this.layoutControlItemCategories.MinSize = new System.Drawing.Size(190, 5);
            this.layoutControlItemCategories.Name = "layoutControlItemCategories";
            this.layoutControlItemCategories.Size = new System.Drawing.Size(190, 423);
            this.layoutControlItemCategories.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemCategories.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemCategories.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.radioGroupDriverPosition;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 423);
            this.layoutControlItem3.MaxSize = new System.Drawing.Size(300, 29);
            this.layoutControlItem3.MinSize = new System.Drawing.Size(300, 29);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(956, 29);
            this.layoutControlItem3.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItem3.Text = "Driver position in vehicle";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(116, 13);
            // 
            // UCMainDrivePadFaceLearning
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlMain);
            this.Name = "UCMainDrivePadFaceLearning";
            this.Controls.SetChildIndex(this.panelBottom, 0);
            this.Controls.SetChildIndex(this.panelTop, 0);
            this.Controls.SetChildIndex(this.layoutControlMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlMain)).EndInit();
            this.layoutControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupDriverPosition.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemExtractedFaces)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCategories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlMain;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupMain;

        private FaceGalleryControl faceGalleryControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemExtractedFaces;

        private StreamPlayerControl streamPlayerControl;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;

        private UCFaceLearningCategories uFaceLearningCategories;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemCategories;
        private DevExpress.XtraEditors.RadioGroup radioGroupDriverPosition;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
