/*
 * ProgramGate.CanStart uses ProgramTask.mainForm as a busy flag: it refuses while the field is set
 * and otherwise stores the form. Run depends on that order, because it reads the field and would
 * fail on null. It uploads files only if the parameter upload succeeds, and finally clears the
 * field so the next start is allowed.
 */
namespace VelsaBex.Default.DalraNix
{
    /// <summary>
    /// 烧录前检查
    /// </summary>
    static class ProgramGate
    {
        /// <summary>
        /// 上一次烧录未结束时不再开始
        /// </summary>
        public static bool CanStart(MainForm mainForm)
        {
            if (ProgramTask.mainForm != null)
            {
                return false;
            }
            ProgramTask.mainForm = mainForm;
            return true;
        }
    }

    /// <summary>
    /// 烧录任务(工作线程)
    /// </summary>
    static class ProgramTask
    {
        /// <summary>
        /// 正在烧录的主窗体(烧录结束时为 null)
        /// </summary>
        public static MainForm mainForm;

        /// <summary>
        /// 参数发送到设备, 再发送文件列表
        /// </summary>
        public static void Run()
        {
            try
            {
                if (mainForm.UploadParametesToDevice())
                {
                    mainForm.UploadFile();
                }
            }
            finally
            {
                // The field is cleared in finally, so an exception during an upload still frees
                // the gate.
                mainForm = null;
            }
        }
    }
}
