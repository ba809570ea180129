using System.Windows.Forms;

namespace VelsaBex
{
    /// <summary>
    /// 远程SN列表
    /// </summary>
    public class RemoteSNForm : Form
    {
    }
}
