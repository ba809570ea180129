/*
 * Offers two static hooks on the main form; both bodies are empty, so calling them changes
 * nothing.
 */
namespace VelsaBex.Default.DalraNix
{
    /// <summary>
    /// 主界面控件状态
    /// </summary>
    static class ControlInfo
    {
        public static void SetUIDInfo(MainForm mainForm)
        {
        }

        public static void SetOfflineBoxVisible(MainForm mainForm, bool visible)
        {
        }
    }
}
