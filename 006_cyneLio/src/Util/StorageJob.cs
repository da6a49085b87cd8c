using System;
using quaviVia.ExternalComponents;

namespace cyneLio.Util
{
    /// <summary>
    /// Settings shared by the jobs that talk to the central server and to a file storage (Amazon
    /// S3 or FTP), as the Connector hands them over.
    /// </summary>
    internal class StorageJob
    {
        public delegate void OnDeadlockHandler();
        public event OnDeadlockHandler OnDeadlock;

        protected string locationUID;

        protected string mySqlHost;
        protected int mySqlPort;
        protected string mySqlUser;
        protected string mySqlPassword;
        protected string mySqlDatabase;
        protected bool mySqlPooling;
        protected bool mySqlConnectWithoutSsl;
        protected bool mySqlPreventDeadlock;

        protected bool useAmazonS3 = true;
        protected string s3BucketName;
        protected string s3RegionName;
        protected bool useS3Http;
        protected string ftpHost;
        protected string ftpUser;
        protected string ftpPassword;
        protected int ftpLocationID;

        protected string lastError = string.Empty;

        public string MySqlHost { set { this.mySqlHost = value; } }
        public int MySqlPort { set { this.mySqlPort = value; } }
        public string MySqlUser { set { this.mySqlUser = value; } }
        public string MySqlPassword { set { this.mySqlPassword = value; } }
        public string MySqlDatabase { set { this.mySqlDatabase = value; } }
        public bool MySqlPooling { set { this.mySqlPooling = value; } }
        public bool MySqlConnectWithoutSsl { set { this.mySqlConnectWithoutSsl = value; } }
        public bool MySqlPreventDeadlock { set { this.mySqlPreventDeadlock = value; } }

        public bool UseAmazonS3 { set { this.useAmazonS3 = value; } }
        public string S3BucketName { set { this.s3BucketName = value; } }
        public string S3RegionName { set { this.s3RegionName = value; } }
        public bool UseS3Http { set { this.useS3Http = value; } }
        public string FtpHost { set { this.ftpHost = value; } }
        public string FtpUser { set { this.ftpUser = value; } }
        public string FtpPassword { set { this.ftpPassword = value; } }
        public int FtpLocationID { set { this.ftpLocationID = value; } }

        public string LastError { get { return this.lastError; } }

        public StorageJob(string locationUID)
        {
            this.locationUID = locationUID;
        }

        /// <summary>
        /// Opens a new connection to the central server; on failure it is closed again and the
        /// error returned.
        /// </summary>
        protected MySqlConnectionEx OpenMySql(out string error)
        {
            MySqlConnectionEx myConn = new MySqlConnectionEx(mySqlHost, mySqlPort, mySqlUser, mySqlPassword, mySqlDatabase, mySqlPooling, mySqlConnectWithoutSsl, mySqlPreventDeadlock);
            myConn.OnDeadlock += delegate ()
            {
                if (this.OnDeadlock != null)
                    this.OnDeadlock();
            };

            if (!myConn.TryOpen(out error))
            {
                myConn.Close();
                return null;
            }

            return myConn;
        }

        /// <summary>
        /// The storage client for the configured mode (Amazon S3 or FTP), not connected yet.
        /// </summary>
        protected Ftp NewStorage()
        {
            return useAmazonS3 ? new Ftp(s3BucketName, s3RegionName, useS3Http) : new Ftp(ftpHost, ftpUser, ftpPassword);
        }

        /// <summary>
        /// The storage client for the configured mode, already connected; null with the error when
        /// the connection is refused.
        /// </summary>
        protected Ftp ConnectStorage(out string error)
        {
            error = string.Empty;

            Ftp ftp = NewStorage();
            if (!ftp.Connect())
            {
                error = ftp.LastError;
                ftp.Dispose();
                return null;
            }

            return ftp;
        }
    }
}
