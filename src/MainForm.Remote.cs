using System.Windows.Forms;

namespace VelsaBex
{
    public partial class MainForm
    {
        private Form Remote;
        private bool REMOTENOSN = false;

        private void FormIni_EditDPD()
        {
        }

        private int confighandlerGenerateRemoteFile()
        {
            return 0;
        }

        private bool runAddrValidation()
        {
            return true;
        }

        private int WriteFile(string fileName, byte[] data, int length)
        {
            return 0;
        }

        private int remoteFileHanderPasswordProcect(string fileName, string key)
        {
            return 0;
        }

        private int remoteFileHanderPasswordFix(string fileName, string key)
        {
            return 0;
        }

        private int remoteFileHanderOpenUid(string fileName, string key)
        {
            return 0;
        }

        private int remoteFileHanderFileName(string fileName, string key)
        {
            return 0;
        }

        private int sendQueryCommand_CMD_SET_REMOTE_FILE()
        {
            return 0;
        }
    }
}
