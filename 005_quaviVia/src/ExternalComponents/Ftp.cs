using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

using Amazon;
using Amazon.S3;
using Amazon.S3.Model;
using Amazon.S3.Transfer;
using FluentFTP;

namespace quaviVia.ExternalComponents
{
    /// <summary>
    /// File storage of one area: an Amazon S3 bucket (bucket, region, plain HTTP or not) or an FTP
    /// server (host, user, password). Every call returns false on failure and leaves the reason in
    /// LastError. The S3 endpoint can be moved off Amazon with the standard AWS_ENDPOINT_URL_S3 /
    /// AWS_ENDPOINT_URL variables; credentials come from the standard AWS credential chain.
    /// </summary>
    public class Ftp : IDisposable
    {
        public event EventHandler<TransferProgressArgs> UploadProgress;

        private bool isAmazon;
        private string bucketName;
        private string regionName;
        private bool useHttp;
        private string ftpHost;
        private string ftpUser;
        private string ftpPassword;

        private AmazonS3Client s3Client;
        private FtpClient ftpClient;

        public string LastError { get; private set; } = string.Empty;

        public Ftp(string bucketName, string regionName, bool useHttp)
        {
            SetAmazon(bucketName, regionName, useHttp);
        }

        public Ftp(string ftpHost, string ftpUser, string ftpPassword)
        {
            SetFtp(ftpHost, ftpUser, ftpPassword);
        }

        #region Connect

        public bool Connect()
        {
            LastError = string.Empty;
            try
            {
                if (isAmazon)
                {
                    var config = new AmazonS3Config { UseHttp = useHttp };
                    string endpoint = Environment.GetEnvironmentVariable("AWS_ENDPOINT_URL_S3") ?? Environment.GetEnvironmentVariable("AWS_ENDPOINT_URL");
                    if (!string.IsNullOrEmpty(endpoint))
                    {
                        config.ServiceURL = endpoint;
                        config.ForcePathStyle = true;
                        if (!string.IsNullOrEmpty(regionName))
                            config.AuthenticationRegion = regionName;
                    }
                    else
                    {
                        config.RegionEndpoint = RegionEndpoint.GetBySystemName(regionName);
                    }

                    s3Client = new AmazonS3Client(config);
                    // The bucket must answer, so a refused login or a wrong bucket fails here.
                    s3Client.ListObjectsV2Async(new ListObjectsV2Request { BucketName = bucketName, MaxKeys = 1 }).GetAwaiter().GetResult();
                }
                else
                {
                    ftpClient = new FtpClient(ftpHost, ftpUser, ftpPassword);
                    ftpClient.Connect();
                }
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return false;
            }
        }

        public bool Connect(string bucketName, string regionName, bool useHttp)
        {
            Dispose();
            SetAmazon(bucketName, regionName, useHttp);
            return Connect();
        }

        public bool Connect(string ftpHost, string ftpUser, string ftpPassword)
        {
            Dispose();
            SetFtp(ftpHost, ftpUser, ftpPassword);
            return Connect();
        }

        #endregion

        #region Files

        public bool UploadFile(string localPath, string remotePath)
        {
            return Transfer(() =>
            {
                if (isAmazon)
                {
                    var request = new PutObjectRequest { BucketName = bucketName, Key = ToKey(remotePath), FilePath = localPath };
                    request.StreamTransferProgress += (s, e) => OnUploadProgress(e.TransferredBytes, e.TotalBytes);
                    s3Client.PutObjectAsync(request).GetAwaiter().GetResult();
                }
                else
                {
                    ftpClient.UploadFile(localPath, remotePath, FtpRemoteExists.Overwrite, true, FtpVerify.None,
                        p => OnUploadProgress(p.TransferredBytes, new FileInfo(localPath).Length));
                }
            });
        }

        /// <summary>
        /// Large files: on S3 the transfer utility sends the file in parts; FTP has one way only.
        /// </summary>
        public bool UploadFileMultiPart(string localPath, string remotePath)
        {
            if (!isAmazon)
                return UploadFile(localPath, remotePath);

            return Transfer(() =>
            {
                var request = new TransferUtilityUploadRequest { BucketName = bucketName, Key = ToKey(remotePath), FilePath = localPath };
                request.UploadProgressEvent += (s, e) => OnUploadProgress(e.TransferredBytes, e.TotalBytes);
                new TransferUtility(s3Client).UploadAsync(request).GetAwaiter().GetResult();
            });
        }

        public bool DownloadFile(string remotePath, string localPath)
        {
            return Transfer(() =>
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(localPath)));
                if (isAmazon)
                {
                    using (var response = s3Client.GetObjectAsync(bucketName, ToKey(remotePath)).GetAwaiter().GetResult())
                    using (var file = File.Create(localPath))
                        response.ResponseStream.CopyTo(file);
                }
                else if (ftpClient.DownloadFile(localPath, remotePath) != FtpStatus.Success)
                {
                    throw new Exception("Unable to download " + remotePath);
                }
            });
        }

        public bool DeleteFile(string remotePath)
        {
            return Transfer(() =>
            {
                if (isAmazon)
                    s3Client.DeleteObjectAsync(bucketName, ToKey(remotePath)).GetAwaiter().GetResult();
                else
                    ftpClient.DeleteFile(remotePath);
            });
        }

        /// <summary>
        /// The files directly inside a remote folder.
        /// </summary>
        public bool GetAllFiles(string remoteFolder, out List<RemoteFileInfo> files)
        {
            var list = new List<RemoteFileInfo>();
            files = list;

            return Transfer(() =>
            {
                if (isAmazon)
                {
                    string prefix = ToKey(remoteFolder).TrimEnd('/') + "/";
                    var request = new ListObjectsV2Request { BucketName = bucketName, Prefix = prefix, Delimiter = "/" };
                    ListObjectsV2Response response;
                    do
                    {
                        response = s3Client.ListObjectsV2Async(request).GetAwaiter().GetResult();
                        foreach (S3Object obj in response.S3Objects ?? new List<S3Object>())
                            list.Add(new RemoteFileInfo { FileName = obj.Key.Substring(prefix.Length), FullPath = "/" + obj.Key });
                        request.ContinuationToken = response.NextContinuationToken;
                    }
                    while (response.IsTruncated == true);
                }
                else
                {
                    foreach (FtpListItem item in ftpClient.GetListing(remoteFolder))
                    {
                        if (item.Type == FtpObjectType.File)
                            list.Add(new RemoteFileInfo { FileName = item.Name, FullPath = item.FullName });
                    }
                }
            });
        }

        #endregion

        /// <summary>
        /// The Amazon S3 regions as (system_name, display_name) rows.
        /// </summary>
        public static DataTable GetAllAmazonS3Regions()
        {
            DataTable table = new DataTable();
            table.Columns.Add("system_name", typeof(string));
            table.Columns.Add("display_name", typeof(string));

            foreach (RegionEndpoint region in RegionEndpoint.EnumerableAllRegions)
                table.Rows.Add(region.SystemName, region.DisplayName);

            return table;
        }

        public void Dispose()
        {
            if (s3Client != null)
                s3Client.Dispose();
            s3Client = null;

            if (ftpClient != null)
            {
                try { ftpClient.Dispose(); }
                catch { }
            }
            ftpClient = null;
        }

        private void SetAmazon(string bucketName, string regionName, bool useHttp)
        {
            isAmazon = true;
            this.bucketName = bucketName;
            this.regionName = regionName;
            this.useHttp = useHttp;
        }

        private void SetFtp(string ftpHost, string ftpUser, string ftpPassword)
        {
            isAmazon = false;
            this.ftpHost = ftpHost;
            this.ftpUser = ftpUser;
            this.ftpPassword = ftpPassword;
        }

        /// <summary>
        /// Runs one transfer on the storage, connecting first when Connect was not called; false with
        /// the reason when the connection is refused or the transfer throws.
        /// </summary>
        private bool Transfer(Action action)
        {
            LastError = string.Empty;
            if ((isAmazon && s3Client == null) || (!isAmazon && ftpClient == null))
            {
                if (!Connect())
                    return false;
            }

            try
            {
                action();
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                return false;
            }
        }

        private static string ToKey(string remotePath)
        {
            return remotePath.TrimStart('/');
        }

        private void OnUploadProgress(long transferredBytes, long totalBytes)
        {
            UploadProgress?.Invoke(this, new TransferProgressArgs(transferredBytes, totalBytes));
        }
    }
}
