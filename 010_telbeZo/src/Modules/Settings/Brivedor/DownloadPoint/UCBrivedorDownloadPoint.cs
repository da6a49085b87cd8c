using System.Windows.Forms;
using telbeZo.Common;
using telbeZo.Models.Settings.Brivedor.DownloadPoint;

namespace telbeZo.Modules.Settings.Brivedor.DownloadPoint
{
    /// <summary>
    /// Download Point or DrivePad tab: the storage the download point sends its files to (Amazon
    /// S3 or FTP) and its transfer settings; the DrivePad mode, its settings and face recognition
    /// server.
    /// </summary>
    public class UCBrivedorDownloadPoint : UCInternal
    {
        DownloadPointModel model;
        readonly BindingSource bindingSourceDownloadPoint = new BindingSource();
        readonly BindingSource bindingSourceDrivePad = new BindingSource();
        readonly Control groupDownloadPoint;
        readonly Control[] groupsDrivePad;

        public UCBrivedorDownloadPoint()
        {
            var left = new SettingsLayout(this, 10, 10, 150, 220);
            var point = left.Group("Download point", 14, 400);
            point.Check("This station is a download point", "is_download_point").Enabled = false;
            point.Check("Upload to Amazon S3 (else FTP)", "use_s3_download_point");
            point.Text("Connections", "connections");
            point.Check("Delete the data once uploaded", "delete_data");
            point.Button("Save", (s, e) => Save(model.SaveDownloadPointSettings), 80);
            point.Text("S3 bucket", "s3_download_point_bucket");
            point.Text("S3 region", "s3_download_point_region");
            point.Check("Amazon S3 over plain HTTP", "use_s3_http");
            point.Button("Save S3", (s, e) => Save(model.SaveAmazonSettings), 80);
            point.Button("Test S3", (s, e) => { EndEdit(); model.TestAmazonConnection(); }, 80);
            point.Text("FTP host", "ftp_download_point_host");
            point.Text("FTP user", "ftp_download_point_user");
            point.Text("FTP password", "ftp_download_point_password", true);
            point.Button("Save FTP", (s, e) => Save(model.SaveFtpSettings), 80);
            point.Button("Test FTP", (s, e) => { EndEdit(); model.TestFtpConnection(); }, 80);
            groupDownloadPoint = point.Parent;

            var right = new SettingsLayout(this, 420, 10, 150, 220);
            var drivePad = right.Group("DrivePad", 5, 400);
            drivePad.Check("This station runs as a DrivePad", "is_drive_pad").Enabled = false;
            drivePad.Button("Change DrivePad State", (s, e) => Save(model.ChangeDrivePadState), 160);
            drivePad.Check("Show the file explorer", "show_file_explorer");
            drivePad.Text("Access point name", "ap_name");
            drivePad.Button("Save", (s, e) => Save(model.SaveDrivePadSettings), 80);
            var faceServer = right.Group("Face recognition server", 4, 400);
            faceServer.Text("Host", "face_recognition_server_host");
            faceServer.Text("Port", "face_recognition_server_port");
            faceServer.Text("Admin port", "face_recognition_server_admin_port");
            faceServer.Button("Save", (s, e) => Save(model.SaveFaceRecognitionServerSettings), 80);
            faceServer.Button("Test", (s, e) => { EndEdit(); model.TestFaceRecognitionConnection(); }, 80);
            var faceThumbnails = right.Group("Face thumbnails: Amazon S3", 3, 400);
            faceThumbnails.Text("S3 bucket", "s3_face_recognition_bucket");
            faceThumbnails.Text("S3 region", "s3_face_recognition_region");
            faceThumbnails.Button("Save", (s, e) => Save(model.SaveAmazonSettingsFaceThumbnails), 80);
            faceThumbnails.Button("Test", (s, e) => { EndEdit(); model.TestAmazonConnectionFaceThumbnails(); }, 80);
            groupsDrivePad = new Control[] { drivePad.Parent, faceServer.Parent, faceThumbnails.Parent };
        }

        void Save(System.Func<bool> save)
        {
            EndEdit();
            SettingsLayout.ShowSaved(save());
        }

        void EndEdit()
        {
            bindingSourceDownloadPoint.EndEdit();
            bindingSourceDrivePad.EndEdit();
        }

        protected override void ModelAdded()
        {
            model = (DownloadPointModel)baseModel;
            bindingSourceDownloadPoint.DataSource = model.SourceDownloadPoint;
            bindingSourceDrivePad.DataSource = model.SourceDrivePad;
            CommonBinding.Bind(groupDownloadPoint, bindingSourceDownloadPoint);
            foreach (Control group in groupsDrivePad)
                CommonBinding.Bind(group, bindingSourceDrivePad);
        }

        protected internal override void LoadData()
        {
            model.LoadData();
            bindingSourceDownloadPoint.ResetBindings(false);
            bindingSourceDrivePad.ResetBindings(false);
        }
    }
}
