namespace telbeZo.Modules.DrivePad.Dashboard
{
    partial class UCMainDrivePadDashboard
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DevExpress.XtraEditors.TileItemElement tileItemElement1 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement2 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement3 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement4 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement5 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement6 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement7 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement8 = new DevExpress.XtraEditors.TileItemElement();
            DevExpress.XtraEditors.TileItemElement tileItemElement9 = new DevExpress.XtraEditors.TileItemElement();
            this.tileGroup2 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemConnect = new DevExpress.XtraEditors.TileItem();
            this.tileGroup3 = new DevExpress.XtraEditors.TileGroup();
            this.tileItemDiagnose = new DevExpress.XtraEditors.TileItem();
            this.tileItemFiles = new DevExpress.XtraEditors.TileItem();
            this.tileItemSettings = new DevExpress.XtraEditors.TileItem();
            this.tileItemFaceRecognition = new DevExpress.XtraEditors.TileItem();
            this.SuspendLayout();
            // 
            // tileControl
            // 
            this.tileControl.Groups.Add(this.tileGroup2);
            this.tileControl.Groups.Add(this.tileGroup3);
            this.tileControl.Size = new System.Drawing.Size(887, 447);
            // 
            // panelBottom
            // 
            this.panelBottom.Appearance.BackColor = System.Drawing.Color.FromArgb(63, 63, 63);
            this.panelBottom.Appearance.Options.UseBackColor = true;
            this.panelBottom.Location = new System.Drawing.Point(0, 588);
            this.panelBottom.Size = new System.Drawing.Size(956, 50);
            // 
            // tileGroup2
            // 
            this.tileGroup2.Items.Add(this.tileItemConnect);
            this.tileGroup2.Items.Add(this.tileItemDiagnose);
            this.tileGroup2.Name = "tileGroup2";
            // 
            // tileItemConnect
            // 
            tileItemElement1.Text = "Connect Device";
            tileItemElement1.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement2.Text = "element1";
            tileItemElement2.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopRight;
            tileItemElement3.Image = global::telbeZo.Properties.Resources.drive_pad_select_device;
            tileItemElement3.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement3.Text = "";
            this.tileItemConnect.Elements.Add(tileItemElement1);
            this.tileItemConnect.Elements.Add(tileItemElement2);
            this.tileItemConnect.Elements.Add(tileItemElement3);
            this.tileItemConnect.Id = 0;
            this.tileItemConnect.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemConnect.Name = "tileItemConnect";
            // 
            // tileGroup3
            // 
            this.tileGroup3.Items.Add(this.tileItemFiles);
            this.tileGroup3.Items.Add(this.tileItemSettings);
            this.tileGroup3.Items.Add(this.tileItemFaceRecognition);
            this.tileGroup3.Name = "tileGroup3";
            // 
            // tileItemDiagnose
            // 
            tileItemElement4.Image = global::telbeZo.Properties.Resources.drive_pad_diagnose_device;
            tileItemElement4.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement4.Text = "Diagnose Device";
            tileItemElement4.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement5.Text = "element1";
            this.tileItemDiagnose.Elements.Add(tileItemElement4);
            this.tileItemDiagnose.Elements.Add(tileItemElement5);
            this.tileItemDiagnose.Id = 2;
            this.tileItemDiagnose.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemDiagnose.Name = "tileItemDiagnose";
            // 
            // tileItemFiles
            // 
            tileItemElement6.Image = global::telbeZo.Properties.Resources.drive_pad_events_and_data;
            tileItemElement6.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement6.Text = "Events & Data";
            tileItemElement6.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.tileItemFiles.Elements.Add(tileItemElement6);
            this.tileItemFiles.Id = 1;
            this.tileItemFiles.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemFiles.Name = "tileItemFiles";
            // 
            // tileItemSettings
            // 
            tileItemElement7.Image = global::telbeZo.Properties.Resources.drive_pad_settings;
            tileItemElement7.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement7.Text = "Settings";
            tileItemElement7.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            this.tileItemSettings.Elements.Add(tileItemElement7);
            this.tileItemSettings.Id = 5;
            this.tileItemSettings.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemSettings.Name = "tileItemSettings";
            // 
            // tileItemFaceRecognition
            // 
            tileItemElement8.Image = global::telbeZo.Properties.Resources.drive_pad_face_recognition_module;
            tileItemElement8.ImageAlignment = DevExpress.XtraEditors.TileItemContentAlignment.TopLeft;
            tileItemElement8.Text = "Face Recognition";
            tileItemElement8.TextAlignment = DevExpress.XtraEditors.TileItemContentAlignment.BottomLeft;
            tileItemElement9.Text = "element1";
            this.tileItemFaceRecognition.Elements.Add(tileItemElement8);
            this.tileItemFaceRecognition.Elements.Add(tileItemElement9);
            this.tileItemFaceRecognition.Id = 3;
            this.tileItemFaceRecognition.ItemSize = DevExpress.XtraEditors.TileItemSize.Wide;
            this.tileItemFaceRecognition.Name = "tileItemFaceRecognition";
            // 
            // UCMainDrivePadDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "UCMainDrivePadDashboard";
            this.Size = new System.Drawing.Size(956, 638);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.TileGroup tileGroup2;
        private DevExpress.XtraEditors.TileItem tileItemConnect;
        private DevExpress.XtraEditors.TileGroup tileGroup3;
        private DevExpress.XtraEditors.TileItem tileItemFiles;
        private DevExpress.XtraEditors.TileItem tileItemDiagnose;
        private DevExpress.XtraEditors.TileItem tileItemSettings;
        private DevExpress.XtraEditors.TileItem tileItemFaceRecognition;
    }
}
