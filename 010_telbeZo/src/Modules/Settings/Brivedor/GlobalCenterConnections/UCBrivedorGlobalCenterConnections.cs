using System.Windows.Forms;
using telbeZo.Common;
using telbeZo.Models.Settings.Brivedor.GlobalCenterConnections;

namespace telbeZo.Modules.Settings.Brivedor.GlobalCenterConnections
{
    /// <summary>
    /// Global Center Connections tab: the central server's MySQL connection, whether each storage
    /// (events, download, database upload, attachments) is Amazon S3 or FTP, and each storage's
    /// S3 bucket and FTP account, each saved and tested on its own.
    /// </summary>
    public class UCBrivedorGlobalCenterConnections : UCInternal
    {
        GlobalCenterConnectionsModel model;
        readonly BindingSource bindingSource = new BindingSource();

        public UCBrivedorGlobalCenterConnections()
        {
            var left = new SettingsLayout(this, 10, 10, 130, 220);
            var mySql = left.Group("Global center database (MySQL)", 9, 370);
            mySql.Text("Host", "mysql_host");
            mySql.Text("Port", "mysql_port");
            mySql.Text("Database", "mysql_database");
            mySql.Text("User", "mysql_user");
            mySql.Text("Password", "mysql_password", true);
            mySql.Check("Pooling", "mysql_pooling_enabled");
            mySql.Check("Connect without SSL", "mysql_try_tcp");
            mySql.Check("Try to prevent deadlocks", "mysql_try_prevent_deadlock");
            mySql.Button("Save", (s, e) => { EndEdit(); SettingsLayout.ShowSaved(model.SaveMySqlSettings()); }, 80);
            mySql.Button("Test", (s, e) => { EndEdit(); model.TestMySqlConnection(); }, 80);

            var storage = left.Group("Amazon S3 or FTP", 8, 370);
            storage.Check("Events on Amazon S3", "use_s3_event");
            storage.Check("Downloads on Amazon S3", "use_s3_download");
            storage.Check("Database upload on Amazon S3", "use_s3_upload");
            storage.Check("Attachments on Amazon S3", "use_s3_attachments");
            storage.Check("Upload the database", "upload_database");
            storage.Check("Upload the attachments", "upload_attachments");
            storage.Check("Amazon S3 over plain HTTP", "use_s3_http");
            storage.Button("Save", (s, e) => { EndEdit(); SettingsLayout.ShowSaved(model.SaveAmazonOrFtpSettings()); }, 80);

            AddStorage(new SettingsLayout(this, 390, 10, 110, 220), "Events", "events", FtpType.Events);
            AddStorage(new SettingsLayout(this, 390, 290, 110, 220), "Download", "download", FtpType.Download);
            AddStorage(new SettingsLayout(this, 760, 10, 110, 220), "Database upload", "upload", FtpType.UploadDatabase);
            AddStorage(new SettingsLayout(this, 760, 290, 110, 220), "Attachments", "attachments", FtpType.Attachments);
        }

        void AddStorage(SettingsLayout layout, string caption, string name, FtpType ftpType)
        {
            var s3 = layout.Group(caption + ": Amazon S3", 3, 360);
            s3.Text("Bucket", "s3_" + name + "_bucket");
            s3.Text("Region", "s3_" + name + "_region");
            s3.Button("Save", (s, e) => { EndEdit(); SettingsLayout.ShowSaved(model.SaveAmazonS3Settings(ftpType)); }, 80);
            s3.Button("Test", (s, e) => { EndEdit(); model.TestAmazonS3Connection(ftpType); }, 80);
            var ftp = layout.Group(caption + ": FTP", 4, 360);
            ftp.Text("Host", "ftp_" + name + "_host");
            ftp.Text("User", "ftp_" + name + "_user");
            ftp.Text("Password", "ftp_" + name + "_password", true);
            ftp.Button("Save", (s, e) => { EndEdit(); SettingsLayout.ShowSaved(model.SaveFtpSettings(ftpType)); }, 80);
            ftp.Button("Test", (s, e) => { EndEdit(); model.TestFtpConnection(ftpType); }, 80);
        }

        void EndEdit()
        {
            bindingSource.EndEdit();
        }

        protected override void ModelAdded()
        {
            model = (GlobalCenterConnectionsModel)baseModel;
            bindingSource.DataSource = model.Source;
            CommonBinding.Bind(this, bindingSource);
        }

        protected internal override void LoadData()
        {
            model.LoadData();
            bindingSource.ResetBindings(false);
        }
    }
}
