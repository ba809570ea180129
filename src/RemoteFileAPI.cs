/*
 * Downloads a URL's response body into a local file. DownLoadBinFile sends the request and passes
 * the response to SaveBinaryFile, which copies the stream to disk.
 */
using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace VelsaBex
{
    /// <summary>
    /// 读取URL地址的文件内容,以二进制模式从WEB服务器上下载数据
    /// </summary>
    class RemoteFileAPI
    {

        public static string GetWebStatusCode(object url, int timeout) { return null; }
        public static string[] getUrlFileToStringArray(object strURL) { return null; }
        public static string getUrlFileToString(object strURL) { return null; }
        public static uint GetUrlFileContentLength(object url) { return 0; }
        public static byte[] GetUrlFileToBytes(object Url) { return null; }
        public static void DownLoadBinFile(string Url, string FileName)
        {
            // GetResponse throws a WebException on HTTP errors or timeouts, and because that
            // happens before File.Create, no file is made in that case.
            SaveBinaryFile(System.Net.WebRequest.Create(Url).GetResponse(), FileName);
        }

        private static bool SaveBinaryFile(System.Net.WebResponse response, string FileName)
        {
            // Disposing the response also closes its stream. File.Create replaces any existing
            // file with that name.
            using (response)
            using (System.IO.FileStream file = System.IO.File.Create(FileName))
            {
                response.GetResponseStream().CopyTo(file);
            }
            // The method returns true whenever it finishes, and failures come out as exceptions
            // instead.
            return true;
        }
    }
}
