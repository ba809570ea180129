/*
 * Serves the Pro downloader's data files from the Resources_Pro folder under the startup
 * directory. Each property reads its file from disk again on every access, so two reads return
 * separate arrays. A missing file or folder makes File.ReadAllBytes throw. The _Eng properties
 * name separate files from the plain ones.
 */
using System.IO;

namespace VelsaBex.Default.DalraNix
{
    /// <summary>
    /// Pro 下载器读保护/擦除配置文件, 随程序发布于 Resources_Pro 目录
    /// </summary>
    static class Resources_Pro
    {
        private static byte[] Read(string name)
        {
            return File.ReadAllBytes(Path.Combine(System.Windows.Forms.Application.StartupPath, "Resources_Pro", name));
        }

        public static byte[] SetRead { get { return Read("SetRead.Dat"); } }
        public static byte[] AutoRead { get { return Read("AutoRead"); } }
        public static byte[] Firmware { get { return Read("Firmware.exe"); } }
        public static byte[] Read0 { get { return Read("Read0.Dat"); } }
        public static byte[] Read1 { get { return Read("Read1.Dat"); } }
        public static byte[] Read2 { get { return Read("Read2.Dat"); } }
        public static byte[] Read0_Eng { get { return Read("Read0_Eng.Dat"); } }
        public static byte[] Read1_Eng { get { return Read("Read1_Eng.Dat"); } }
        public static byte[] Read2_Eng { get { return Read("Read2_Eng.Dat"); } }
    }
}
