/*
 * Saves and loads the option byte settings file, prepares and opens the parameter dialogs, and
 * reads every device setting before showing the device config dialog. ReadConfigData fills
 * DefaultByteAddrList from OptionByte.ini, and WriteConfigData writes it back in the same text
 * format. text_OPTbyte_Click syncs the selected chip into ParameterConfigObject before its dialog
 * opens. readDeviceInfo_Click stops only when the file list cannot be read; each parameter read
 * after that falls back to zeros.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace VelsaBex
{
    public partial class MainForm
    {
        /// <summary>
        /// After ReadConfigData or text_OPTbyte_Click, this list and
        /// ParameterConfigObject.ByteAddrList are the same object, so an edit through either one
        /// shows in both.
        /// </summary>
        public List<ByteAddrInfo> DefaultByteAddrList = new List<ByteAddrInfo>();
        public string INI_CONFIGPATH = Path.Combine(Application.StartupPath, "OptionByte.ini");

        /// <summary>
        /// 写Option字节配置: Enable=使能, 每行 地址=值 (16进制)
        /// </summary>
        public void WriteConfigData(string path)
        {
            // Format: the first line is "Enable=" followed by a decimal number, then one line per
            // entry as hex address=value. For example, address 0x1FFF with value 0xAA is written
            // as "1FFF=AA".
            File.WriteAllLines(path, new[] { "Enable=" + this.ParameterConfigObject.ByteAddrEnagble }
                .Concat(this.DefaultByteAddrList.Select(info => info.ByteAddr.ToString("X4") + "=" + info.ByteValue.ToString("X2"))));
        }

        /// <summary>
        /// 启动时读回Option字节配置
        /// </summary>
        private void ReadConfigData(string path)
        {
            // A missing file leaves the defaults untouched.
            if (!File.Exists(path))
                return;
            // A line without '=', including a blank line, gives a one-element array, and reading
            // pair[1] then throws. Entries are appended, so a second call duplicates them.
            foreach (string[] pair in File.ReadAllLines(path).Select(line => line.Split('=')))
            {
                if (pair[0] == "Enable")
                    this.ParameterConfigObject.ByteAddrEnagble = Convert.ToByte(pair[1]);
                else
                    this.DefaultByteAddrList.Add(new ByteAddrInfo(Convert.ToUInt32(pair[0], 16), Convert.ToUInt32(pair[1], 16)));
            }
            this.ParameterConfigObject.ByteAddrList = this.DefaultByteAddrList;
        }

        private void text_OPTbyte_Click(object sender, EventArgs e)
        {
            this.ParameterConfigObject.Manufacturer = (ushort)_manufactureSelect;
            this.ParameterConfigObject.IcSeries = (ushort)_icSeriesSelect;
            this.ParameterConfigObject.IcNum = (ushort)_IcModelSelect;
            // A chip with no default list counts as empty. When the default addresses differ in
            // order or content from the current list, ReadArithmeticOperationByteAddr runs before
            // the descriptions are read.
            if (!(this.icInfoClass.GetByteAddrInfo(this.ParameterConfigObject.Manufacturer, this.ParameterConfigObject.IcSeries, this.ParameterConfigObject.IcNum) ?? new List<ByteAddrInfo>())
                .Select(b => b.ByteAddr).SequenceEqual(this.ParameterConfigObject.ByteAddrList.Select(b => b.ByteAddr)))
                this.ParameterConfigObject.ReadArithmeticOperationByteAddr();
            this.ParameterConfigObject.ReadByteAddrDescribe();
            this.DefaultByteAddrList = this.ParameterConfigObject.ByteAddrList;
            this.optionByteForm.ShowDialog(this);
        }

        private void label9_Click(object sender, EventArgs e)
        {
            // Converts bits to whole bytes, rounding up: 32 bits gives 4 and 20 bits gives 3.
            this.rollingCodeForm.AddrWidth = (this.ParameterConfigObject.AddrWidth + 7) / 8;
            this.rollingCodeForm.ShowDialog(this);
        }

        private void text_UidEncryption_Click(object sender, EventArgs e)
        {
            // The parameter object must be assigned before the two load calls that read from it.
            this.uidEncryptionForm.ParamConfigObj = this.ParameterConfigObject;
            this.uidEncryptionForm.loadParameters();
            this.uidEncryptionForm.loadUidConstant();
            this.uidEncryptionForm.ShowDialog(this);
        }

        private void text_UidRange_Click(object sender, EventArgs e)
        {
            this.uidRangeForm.ShowDialog(this);
        }

        /// <summary>
        /// 读取设备: 设备中存储的文件与参数
        /// </summary>
        private void readDeviceInfo_Click(object sender, EventArgs e)
        {
            //未连接时 sendCommand 已记录 MAIN_DEVICE_NOTCONNECT
            if (this.deviceConfigForm.loadDeviceFileInfo() < 0)
            {
                // Only a negative result stops here. The parameter reads below fall back to zeros
                // on failure instead of aborting.
                return;
            }
            // getIcInformation also resets _IcModelSelect to the device's IC number.
            this.getIcInformation();
            this.getFlashEraseMethod();
            this.getNeedCheck();
            this.getVoltage();
            this.getReadProtectLevel();
            this.getRemoveReadProtectBeforePrograme();
            this.getAutoStartPrograme();
            this.getAutoRunAfterPrograme();
            this.getRollingCodeInfo();
            this.getUidEncryption();
            this.getRandomNum();
            this.getSwdSpeed();
            this.getProgramTimesInfo();
            this.getUidRangeInfo();
            this.getConfigIsRead();
            this.getConfigNote();
            this.getOptionByteAddr();
            // load runs after all the reads, so the dialog shows the values just fetched.
            this.deviceConfigForm.load();
            this.deviceConfigForm.ShowDialog(this);
        }
    }
}
