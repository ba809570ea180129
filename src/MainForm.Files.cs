using System.Collections.Generic;

namespace VelsaBex
{
    public delegate void ChangeFileSendProgressDelegate(int progress);

    /// <summary>
    /// 文件列表中的一个文件
    /// </summary>
    public class FileListViewInfo
    {
        public string file;
        public long fileSize;
        public string fileUploadStatus;
        public uint[] currFileCheckSum;
    }

    /// <summary>
    /// 文件列表管理
    /// </summary>
    public class FileListViewManager
    {
        public List<FileListViewInfo> FileInfos = new List<FileListViewInfo>();
    }

    public partial class MainForm
    {
        private FileListViewManager fileListViewManager = new FileListViewManager();
        private bool LimitParameterWithoutDevice = false;

        private void AddFilesFM()
        {
        }

        private int addFilesATK(string path)
        {
            return 0;
        }

        private void deleteSelectedFileFromView()
        {
        }

        private void deleteAllFilesFromView()
        {
        }

        private void ManufacturedDevice_FujianSetting(int progress)
        {
        }

        private void anaylsisParameterConfig()
        {
        }

        private void getChangeInfo(int cmd)
        {
        }
    }
}
