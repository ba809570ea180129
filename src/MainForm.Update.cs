/*
 * Connects the form to the firmware DLL and the box's own firmware upgrade. UpdateDevsList asks
 * gbDllControlObject to reload its device list and shows each type name in deviceLists.
 * gbJsonControlData turns the entry chosen there back into JSON. The small file helpers and
 * FileCheckVerfiy report problems as return codes instead of throwing. UpdateDeviceFirmware runs
 * three box commands in order and, only if every one answers STATUS_RESPOND, calls doCommand
 * before returning the localized result text.
 */
using System;
using System.IO;
using System.Web.Script.Serialization;
using System.Windows.Forms;

namespace VelsaBex
{
    public partial class MainForm
    {
        private GbDllInfo gbDllInfo = new GbDllInfo();
        private GbDllControlObject gbDllControlObject = new GbDllControlObject();
        private GbJsonParaObject gbJsonParaObject = new GbJsonParaObject();
        private GbDll.FMInfoObject gbDllRead_Json_FMInfoObject;
        private GbDll.FMInfoObject gbDllRead_Json_FMInfoObject_OldInfo;
        private string gbDllReadFwInfo;
        //固件文件目录: 类型.bin(离线固件), Old_类型.bin(该类型的原固件), 设备类型 JSON 文件
        private string gbPath_DIR_Device = Application.StartupPath + "/Device";
        private string gbPath_DllFMInfoJsonFile = Application.StartupPath + "/Device/DevInfo";
        private string gbPath_DllFMNewFile = "";
        private string gbPath_DllFMOldFile = "";
        private byte gbDevCode = 0;

        /// <summary>
        /// deviceLists 所选固件类型的 JSON 信息
        /// </summary>
        private string gbJsonControlData
        {
            // The selected index is used directly as an index into gbDllControlObject.deviceList.
            // This relies on deviceLists holding the types in that list's order, which
            // UpdateDevsList gives by adding them as it walks the list. With nothing selected the
            // result is "".
            get { return this.deviceLists.SelectedIndex < 0 ? "" : new JavaScriptSerializer().Serialize(this.gbDllControlObject.deviceList[this.deviceLists.SelectedIndex]); }
        }

        public DateTime SoftworeLastTime
        {
            // The file's last write time is read anew on every access, not cached.
            get { return File.GetLastWriteTime(System.Reflection.Assembly.GetExecutingAssembly().Location); }
        }

        private void setgbDeviceCode(int code)
        {
        }

        /// <summary>
        /// 固件文件路径: 建立所在目录; 不能使用时返回 ""
        /// </summary>
        private string gFunc_FMInfo_File_CheckPath(string path, string extension)
        {
            try
            {
                // CreateDirectory makes every missing parent and does nothing if the folder
                // exists. Any exception, such as a path with no directory part, yields "" instead.
                // The extension is appended as given, so ("…/Device/DevInfo", ".json") gives
                // "…/Device/DevInfo.json".
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                return path + extension;
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// 写固件文件, 成功返回 0
        /// </summary>
        private int gFunc_WriteFyFileToPath(string path, byte[] data)
        {
            try
            {
                // WriteAllBytes creates or overwrites the file; any exception is turned into 1.
                File.WriteAllBytes(path, data);
                return 0;
            }
            catch
            {
                return 1;
            }
        }

        /// <summary>
        /// 由 DLL 的设备类型信息更新固件类型列表 deviceLists
        /// </summary>
        private void UpdateDevsList()
        {
            // Items already shown are kept and only new type names are added. Repeated calls
            // therefore add no duplicates, but a type the DLL no longer lists stays in
            // deviceLists.
            this.gbDllControlObject.ReadJsonParaObjectFromOriginData();
            foreach (GbJsonParaObject para in this.gbDllControlObject.deviceList)
            {
                if (!this.deviceLists.Items.Contains(para.deviceType))
                {
                    this.deviceLists.Items.Add(para.deviceType);
                }
            }
        }

        private void MessageErrorAndClose(int code)
        {
            MessageTip("获取离线固件失败(错误: " + code + "); 请通知工程师！", "错误", "确认");
            this.Close();
        }

        /// <summary>
        /// 离线固件校验: 版本(4) + 内容 + 之前所有字节之和(4); 通过返回 0
        /// </summary>
        private int FileCheckVerfiy(bool isFile, byte[] data, int length)
        {
            uint sum = 0;
            // The sum is a uint and wraps modulo 2^32. For length 12, bytes 0..7 are summed and
            // compared with bytes 8..11 read as one uint.
            for (int i = 0; i < length - 4; i++)
            {
                sum += data[i];
            }
            // length > 8 is tested first, so the && never reads the trailing uint from data too
            // short to hold version, some content and sum. Such data returns 2.
            return length > 8 && sum == BitConverter.ToUInt32(data, length - 4) ? 0 : 2;
        }

        /// <summary>
        /// 下载器固件升级: 空帧开始, 离线固件分帧发送(CMD_UPLOAD_DEVICE_FIRMWARE), 空帧结束, 下载器校验后采用其版本; 然后重新读取下载器
        /// </summary>
        public string UpdateDeviceFirmware()
        {
            // The && chain stops at the first step not answered with STATUS_RESPOND, so a refused
            // opening frame sends no image and no closing frame. gbDevCode starts at 0 and picks
            // the image from the DLL.
            bool ok = this.sendSetCommand(CMD.CMD_UPLOAD_DEVICE_FIRMWARE, new byte[0]) == PME_MACRODEFINE.STATUS_RESPOND
                && this.sendSetCommandDataPackageByDeviceProtocal(CMD.CMD_UPLOAD_DEVICE_FIRMWARE, this.gbDll.Get_Firmware_OfflineFW(this.gbDevCode), this.commandTimeout) == PME_MACRODEFINE.STATUS_RESPOND
                && this.sendSetCommand(CMD.CMD_UPLOAD_DEVICE_FIRMWARE, new byte[0]) == PME_MACRODEFINE.STATUS_RESPOND;
            // Both outcomes take their text from the command table in the current LanguageType.
            // The same text is logged and returned.
            string result = this.commandManager.GetCommand(ok ? "FIRMWARE_UPDATE_SUCCESS" : "FIRMWARE_UPDATE_FAILURE").Desc[LanguageType];
            this.appendLog(ok ? 0 : 1, 10, result);
            if (ok)
            {
                this.doCommand();
            }
            return result;
        }
    }
}
