using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace VelsaBex
{
    public partial class MainForm
    {
        public List<ByteAddrInfo> DefaultByteAddrList = new List<ByteAddrInfo>();
        public string INI_CONFIGPATH = Path.Combine(Application.StartupPath, "OptionByte.ini");

        public void WriteConfigData(string path)
        {
        }
    }
}
