using System.Windows.Forms;

namespace VelsaBex
{
    /// <summary>
    /// UID范围设置
    /// </summary>
    public class UidRangeForm : Form
    {
        public uint startAddr
        {
            get { return 0; }
        }
    }
}
