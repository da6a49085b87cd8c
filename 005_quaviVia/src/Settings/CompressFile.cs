using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace quaviVia.Settings
{
    public static class CompressFile
    {
        /// <summary>
        /// GZip of the UTF-8 text, as Base64.
        /// </summary>
        public static bool CompressString(string text, out string compressed, out string error)
        {
            compressed = string.Empty;
            error = string.Empty;
            try
            {
                byte[] data = Encoding.UTF8.GetBytes(text);
                using (MemoryStream output = new MemoryStream())
                {
                    using (GZipStream gzip = new GZipStream(output, CompressionMode.Compress))
                    {
                        gzip.Write(data, 0, data.Length);
                    }
                    compressed = Convert.ToBase64String(output.ToArray());
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// The reverse of CompressString: the UTF-8 text of the Base64 GZip.
        /// </summary>
        public static bool DecompressString(string compressed, out string text, out string error)
        {
            text = string.Empty;
            error = string.Empty;
            try
            {
                using (GZipStream gzip = new GZipStream(new MemoryStream(Convert.FromBase64String(compressed)), CompressionMode.Decompress))
                using (StreamReader reader = new StreamReader(gzip, Encoding.UTF8))
                {
                    text = reader.ReadToEnd();
                }
                return true;
            }
            catch (Exception ex)
            {
                error = ex.Message;
                return false;
            }
        }
    }
}
