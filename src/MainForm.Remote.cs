/*
 * Builds the remote-file dialog, chooses the remote file mode from the SN-lock and encryption
 * controls, and loads a remote file's parameter block into the device. REMOTE_PASSTYPE (0–3) is
 * computed from those two controls before generating or loading.
 * sendQueryCommand_CMD_SET_REMOTE_FILE then translates it to the mode byte the device expects. The
 * remoteFileHander* methods either transform the file bytes with a key derived from RemoteFileKey
 * or pass them through as read to remoteFileParametersToDevice. That method checks a marker byte
 * and sends five set commands in order. runAddrValidation checks the queued files' address ranges
 * for overlap.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace VelsaBex
{
    public partial class MainForm
    {
        private Form Remote;
        private bool REMOTENOSN = false;

        /// <summary>
        /// 远程文件窗口: 输出目录, SN锁定与密钥, 加密, 生成
        /// </summary>
        private void FormIni_EditDPD()
        {
            // The dialog is built once; later calls return without changing or showing it.
            if (this.Remote != null)
            {
                return;
            }
            this.Remote = new Form();
            this.Remote.Text = this.REMOTEToolStripMenuItem.Text;
            this.Remote.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Remote.MaximizeBox = false;
            this.Remote.MinimizeBox = false;
            this.Remote.StartPosition = FormStartPosition.CenterParent;
            this.Remote.ClientSize = this.panelRemoteFile.Size;
            this.Remote.Controls.Add(this.panelRemoteFile);
            //窗口关闭后面板回到编程页的 ProgramBox
            this.Remote.VisibleChanged += (s, e) => (this.Remote.Visible ? this.Remote.Controls : this.ProgramBox.Controls).Add(this.panelRemoteFile);
            // Setting index 0 starts in the unlocked state with the password box hidden and the
            // key cleared.
            this.activationRemotSN.SelectedIndex = 0;
        }

        //锁定SN: 由RemoteKeyInputForm输入密钥
        private void activationRemotSN_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.activationRemotSN.SelectedIndex == 1)
            {
                RemoteKeyInputForm keyForm = new RemoteKeyInputForm(this);
                // The key dialog is modal and owned by whichever form currently hosts the panel.
                keyForm.ShowDialog(this.panelRemoteFile.FindForm());
                if (!keyForm.IsCancel)
                {
                    this.RemotePassword.Text = RemoteFileKey = SNStr = keyForm.InputKey;
                    this.RemotePassword.Visible = true;
                    return;
                }
                // Cancelling reverts to index 0, which raises this handler again and clears the
                // key and password display.
                this.activationRemotSN.SelectedIndex = 0;
            }
            this.RemotePassword.Visible = false;
            this.RemotePassword.Text = RemoteFileKey = "";
        }

        private void btn_GenerateRemote_Click(object sender, EventArgs e)
        {
            // Mapping: SN locked with encryption is 2, locked only is 3, encryption only is 1,
            // neither is 0; these are the indexes used in sendQueryCommand_CMD_SET_REMOTE_FILE.
            REMOTE_PASSTYPE = this.activationRemotSN.SelectedIndex == 1 ? (this.cb_RemoteEncrypt.Checked ? 2 : 3) : (this.cb_RemoteEncrypt.Checked ? 1 : 0);
            HandlerGenerateRemoteFile();
        }

        //远程文件载入设备
        private void btn_LoadRemote_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Remote file|*.dpd;*.dpe";
            if (dialog.ShowDialog(this.panelRemoteFile.FindForm()) != DialogResult.OK)
            {
                return;
            }
            // Recomputed here so loading uses the current control state rather than the value from
            // the last generate.
            REMOTE_PASSTYPE = this.activationRemotSN.SelectedIndex == 1 ? (this.cb_RemoteEncrypt.Checked ? 2 : 3) : (this.cb_RemoteEncrypt.Checked ? 1 : 0);
            if (remoteFileHander(dialog.FileName, RemoteFileKey, null) != PME_MACRODEFINE.STATUS_RESPOND)
            {
                MessageTip(commandManager.GetCommand("SET_PARAMETER_FAILURE").Desc[LanguageType], commandManager.GetCommand("TIP_TILTE").Desc[LanguageType], "OK");
                return;
            }
            appendLog(0, 10, commandManager.GetCommand("REMOTE_FILE_LOADED").Desc[LanguageType] + dialog.FileName);
        }

        private int confighandlerGenerateRemoteFile()
        {
            string fileName;
            if (generateRemoteFile(out fileName) < 0)
            {
                return -1;
            }
            MessageTip(REMOTE_TIP + "\r\n" + fileName, commandManager.GetCommand("TIP_HINT").Desc[LanguageType], "OK");
            return 0;
        }

        /// <summary>
        /// 烧录文件地址范围不可重叠
        /// </summary>
        private bool runAddrValidation()
        {
            for (int i = 0; i < addrlist.Count; i++)
            {
                for (int j = i + 1; j < addrlist.Count; j++)
                {
                    // Closed-interval overlap test: 0x08000000–0x080003FF and
                    // 0x08000400–0x080007FF pass, but two ranges sharing even one address fail;
                    // with zero or one file the loops do nothing and the method returns true.
                    if (addrlist[i].AddressStart <= addrlist[j].AddressEnd && addrlist[j].AddressStart <= addrlist[i].AddressEnd)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        private int WriteFile(string fileName, byte[] data, int length)
        {
            try
            {
                // FileMode.Create replaces any existing file; any exception, including a length
                // larger than data, yields -1.
                using (FileStream fs = new FileStream(fileName, FileMode.Create))
                {
                    fs.Write(data, 0, length);
                }
            }
            catch (Exception)
            {
                return -1;
            }
            return 0;
        }

        //加密并锁定(Edit.dpe): 与锁定文件同样用密钥还原
        private int remoteFileHanderPasswordProcect(string fileName, string key)
        {
            return this.remoteFileHanderOpenUid(fileName, key);
        }

        //加密文件(Edit.dpe): 参数块未变
        private int remoteFileHanderPasswordFix(string fileName, string key)
        {
            // The file bytes go to the device exactly as read.
            return this.remoteFileHanderFileName(fileName, key);
        }

        //锁定文件: activation_data_encryption 以负密钥还原
        private int remoteFileHanderOpenUid(string fileName, string key)
        {
            byte[] buffer = File.ReadAllBytes(fileName);
            byte[] src = new byte[8];
            // Uses the first 8 key characters, so a shorter key throws; each byte is '0' minus the
            // character, for example '5' gives -5, stored as 0xFB.
            for (int ii = 0; ii < 8; ii++)
            {
                src[ii] = (Byte)('0' - key[ii]);
            }
            // The buffer is transformed in place through ref before its parameter block is read.
            activation_data_encryption(ref buffer, src);
            return this.remoteFileParametersToDevice(buffer);
        }

        //不加密文件(Edit.dpd)
        private int remoteFileHanderFileName(string fileName, string key)
        {
            return this.remoteFileParametersToDevice(File.ReadAllBytes(fileName));
        }

        /// <summary>
        /// 参数块(formatParamConfigToBuffer)写入设备, 0x5a 在29为有效
        /// </summary>
        private int remoteFileParametersToDevice(byte[] buffer)
        {
            // A buffer without the marker at index 29 returns 0 without sending anything; a buffer
            // shorter than 30 bytes throws.
            if (buffer[29] != 0x5a)
            {
                return 0;
            }
            byte[] ic = new byte[10];
            // The 10-byte payload is bytes 6–11 of the file followed by a 4-byte value built from
            // them.
            Array.Copy(buffer, 6, ic, 0, 6);
            // For bytes 6..11 = 01 xx 02 xx 04 03 the value is 0x01020304; if bytes 6 and 7 are
            // both 0xFF it is 0xFFFFFFFF, and BitConverter emits it in machine byte order.
            BitConverter.GetBytes(buffer[6] == 0xff && buffer[7] == 0xff ? 0xffffffff : (uint)((buffer[6] << 24) | (buffer[8] << 16) | (buffer[11] << 8) | buffer[10])).CopyTo(ic, 6);
            // The commands go out in this order and the first one not answered with STATUS_RESPOND
            // stops the sequence with 0.
            if (sendSetCommand(CMD.CMD_SET_SWD_SPEED, new byte[] { buffer[0] }) != PME_MACRODEFINE.STATUS_RESPOND
                || sendSetCommand(CMD.CMD_SET_VOLTAGE, new byte[] { buffer[1] }) != PME_MACRODEFINE.STATUS_RESPOND
                || sendSetCommand(CMD.CMD_SET_NEED_CHECK, new byte[] { buffer[2], buffer[3] }) != PME_MACRODEFINE.STATUS_RESPOND
                || sendSetCommand(CMD.CMD_SET_IC_INFORMATION, ic) != PME_MACRODEFINE.STATUS_RESPOND)
            {
                return 0;
            }
            // The overall result is the status of the final erase-method command.
            return sendSetCommand(CMD.CMD_SET_FLASH_ERASE_METHOD, new byte[] { buffer[12] });
        }

        /// <summary>
        /// 远程文件模式告知设备, 返回设备确认的模式: 1 加密锁定, 2 加密, 3 锁定, 4 不加密
        /// </summary>
        private int sendQueryCommand_CMD_SET_REMOTE_FILE()
        {
            // Table lookup: REMOTE_PASSTYPE 0→4, 1→2, 2→1, 3→3; any other value throws
            // IndexOutOfRangeException.
            if (sendSetCommand(CMD.CMD_SET_REMOTE_FILE, new byte[] { new byte[] { 4, 2, 1, 3 }[REMOTE_PASSTYPE] }) != PME_MACRODEFINE.STATUS_RESPOND)
            {
                return 0;
            }
            // The confirmed mode is read from the first element of recEntity.ParameterArray.
            return recEntity.ParameterArray[0];
        }
    }
}
