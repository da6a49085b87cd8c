using System;
using System.IO;
using Amazon.Runtime;
using Amazon.S3;
using Amazon.S3.Model;

namespace Enterprise.Tests.Sync
{
    // The S3 storage of the tests: moto_server on 127.0.0.1:5000 (started by .ci/run; SyncDb points the service there).
    static class SyncStorage
    {
        static AmazonS3Client Client()
        {
            return new AmazonS3Client(new BasicAWSCredentials("test", "test"), new AmazonS3Config { ServiceURL = "http://127.0.0.1:5000", ForcePathStyle = true });
        }

        public static void CreateBucket(string bucket)
        {
            using (var client = Client())
                client.PutBucketAsync(bucket).GetAwaiter().GetResult();
        }

        public static void Put(string bucket, string key, string content)
        {
            using (var client = Client())
                client.PutObjectAsync(new PutObjectRequest { BucketName = bucket, Key = key, ContentBody = content }).GetAwaiter().GetResult();
        }

        public static string Get(string bucket, string key)
        {
            using (var client = Client())
            using (var response = client.GetObjectAsync(bucket, key).GetAwaiter().GetResult())
            using (var reader = new StreamReader(response.ResponseStream))
                return reader.ReadToEnd();
        }

        // A file where the service looks for it: folder + name, the name as the code joins it.
        public static string WriteFile(string folder, string name, string content)
        {
            Directory.CreateDirectory(folder);
            string path = folder + name;
            File.WriteAllText(path, content);
            return path;
        }
    }
}
