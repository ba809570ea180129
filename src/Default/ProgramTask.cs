namespace VelsaBex.Default.DalraNix
{
    /// <summary>
    /// 烧录前检查
    /// </summary>
    static class ProgramGate
    {
        public static bool CanStart(MainForm mainForm)
        {
            return false;
        }
    }

    /// <summary>
    /// 烧录任务(工作线程)
    /// </summary>
    static class ProgramTask
    {
        public static void Run()
        {
        }
    }
}
