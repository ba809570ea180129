namespace VelsaBex.Default.DalraNix
{
    /// <summary>
    /// 软件在线更新: 下载安装文件
    /// </summary>
    class VersionUpdateHelper
    {
        public MainForm it;

        public void DoUpdate(string url)
        {
        }
    }
}
