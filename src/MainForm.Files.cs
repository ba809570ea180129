/*
 * Maintains the list of firmware files queued for programming and pushes the main-form option
 * settings to the device. addFiles turns each chosen .bin file, or a .hex/.s19 file rewritten to a
 * temporary .bin, into three entries at the same index: a FileListViewInfo in
 * fileListViewManager.FileInfos, an addressValid in addrlist, and a row in fileListView. The
 * delete methods remove from all three together so those indexes stay aligned.
 * fileSendProgressChanged and showFileSendProgress drive the progress bar and the start button
 * during a transfer. getChangeInfo serialises each setting into a payload and sends it as a set
 * command, stopping at the first one the device does not acknowledge.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace VelsaBex
{
    /// <summary>
    /// Receives the transfer progress as an int that is compared against the progress bar's Maximum
    /// in fileSendProgressChanged.
    /// </summary>
    public delegate void ChangeFileSendProgressDelegate(int progress);

    /// <summary>
    /// 文件列表中的一个文件
    /// </summary>
    public class FileListViewInfo
    {
        /// <summary>
        /// Path of the data actually sent: the original path for .bin, or the temporary .bin path
        /// for .hex/.s19 sources.
        /// </summary>
        public string file;
        public long fileSize;
        public string fileUploadStatus;
        /// <summary>
        /// One additive checksum per 16384-byte block of the file after it is padded to a 256-byte
        /// multiple with 0xFF; for example, a 300-byte file gives one entry equal to its byte sum
        /// plus 212 × 0xFF = 54060.
        /// </summary>
        public uint[] currFileCheckSum;
    }

    /// <summary>
    /// 文件列表管理
    /// </summary>
    public class FileListViewManager
    {
        /// <summary>
        /// Index i here must match row i of fileListView and entry i of addrlist; every add and
        /// delete touches all three.
        /// </summary>
        public List<FileListViewInfo> FileInfos = new List<FileListViewInfo>();
    }

    public partial class MainForm
    {
        private FileListViewManager fileListViewManager = new FileListViewManager();
        private bool LimitParameterWithoutDevice = false;

        private void AddFilesFM()
        {
            OpenFileDialog dialog = new OpenFileDialog();
            // Only these three extensions are accepted; addFiles treats anything other than
            // .hex/.s19 as a raw binary.
            dialog.Filter = "bin/hex/s19|*.bin;*.hex;*.s19";
            dialog.Multiselect = true;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                addFiles(dialog.FileNames);
            }
        }

        /// <summary>
        /// 加入文件列表; hex/s19 转为二进制映像(cfname.bin, 临时目录)后发送, bin 从芯片 Flash 起始地址开始
        /// </summary>
        private void addFiles(string[] fileNames)
        {
            foreach (string name in fileNames)
            {
                // A .bin image is placed at the configured flash start; for .hex/.s19 this value
                // is replaced by the start address parsed from the file.
                uint start = this.ParameterConfigObject.flashStartAddr;
                uint size;
                uint addrIdentification;
                string file = name;
                string ext = Path.GetExtension(name).ToLower();
                if (ext == ".hex" || ext == ".s19")
                {
                    // The hex parser signals success with true, while the s19 parser signals it
                    // with 0; either failure shows a message and skips only this file.
                    if (ext == ".hex" ? !HexFileHandler.getHexFileInfo(name, out start, out size)
                        : HexFileHandler.getS19FileInfo(name, start, 0, 0, out start, out size, out addrIdentification) != 0)
                    {
                        MessageTip(String.Format(commandManager.GetCommand("FILE_RECORD_ERROR").Desc[LanguageType], name),
                            commandManager.GetCommand("TIP_TILTE").Desc[LanguageType], "OK");
                        continue;
                    }
                    // The temporary name depends only on the base file name, so two sources with
                    // the same base name resolve to the same temporary path.
                    this.cfname = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(name));
                    file = this.cfname + ".bin";
                    HexFileHandler.fillFileDataBytes(new byte[size], file);
                }
                byte[] data = File.ReadAllBytes(file);
                FileListViewInfo info = new FileListViewInfo();
                info.file = file;
                info.fileSize = data.Length;
                info.fileUploadStatus = commandManager.GetCommand("PROGRAM_NO_FILE").Desc[LanguageType];
                // Sized to cover the padded length: 16384 is a multiple of 256, so the padding
                // never reaches past the last entry; an empty file gets one entry that stays 0.
                info.currFileCheckSum = new uint[data.Length / 16384 + 1];
                //按256字节帧(0xFF补齐)发送, 每16384字节一包的校验和
                for (int j = 0; j < (data.Length + 255) / 256 * 256; j++)
                {
                    // Each block sums at most 16384 × 255 bytes, which fits comfortably in a uint.
                    info.currFileCheckSum[j / 16384] += j < data.Length ? data[j] : 0xffu;
                }
                this.fileListViewManager.FileInfos.Add(info);
                addressValid addr = new addressValid();
                addr.AddressStart = start;
                // End address is inclusive, so an empty file yields an end one below its start.
                addr.AddressEnd = start + (uint)data.Length - 1;
                addr.Name = file;
                // Inserting at the current row count, before the row is added, puts the address at
                // the same index as the new row.
                this.addrlist.Insert(this.fileListView.Items.Count, addr);
                ListViewItem item = new ListViewItem((this.fileListView.Items.Count + 1).ToString());
                // The row shows the original file name, while info.file and addr.Name hold the
                // path actually used.
                item.SubItems.Add(Path.GetFileName(name));
                item.SubItems.Add(data.Length.ToString());
                item.SubItems.Add("0x" + start.ToString("X8"));
                item.SubItems.Add("0x" + start.ToString("X8") + " - 0x" + addr.AddressEnd.ToString("X8"));
                item.SubItems.Add(info.fileUploadStatus);
                this.fileListView.Items.Add(item);
            }
        }

        private int addFilesATK(string path)
        {
            if (!File.Exists(path))
            {
                return 0;
            }
            addFiles(new string[] { path });
            // Returns the total row count, not the number of files added; a file that fails to
            // parse still leaves a non-zero count if rows already exist.
            return this.fileListView.Items.Count;
        }

        private void deleteSelectedFileFromView()
        {
            if (this.fileListView.SelectedIndices.Count == 0)
            {
                return;
            }
            // Only the first selected row is removed, even when several are selected.
            int index = this.fileListView.SelectedIndices[0];
            this.fileListView.Items.RemoveAt(index);
            this.fileListViewManager.FileInfos.RemoveAt(index);
            this.addrlist.RemoveAt(index);
            // Row numbers are rebuilt so the displayed sequence stays 1..n after the removal.
            for (int i = 0; i < this.fileListView.Items.Count; i++)
            {
                this.fileListView.Items[i].Text = (i + 1).ToString();
            }
        }

        private void deleteAllFilesFromView()
        {
            this.fileListView.Items.Clear();
            this.fileListViewManager.FileInfos.Clear();
            this.addrlist.Clear();
        }

        /// <summary>
        /// 烧录进度(progreeDelegate, 工作线程): 进度条; 传输完成后恢复开始按钮
        /// </summary>
        private void fileSendProgressChanged(int progress)
        {
            this.changeFileProgress(progress);
            // The lambda runs on the UI thread through Invoke; the start button stays disabled
            // until progress reaches the bar's Maximum.
            this.Invoke(new Action(() => this.startProgramBtn.Enabled = progress >= this.fileSendProgressBar.Maximum));
        }

        /// <summary>
        /// 开始烧录: 进度条清零并显示
        /// </summary>
        private void showFileSendProgress()
        {
            // Resets to 0 before showing, so a previous run's final value does not appear.
            this.changeFileProgress(0);
            this.fileSendProgressBar.Visible = true;
            this.fileSendProgress.Visible = true;
        }

        /// <summary>
        /// 主界面选项存入参数对象, 与参数对象中的 UID/滚动码/随机数/UID范围/Option字节一起发送到设备
        /// (布局同 MainForm.Device.cs 的 get* 读取)
        /// </summary>
        private void getChangeInfo(int cmd)
        {
            ParameterConfigObject p = this.ParameterConfigObject;
            uint times;
            // 0x55aa marks checking as enabled; an unchecked box sends 0.
            p.NeedCheck = (ushort)(this.NeedCheckCbx.Checked ? 0x55aa : 0);
            p.AutoRemoveReadProtEnabled = (byte)(this.AutoRemoveReadProtCbx.Checked ? 1 : 0);
            p.AutoStartProgrameEnabled = (byte)(this.AutoStartProgrameCbx.Checked ? 1 : 0);
            p.AutoRunAfterDownloadEnabled = (byte)(this.AutoRunCbx.Checked ? 1 : 0);
            p.ProgrameTimesEnabled = (byte)(this.EnableProgrameTimeCbx.Checked ? 1 : 0);
            // A non-numeric or empty text box sends 0 rather than failing.
            p.ProgrameTimes = uint.TryParse(this.ProgrameTimesTbx.Text, out times) ? times : 0;
            p.IsConfigRead = (byte)(this.cb_isConfigRead.Checked ? 1 : 0);
            // Each entry maps a set command to the writer that lays out its payload; duplicate
            // command values would make this initializer throw ArgumentException.
            Dictionary<byte, Action<BinaryWriter>> layouts = new Dictionary<byte, Action<BinaryWriter>>
            {
                { CMD.CMD_SET_NEED_CHECK, w => w.Write(p.NeedCheck) },
                { CMD.CMD_SET_REMOVE_READ_PROTECT, w => w.Write(p.AutoRemoveReadProtEnabled) },
                { CMD.CMD_SET_AUTO_START_PROGRAME, w => w.Write(p.AutoStartProgrameEnabled) },
                { CMD.CMD_SET_AUTO_RUN_AFTER_PROGRAME, w => w.Write(p.AutoRunAfterDownloadEnabled) },
                { CMD.CMD_SET_ROLLING_CODE, w => { w.Write(p.RollingCodeEnabled); w.Write(p.RollingCodeStartAddr); w.Write(p.RollingCodeLen);
                    w.Write(p.RollingCodeStepVal); w.Write(p.RollingCodeInitVal); w.Write(p.RollingCodeMode); w.Write(p.RollingCurVal); } },
                { CMD.CMD_SET_UID_ENCRYPTION, w => { w.Write(p.UIDConfig); w.Write(p.UidConstant); } },
                { CMD.CMD_SET_RANDOM_NUM, w => { w.Write(p.RandomEnable); w.Write(p.RandomEnable1); w.Write(p.RandomStartAddr1); w.Write(p.RandomLen1);
                    w.Write(p.RandomEnable2); w.Write(p.RandomStartAddr2); w.Write(p.RandomLen2); w.Write(p.RandomEnable3); w.Write(p.RandomStartAddr3); w.Write(p.RandomLen3); } },
                { CMD.CMD_SET_PROGRAM_TIMES, w => { w.Write(p.ProgrameTimesEnabled); w.Write(p.ProgrameTimes); w.Write(p.ProgrameTimesCurrentVal); } },
                { CMD.CMD_SET_UID_RANGE, w => { w.Write(p.UidRangeEnable); w.Write(p.UidRangeStart); w.Write(p.UidRangeEnd); } },
                { CMD.CMD_SET_CONFIG_IS_READ, w => w.Write(p.IsConfigRead) },
                { CMD.CMD_SET_CONFIG_NOTE, w => { w.Write((byte)p.ConfigReadNote.Length); w.Write(p.ConfigReadNote); } },
                { CMD.CMD_SET_OPTION_BYTE, w => { w.Write(p.ByteAddrEnagble); w.Write((byte)p.ByteAddrList.Count);
                    // Each option-byte entry is 3 bytes, a ushort address followed by a byte
                    // value, after the enable flag and a one-byte count.
                    p.ByteAddrList.ForEach(b => { w.Write((ushort)b.ByteAddr); w.Write((byte)b.ByteValue); }); } },
            };
            foreach (KeyValuePair<byte, Action<BinaryWriter>> layout in layouts)
            {
                MemoryStream m = new MemoryStream();
                layout.Value(new BinaryWriter(m));
                // Any command that is not answered with STATUS_RESPOND aborts the loop, so the
                // remaining settings are not sent.
                if (sendSetCommand(layout.Key, m.ToArray()) != PME_MACRODEFINE.STATUS_RESPOND)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// 日志窗口
        /// </summary>
        private void groupBox1_Click(object sender, EventArgs e)
        {
            // A closed log form is disposed, so a fresh one is created before showing it again.
            if (this.downloadLogForm.IsDisposed)
            {
                this.downloadLogForm = new DownloadLogForm();
            }
            UDBTest.frmLogOpen = true;
            this.downloadLogForm.Show();
        }
    }
}
