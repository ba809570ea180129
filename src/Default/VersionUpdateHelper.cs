/*
 * Asks the user to confirm an update and, on OK, downloads the file named by the URL into the
 * program's directory.
 */
using System.IO;
using System.Windows.Forms;

namespace VelsaBex.Default.DalraNix
{
    /// <summary>
    /// 软件在线更新: 显示更新记录, 确认后把安装文件下载到程序目录
    /// </summary>
    class VersionUpdateHelper
    {
        /// <summary>
        /// Must be set before DoUpdate, whose prompt reads its UpdateInfo.
        /// </summary>
        public MainForm mainForm;

        public void DoUpdate(string url)
        {
            if (new SoftWareUpdatePrompt(mainForm.UpdateInfo).ShowDialog(mainForm) == DialogResult.OK)
            {
                RemoteFileAPI.DownLoadBinFile(url, Application.StartupPath + "/" + Path.GetFileName(url));
            }
        }
    }
}
