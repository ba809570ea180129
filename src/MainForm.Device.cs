/*
 * Finds and opens the downloader over HID, runs the request and reply protocol, and reads or
 * writes the device's settings. ReSetDeviceList gathers devices under both the normal and the
 * bootloader USB IDs and selects the first one. getDownloaderDeviceAndOpen opens it, and
 * openCloseHidDevice then calls doCommand to read status and base information. Every exchange in
 * this file goes through sendCommand: a helper fills sendEntity's FunctionType and ParameterArray,
 * and sendCommand stamps length, status and sequence, writes one padded report and reads one reply
 * into recEntity. The get methods unpack fixed little-endian layouts into ParameterConfigObject,
 * and the set methods pack the selection fields the other way. sendEntity, recEntity and recBuffer
 * are shared, so two exchanges must not overlap.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace VelsaBex
{
    public partial class MainForm
    {
        /// <summary>
        /// Read timeout passed to HidDriver.Device.Read by most commands here; the firmware
        /// transfer helpers take their own value.
        /// </summary>
        private int commandTimeout = 1000;
        private byte[] selectedDeviceVersion = new byte[4];
        private string selectDevice = "";
        private int SelectedDeviceIndex = -1;
        public string SerialNumber = "";
        private bool LimitedMode = false;
        private byte[] _addtionChipFileRecord = new byte[2];
        /// <summary>
        /// Rebuilt from scratch on each ReSetDeviceList call.
        /// </summary>
        private List<HidDeviceInfo> hidDeviceInfoList = new List<HidDeviceInfo>();

        #region 设备列表与连接
        /// <summary>
        /// 刷新已连接的下载器列表(正常模式与Bootloader模式)
        /// </summary>
        public void ReSetDeviceList(bool reset)
        {
            hidDeviceInfoList.Clear();
            // GetDevices filters on the IDs in UsbSetup, so those IDs must be set before each
            // call. Normal-mode devices are added first.
            HidDriver.UsbSetup.VendorID = Downloader.VID;
            HidDriver.UsbSetup.ProductID = Downloader.PID;
            hidDeviceInfoList.AddRange(HidDriver.GetDevices());
            // Bootloader mode keeps VID 0x0483 but reports PID 0xDF11, so it needs a second
            // enumeration. UsbSetup is left holding these IDs afterward.
            HidDriver.UsbSetup.VendorID = Downloader.OFF_VID;
            HidDriver.UsbSetup.ProductID = Downloader.OFF_PID;
            hidDeviceInfoList.AddRange(HidDriver.GetDevices());
            // With no device found, the method logs and returns without touching
            // selectedHidDeviceInfo, so a previous selection is kept.
            if (hidDeviceInfoList.Count == 0)
            {
                appendLog(1, 10, commandManager.GetCommand("MAIN_DEVICE_NOTFOUND").Desc[LanguageType]);
                return;
            }
            foreach (HidDeviceInfo info in hidDeviceInfoList)
            {
                appendLog(0, 10, commandManager.GetCommand("MAIN_DEVICE_FOUND").Desc[LanguageType] + info.path);
            }
            // The first entry wins, which is a normal-mode device whenever one is present, because
            // those were added first.
            selectedHidDeviceInfo = hidDeviceInfoList[0];
        }

        /// <summary>
        /// 未连接时打开选中的下载器
        /// </summary>
        private void getDownloaderDeviceAndOpen()
        {
            if (HidDriver.Device.IsConnected)
            {
                return;
            }
            // Enumerates only when nothing is selected. If enumeration still finds nothing, the
            // method returns quietly without opening anything.
            if (selectedHidDeviceInfo == null)
            {
                ReSetDeviceList(true);
                if (selectedHidDeviceInfo == null)
                {
                    return;
                }
            }
            // The IDs must be restored from the selected entry, because enumeration left the
            // bootloader pair in UsbSetup.
            HidDriver.UsbSetup.VendorID = selectedHidDeviceInfo.VendorID;
            HidDriver.UsbSetup.ProductID = selectedHidDeviceInfo.ProductID;
            OpenHid(selectedHidDeviceInfo.path);
        }

        private void openCloseHidDevice()
        {
            if (HidDriver.Device.IsConnected)
            {
                // Closing clears the selection, so the next open enumerates devices again.
                HidDriver.Dispose();
                selectedHidDeviceInfo = null;
                changeOpenCloseButtonStatus(false);
                appendLog(0, 10, commandManager.GetCommand("MAIN_DEVICE_CLOSED").Desc[LanguageType]);
                return;
            }
            try
            {
                getDownloaderDeviceAndOpen();
            }
            catch (Exception ex)
            {
                appendLog(1, 10, ex.Message);
                return;
            }
            // getDownloaderDeviceAndOpen can return without connecting, so the connection is
            // checked before any command is sent.
            if (HidDriver.Device.IsConnected)
            {
                doCommand();
            }
        }

        private void changeOpenCloseButtonStatus(bool isConnected)
        {
            // The button shows the close label while connected and the connect label otherwise.
            this.openDeviceBtn.Text = commandManager.GetCommand(isConnected ? "MAIN_DEVICE_CLOSEDEVICE" : "MAIN_DEVICE_CONNECTDEVICE").Desc[LanguageType];
        }

        /// <summary>
        /// 协议对象更换后, 绑定收发实体
        /// </summary>
        private void commandManagerInit()
        {
            this.sendEntity.Header = PME_MACRODEFINE.REPORT_ID;
            // sendCommand later reassigns only SendEntity and reads RecEntity back from the
            // protocol object, so both must be bound before the first exchange.
            this.manageProtocal.SendEntity = this.sendEntity;
            this.manageProtocal.RecEntity = this.recEntity;
        }

        /// <summary>
        /// 连接后读取设备状态与参数
        /// </summary>
        private void doCommand()
        {
            // Status must come first, because it fills devStatus and SerialNumber, which
            // handlerDeviceStatus then logs.
            this.getDeviceStatus();
            this.handlerDeviceStatus();
            this.GetBaseInfo();
        }
        #endregion

        /// <summary>
        /// 硬件信息: 控制器SN, 设备SN, 支持的芯片
        /// </summary>
        private void btn_test_Click(object sender, EventArgs e)
        {
            // load fills the form before the modal ShowDialog. The using block disposes the form
            // once the dialog closes.
            using (ProductInfoForm productInfoForm = new ProductInfoForm(this))
            {
                productInfoForm.load();
                productInfoForm.ShowDialog(this);
            }
        }

        /// <summary>
        /// 选择设备SN号
        /// </summary>
        private void DevRemotListButton_Click(object sender, EventArgs e)
        {
            this.bEditSN = true;
            this.selectDevSN.ShowDialog(this);
        }

        #region 收发
        /// <summary>
        /// 发送 sendEntity, 等待应答; 返回应答状态(0x41 成功), 失败返回 0
        /// </summary>
        public int sendCommand(int timeout)
        {
            // The null check runs first, so a missing driver is reported the same way as a closed
            // device. Returning 0 keeps it apart from the success status.
            if (HidDriver == null || !HidDriver.Device.IsConnected)
            {
                appendLog(1, 10, commandManager.GetCommand("MAIN_DEVICE_NOTCONNECT").Desc[LanguageType]);
                return 0;
            }
            int reportLength = HidDriver.Device.Capabilities.OutputReportByteLength;
            // With no parameters set, a zero-filled block as long as the report minus the frame
            // header is sent. It is capped at 255 because ParameterLength is a byte, and the cap
            // matters only for reports longer than 255 bytes plus the header.
            if (sendEntity.ParameterArray == null)
            {
                sendEntity.ParameterArray = new byte[Math.Min(reportLength - PME_MACRODEFINE.FRAME_HEADER_LENGTH, 255)];
            }
            // The byte cast keeps the low 8 bits, so an array of 300 bytes would claim a length of
            // 44. The callers here keep blocks at 255 bytes or fewer.
            sendEntity.ParameterLength = (byte)sendEntity.ParameterArray.Length;
            sendEntity.Status = PME_MACRODEFINE.STATUS_REQUEST;
            // The sequence advances on every request, including failed ones.
            sendEntity.Sequence++;
            manageProtocal.SendEntity = sendEntity;
            byte[] frame = manageProtocal.ConvertFrameEntityToBytes();
            // The frame is padded with zeros up to the output report size. A frame longer than the
            // report is kept whole.
            byte[] report = new byte[Math.Max(reportLength, frame.Length)];
            Array.Copy(frame, report, frame.Length);
            // Read runs only after a successful Write. Either failure leaves recBuffer null and
            // leads to the timeout log.
            recBuffer = HidDriver.Device.Write(report) ? HidDriver.Device.Read(timeout) : null;
            if (recBuffer == null)
            {
                // The command code is shown as two hex digits; for example, 0x13 appears as "13".
                appendLog(1, 10, String.Format(commandManager.GetCommand("COMMAND_TIMEOUT").Desc[LanguageType], sendEntity.FunctionType.ToString("X2")));
                return 0;
            }
            manageProtocal.ConvertByteToFrameEntity(recBuffer);
            recEntity = manageProtocal.RecEntity;
            // The reply is shown before validation, so invalid frames still appear in the debug
            // box.
            showReceive(recEntity);
            // An invalid frame returns 0 whatever its status byte says.
            if (!manageProtocal.isDataValid())
            {
                return 0;
            }
            // Returns the raw status byte. Callers compare it with PME_MACRODEFINE.STATUS_RESPOND.
            return recEntity.Status;
        }

        /// <summary>
        /// 应答显示到调试接收框
        /// </summary>
        private void showReceive(FrameEntity entity)
        {
            // Exchanges can run on ProgramTask's worker thread. Invoke runs the same method on the
            // UI thread and waits for it.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<FrameEntity>(showReceive), entity);
                return;
            }
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("CMD 0x{0:X2} STATUS 0x{1:X2}: ", entity.FunctionType, entity.Status);
            foreach (byte b in entity.ParameterArray)
            {
                sb.Append(b.ToString("X2") + " ");
            }
            // The ASCII view drops trailing zeros and shows inner zeros as dots. For example, 41
            // 42 00 43 00 00 becomes "[AB.C]", and bytes above 0x7F become '?'.
            sb.Append(" [" + Encoding.ASCII.GetString(entity.ParameterArray).TrimEnd('\0').Replace('\0', '.') + "]");
            this.txb_DebugReceive.AppendText(sb.ToString() + "\r\n");
        }

        private int sendSetCommand(byte cmd, byte[] parameters)
        {
            sendEntity.Header = PME_MACRODEFINE.REPORT_ID;
            sendEntity.FunctionType = cmd;
            // A null array here makes sendCommand build its default zero-filled block.
            sendEntity.ParameterArray = parameters;
            return sendCommand(commandTimeout);
        }

        /// <summary>
        /// 读取命令: 发送 length 字节的参数(首字节为 index, 其余为 0), 返回设备填写的参数; 失败返回 null
        /// </summary>
        internal byte[] sendQueryCommand(byte cmd, int length, byte index = 0)
        {
            // length must be at least 1, or writing index throws. It sets how many bytes go out,
            // but the returned array is the reply's own block, so its length is whatever the
            // device sent.
            byte[] parameters = new byte[length];
            parameters[0] = index;
            // Any other status, including 0 from a send failure or an invalid frame, gives null.
            if (sendSetCommand(cmd, parameters) != PME_MACRODEFINE.STATUS_RESPOND)
            {
                return null;
            }
            return recEntity.ParameterArray;
        }

        private int sendQueryCommandNoParameters(byte cmd, int timeout)
        {
            sendEntity.Header = PME_MACRODEFINE.REPORT_ID;
            sendEntity.FunctionType = cmd;
            // The null array makes sendCommand send a full zero-filled block. Only the status
            // comes back to the caller.
            sendEntity.ParameterArray = null;
            return sendCommand(timeout);
        }

        private int sendSetCommandOnlyOneParameters(byte cmd, uint value)
        {
            // BitConverter uses the machine's byte order. On a little-endian PC, 0x12345678 is
            // sent as 78 56 34 12.
            return sendSetCommand(cmd, BitConverter.GetBytes(value));
        }

        private int sendCommand_CMD_SET_TRANSFER_DATA_ADDRESS(ulong address, int timeout)
        {
            sendEntity.Header = PME_MACRODEFINE.REPORT_ID;
            sendEntity.FunctionType = CMD.CMD_SET_TRANSFER_DATA_ADDRESS;
            // Only the low 32 bits are sent, so 0x1_0000_0100 becomes 0x100.
            sendEntity.ParameterArray = BitConverter.GetBytes((uint)address);
            return sendCommand(timeout);
        }

        /// <summary>
        /// 数据包按报告长度分帧发送
        /// </summary>
        private int sendSetCommandDataPackageByDeviceProtocal(byte cmd, byte[] data, int timeout)
        {
            // The chunk size matches sendCommand's default block. For example, with 60-byte
            // chunks, 130 bytes go out as 60, 60 and 10.
            int frameLength = Math.Min(HidDriver.Device.Capabilities.OutputReportByteLength - PME_MACRODEFINE.FRAME_HEADER_LENGTH, 255);
            for (int offset = 0; offset < data.Length; offset += frameLength)
            {
                byte[] part = new byte[Math.Min(frameLength, data.Length - offset)];
                Array.Copy(data, offset, part, 0, part.Length);
                sendEntity.Header = PME_MACRODEFINE.REPORT_ID;
                sendEntity.FunctionType = cmd;
                sendEntity.ParameterArray = part;
                int ret = sendCommand(timeout);
                // The first non-success status stops the loop and is returned. Chunks already sent
                // stay on the device, and empty data sends nothing and reports success.
                if (ret != PME_MACRODEFINE.STATUS_RESPOND)
                {
                    return ret;
                }
            }
            return PME_MACRODEFINE.STATUS_RESPOND;
        }

        private uint ByteArrayToUint16(byte[] data, int offset, bool littleEndian)
        {
            // Bytes 0x34 0x12 give 0x1234 when littleEndian is true and 0x3412 when it is false.
            return littleEndian ? (uint)(data[offset] | (data[offset + 1] << 8)) : (uint)((data[offset] << 8) | data[offset + 1]);
        }
        #endregion

        #region 设备状态
        private void commandDeviceStatus()
        {
            // Same as doCommand without GetBaseInfo.
            this.getDeviceStatus();
            this.handlerDeviceStatus();
        }

        private void getDeviceStatus()
        {
            // Layout: bytes 0-3 are the firmware version, 4 the hardware version, 5 the file count
            // and 7 the name size; byte 6 is not read. On failure, devStatus and SerialNumber keep
            // their old values and the serial number is not queried.
            byte[] status = sendQueryCommand(CMD.CMD_GET_DEVICE_STATUS, 8);
            if (status == null)
            {
                return;
            }
            this.manageProtocal.devStatus.FirewareVersion = BitConverter.ToUInt32(status, 0);
            this.manageProtocal.devStatus.HardwareVersion = status[4];
            this.manageProtocal.devStatus.FileCount = status[5];
            this.manageProtocal.devStatus.ProductionNameSize = status[7];
            byte[] sn = sendQueryCommand(CMD.CMD_GET_SERIAL_NUMBER, 16);
            if (sn != null)
            {
                // The serial is up to 16 ASCII bytes, with trailing zeros removed. A failed read
                // keeps the previous SerialNumber.
                this.SerialNumber = Encoding.ASCII.GetString(sn).TrimEnd('\0');
            }
        }

        private void handlerDeviceStatus()
        {
            this.CheckFirmWareVersion();
            // The format receives selectDevice, SerialNumber and FileCount as {0}, {1} and {2}.
            this.appendLog(0, 10, String.Format(commandManager.GetCommand("DEVICE_STATUS").Desc[LanguageType],
                this.selectDevice, this.SerialNumber, this.manageProtocal.devStatus.FileCount));
        }

        /// <summary>
        /// 工具测试: 读取设备状态
        /// </summary>
        private int 工具测试
        {
            // Each read of these properties sends a frame, so even a debugger watch on one talks
            // to the device. They return the status, not the data.
            get { return sendQueryCommandNoParameters(CMD.CMD_GET_DEVICE_STATUS, commandTimeout); }
        }

        /// <summary>
        /// 芯片写保护状态: 读取读保护等级
        /// </summary>
        private int Ic写保护状态
        {
            get { return sendQueryCommandNoParameters(CMD.CMD_GET_READ_PROTECT_LEVEL, commandTimeout); }
        }

        /// <summary>
        /// 授权等级
        /// </summary>
        private int ClassLevel
        {
            get { return sendQueryCommandNoParameters(CMD.CMD_GET_LICENSE, commandTimeout); }
        }
        #endregion

        #region 读取参数
        private byte[] queryParameter(byte cmd, int length)
        {
            // A failed query yields zeros of the requested length, so the decoders below never see
            // null and a failed read looks like all-zero settings.
            return sendQueryCommand(cmd, length) ?? new byte[length];
        }

        private void getIcInformation()
        {
            // Layout: manufacturer in bytes 0-1, series in 2-3, IC number in 4-5 and device ID in
            // 6-9.
            byte[] p = queryParameter(CMD.CMD_GET_IC_INFORMATION, 10);
            ParameterConfigObject.Manufacturer = BitConverter.ToUInt16(p, 0);
            ParameterConfigObject.IcSeries = BitConverter.ToUInt16(p, 2);
            ParameterConfigObject.IcNum = BitConverter.ToUInt16(p, 4);
            ParameterConfigObject.deviceId = BitConverter.ToUInt32(p, 6);
            // Copying IcNum into _IcModelSelect makes a later setIcInformation send the same model
            // back.
            _IcModelSelect = ParameterConfigObject.IcNum;
        }

        private void getFlashEraseMethod()
        {
            ParameterConfigObject.EraseType = queryParameter(CMD.CMD_GET_FLASH_ERASE_METHOD, 1)[0];
        }

        private void getNeedCheck()
        {
            ParameterConfigObject.NeedCheck = BitConverter.ToUInt16(queryParameter(CMD.CMD_GET_NEED_CHECK, 2), 0);
        }

        private void getVoltage()
        {
            ParameterConfigObject.VoltageLevel = queryParameter(CMD.CMD_GET_VOLTAGE, 1)[0];
        }

        private void getReadProtectLevel()
        {
            ParameterConfigObject.ReadProtLevel = queryParameter(CMD.CMD_GET_READ_PROTECT_LEVEL, 1)[0];
        }

        private void getRemoveReadProtectBeforePrograme()
        {
            ParameterConfigObject.AutoRemoveReadProtEnabled = queryParameter(CMD.CMD_GET_REMOVE_READ_PROTECT, 1)[0];
        }

        private void getAutoStartPrograme()
        {
            ParameterConfigObject.AutoStartProgrameEnabled = queryParameter(CMD.CMD_GET_AUTO_START_PROGRAME, 1)[0];
        }

        private void getAutoRunAfterPrograme()
        {
            ParameterConfigObject.AutoRunAfterDownloadEnabled = queryParameter(CMD.CMD_GET_AUTO_RUN_AFTER_PROGRAME, 1)[0];
        }

        private void getRollingCodeInfo()
        {
            // 19 bytes: enable (0), start address (1-4), length (5), step (6-9), initial value
            // (10-13), mode (14) and current value (15-18).
            byte[] p = queryParameter(CMD.CMD_GET_ROLLING_CODE, 19);
            ParameterConfigObject.RollingCodeEnabled = p[0];
            ParameterConfigObject.RollingCodeStartAddr = BitConverter.ToUInt32(p, 1);
            ParameterConfigObject.RollingCodeLen = p[5];
            ParameterConfigObject.RollingCodeStepVal = BitConverter.ToUInt32(p, 6);
            ParameterConfigObject.RollingCodeInitVal = BitConverter.ToUInt32(p, 10);
            ParameterConfigObject.RollingCodeMode = p[14];
            ParameterConfigObject.RollingCurVal = BitConverter.ToUInt32(p, 15);
        }

        private void getUidEncryption()
        {
            byte[] p = queryParameter(CMD.CMD_GET_UID_ENCRYPTION, 20);
            // These copies write into the existing arrays, which must already hold at least 8 and
            // 12 bytes.
            Array.Copy(p, 0, ParameterConfigObject.UIDConfig, 0, 8);
            Array.Copy(p, 8, ParameterConfigObject.UidConstant, 0, 12);
        }

        private void getRandomNum()
        {
            // Byte 0 is a global enable, followed by three 9-byte blocks at offsets 1, 10 and 19.
            // Each block holds an enable byte, a 4-byte start and a 4-byte length, giving 1 + 27 =
            // 28 bytes.
            byte[] p = queryParameter(CMD.CMD_GET_RANDOM_NUM, 28);
            ParameterConfigObject.RandomEnable = p[0];
            ParameterConfigObject.RandomEnable1 = p[1];
            ParameterConfigObject.RandomStartAddr1 = BitConverter.ToUInt32(p, 2);
            ParameterConfigObject.RandomLen1 = BitConverter.ToUInt32(p, 6);
            ParameterConfigObject.RandomEnable2 = p[10];
            ParameterConfigObject.RandomStartAddr2 = BitConverter.ToUInt32(p, 11);
            ParameterConfigObject.RandomLen2 = BitConverter.ToUInt32(p, 15);
            ParameterConfigObject.RandomEnable3 = p[19];
            ParameterConfigObject.RandomStartAddr3 = BitConverter.ToUInt32(p, 20);
            ParameterConfigObject.RandomLen3 = BitConverter.ToUInt32(p, 24);
        }

        private void getSwdSpeed()
        {
            ParameterConfigObject.SwdSpeed = queryParameter(CMD.CMD_GET_SWD_SPEED, 1)[0];
        }

        private void getProgramTimesInfo()
        {
            // 9 bytes: enable flag, count limit (1-4) and current count (5-8).
            byte[] p = queryParameter(CMD.CMD_GET_PROGRAM_TIMES, 9);
            ParameterConfigObject.ProgrameTimesEnabled = p[0];
            ParameterConfigObject.ProgrameTimes = BitConverter.ToUInt32(p, 1);
            ParameterConfigObject.ProgrameTimesCurrentVal = BitConverter.ToUInt32(p, 5);
        }

        private void getUidRangeInfo()
        {
            byte[] p = queryParameter(CMD.CMD_GET_UID_RANGE, 25);
            ParameterConfigObject.UidRangeEnable = p[0];
            // Fresh 12-byte arrays on each read. The start UID comes from bytes 1-12 and the end
            // UID from bytes 13-24.
            ParameterConfigObject.UidRangeStart = new byte[12];
            ParameterConfigObject.UidRangeEnd = new byte[12];
            Array.Copy(p, 1, ParameterConfigObject.UidRangeStart, 0, 12);
            Array.Copy(p, 13, ParameterConfigObject.UidRangeEnd, 0, 12);
        }

        private void getConfigIsRead()
        {
            ParameterConfigObject.IsConfigRead = queryParameter(CMD.CMD_GET_CONFIG_IS_READ, 1)[0];
        }

        private void getConfigNote()
        {
            byte[] p = queryParameter(CMD.CMD_GET_CONFIG_NOTE, 19);
            // The reply holds one length byte and at most 18 note bytes, so larger lengths are
            // clipped; p[0] = 30 copies 18 bytes.
            ParameterConfigObject.ConfigReadNoteLenght = (byte)Math.Min((int)p[0], 18);
            ParameterConfigObject.ConfigReadNote = new byte[ParameterConfigObject.ConfigReadNoteLenght];
            Array.Copy(p, 1, ParameterConfigObject.ConfigReadNote, 0, ParameterConfigObject.ConfigReadNoteLenght);
        }

        /// <summary>
        /// Option字节: 使能, 个数, 每个(地址2字节, 值1字节)
        /// </summary>
        private void getOptionByteAddr()
        {
            // 56 bytes = 2 header bytes + 18 entries × 3. Entry i takes its address from bytes
            // 2+3i and 3+3i and its value from byte 4+3i, so entry 17 uses bytes 53-55.
            byte[] p = queryParameter(CMD.CMD_GET_OPTION_BYTE, 56);
            ParameterConfigObject.ByteAddrEnagble = p[0];
            ParameterConfigObject.ByteAddrList = new List<ByteAddrInfo>();
            // The loop stops at the device's count or at 18, whichever comes first, so a larger
            // count cannot read past the block.
            for (int i = 0; i < p[1] && i < 18; i++)
            {
                ParameterConfigObject.ByteAddrList.Add(new ByteAddrInfo(BitConverter.ToUInt16(p, 2 + i * 3), p[4 + i * 3]));
            }
        }
        #endregion

        #region 设置参数
        private int setFlashEraseMethod()
        {
            // These single-byte setters keep only the low 8 bits of their field.
            return sendSetCommand(CMD.CMD_SET_FLASH_ERASE_METHOD, new byte[] { (byte)_eraseTypeSelect });
        }

        private int setIcInformation()
        {
            // A manufacturer of 0xFFFF gives an all-ones ID. Otherwise the manufacturer's low byte
            // goes in bits 24-31, the series' low byte in bits 16-23 and the model in bits 0-15;
            // for example, 0x02, 0x03 and 0x0104 give 0x02030104.
            uint deviceId = _manufactureSelect == 0xffff ? 0xffffffff :
                (uint)(((_manufactureSelect & 0xff) << 24) | ((_icSeriesSelect & 0xff) << 16) | (_IcModelSelect & 0xffff));
            // Same layout that getIcInformation decodes.
            byte[] p = new byte[10];
            BitConverter.GetBytes((ushort)_manufactureSelect).CopyTo(p, 0);
            BitConverter.GetBytes((ushort)_icSeriesSelect).CopyTo(p, 2);
            BitConverter.GetBytes((ushort)_IcModelSelect).CopyTo(p, 4);
            BitConverter.GetBytes(deviceId).CopyTo(p, 6);
            return sendSetCommand(CMD.CMD_SET_IC_INFORMATION, p);
        }

        private int setVoltage()
        {
            return sendSetCommand(CMD.CMD_SET_VOLTAGE, new byte[] { (byte)_voltageLevel });
        }

        private int setReadProtectLevel()
        {
            return sendSetCommand(CMD.CMD_SET_READ_PROTECT_LEVEL, new byte[] { (byte)_readProtectSelect });
        }

        private int setSwdSpeed()
        {
            return sendSetCommand(CMD.CMD_SET_SWD_SPEED, new byte[] { (byte)_swdSpeed });
        }
        #endregion
    }
}
