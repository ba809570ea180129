using System.Windows.Forms;
using System.Net.NetworkInformation;

namespace VelsaBex
{
    /// <summary>
    /// 读取URL地址的文件内容,以二进制模式从WEB服务器上下载数据
    /// </summary>
    class RemoteFileAPI
    {

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string GetWebStatusCode(object url, int timeout) { return null; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string[] getUrlFileToStringArray(object strURL) { return null; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static string getUrlFileToString(object strURL) { return null; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static uint GetUrlFileContentLength(object url) { return 0; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static byte[] GetUrlFileToBytes(object Url) { return null; }
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void DownLoadBinFile(object Url, object FileName)
        {
            SaveBinaryFile(System.Net.WebRequest.Create((string)Url).GetResponse(), FileName);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool SaveBinaryFile(object response, object FileName)
        {
            using (System.Net.WebResponse webResponse = (System.Net.WebResponse)response)
            using (System.IO.FileStream file = System.IO.File.Create((string)FileName))
            {
                webResponse.GetResponseStream().CopyTo(file);
            }
            return true;
        }
    }
}
