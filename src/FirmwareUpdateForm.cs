using System.Windows.Forms;

namespace VelsaBex
{
    /// <summary>
    /// 下载器固件升级
    /// </summary>
    public class FirmwareUpdateForm : Form
    {
        public int firwareType;
    }
}
