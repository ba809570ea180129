/*
 * Main window of a USB HID offline downloader host tool. It keeps the target-chip selection and
 * programming options in private fields and mirrors them to the controls, to persisted application
 * settings and to a ParameterConfigObject. It sends them to the device through sendEntity and the
 * set/get command helpers. Opening a device (OpenHid) picks Mini_Hid or Pro_Hid from the HID
 * output report length and creates the matching protocol manager; GetBaseInfo then reads every
 * parameter back, and SynConfig/SynConfigIC refresh the controls. Programming ends in
 * startUploadFilePrograme, which streams each listed file in 256-byte packets followed by a
 * checksum, while generateRemoteFile writes the same parameters and range data into a local file,
 * optionally scrambled by REMOTE_PASSTYPE.
 */
using VelsaBex.Default.DalraNix;
using System;
using System.IO;
using System.Threading;
using System.Configuration;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Net;
using System.Collections.Generic;


namespace VelsaBex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Version text read from the VersionInfo node of the server XML; CheckSoftwareUpdate
        /// compares it as a plain string with SoftwareVersion.
        /// </summary>
        public string networksoftwareversion = "";
        /// <summary>
        /// Full download address of the installer, built from the configured base URL plus the
        /// DownFileName node text and passed to VersionUpdateHelper.DoUpdate.
        /// </summary>
        public string SoftwareURL = "";
        public List<string> UpdateInfo = null;//记录每一个版本的更新记录

        //当前工具仅支持修复仅小于当前版本号的固件修复
        public string ApplyFirmwareVerMini = "";
        /// <summary>
        /// Minimum firmware version text for Pro_Hid devices, returned by ApplyFirmwareVer when
        /// DevType is Pro_Hid.
        /// </summary>
        public string ApplyFirmwareVerPro = "";

        /// <summary>
        /// Cleared when the user declines the software update prompt.
        /// </summary>
        public bool isPromptUpdate = false;
        public bool isPromptFWUpdate = false;
        /// <summary>
        /// Selects how generateRemoteFile packs the remote file: 0 plain .dpd, 1 frame-scrambled
        /// .dpe, 2 key-scrambled plus frame-scrambled .dpe, 3 key-scrambled .dpd; any other value
        /// makes it return -1. REMOTE_TIP gives the matching text, and SynConfigIC leaves the
        /// config note untouched when the value is 4.
        /// </summary>
        public int REMOTE_PASSTYPE = 0;

        /// <summary>
        /// Chip selection fields: 0xffff in the manufacturer, series and model fields means nothing
        /// is selected; otherwise formatParamConfigToBuffer writes each as two little-endian bytes.
        /// </summary>
        private int _manufactureSelect;
        private int _icSeriesSelect;
        private int _IcModelSelect;
        /// <summary>
        /// One-based erase type: the erase combo stores SelectedIndex + 1 here and is shown
        /// _eraseTypeSelect - 1.
        /// </summary>
        private int _eraseTypeSelect;
        private int _readProtectSelect;
        private bool _needCheck;
        private bool _autoRemoveReadProt;
        private bool _autoStartPrograme;
        private bool _autoRun;
        private bool _enableProgrameTime;
        private int _programeTimes;
        /// <summary>
        /// _swdSpeed and _voltageLevel are combo indexes; they are persisted and sent to the device
        /// as indexes, not as physical values.
        /// </summary>
        private int _swdSpeed;
        private bool _isConfigRead;
        private int _voltageLevel;
        /// <summary>
        /// Address ranges for remote file generation; each entry holds a start, an inclusive end,
        /// an init value and the source file Name, so a range covers AddressEnd - AddressStart + 1
        /// bytes.
        /// </summary>
        private List<addressValid> addrlist;
        private int hexNo;
        /// <summary>
        /// Base name for the .bin that generateRemoteFile writes when fileRes is set.
        /// </summary>
        public string cfname;

        public byte[] recBuffer;
        public List<byte> recBufferList;
        private MonitorUSBDeviceChangeEventHandler MonitorUSBDevice;
        /// <summary>
        /// Windows WM_DEVICECHANGE message number, sent when devices are plugged in or removed.
        /// </summary>
        public const int WM_DEVICE_CHANGE = 0x0219;
        private object obj;
        private long lastNowSystemTime;
        private Thread CheckDev;
        /// <summary>
        /// Device kind shared by the whole program, compared with Downloader.DevType values;
        /// OpenHid sets it from the HID output report size.
        /// </summary>
        public static int DevType = 1;
        public static int LanguageType = 0;
        public static bool ApplicationStart = true;
        /// <summary>
        /// Set by SetInterface: true when the SWD speed combo is disabled and the STM8 layout is
        /// shown.
        /// </summary>
        public static bool IsSTM8 = false;
        /// <summary>
        /// OpenHid clears this for one second while it releases an already connected device.
        /// </summary>
        public static bool isCheckDev = true;
        public bool isRemoteOp;
        public string RemotePath;
        /// <summary>
        /// Digit string used by generateRemoteFile modes 2 and 3; its first eight characters are
        /// turned into values by subtracting '0', so it must hold at least eight characters.
        /// </summary>
        public static string RemoteFileKey = "";
        private Hid HidDriver;
        private IcInfoClass icInfoClass;
        private ParameterConfigObject parameterConfigObject;
        private DebugData DebugDataUpdate;
        private RollingCodeForm rollingCodeForm;
        private UidRangeForm uidRangeForm;
        private UidEncryptionForm uidEncryptionForm;
        private AddRandomNumForm addRandomNumForm;
        private RemoteSNForm remoteSNForm;
        private SelectDevSNForm selectDevSN;
        private DeviceFileViewForm deviceConfigForm;
        private DownloadLogForm downloadLogForm;
        private FirmwareUpdateForm firmwareUpdateForm;
        private OptionByteForm optionByteForm;
        private CopyRightForm copyRightForm;
        private Color[] colorList;

        public string SoftwareVersion
        {
            get
            {
                Assembly curAssembly = System.Reflection.Assembly.GetExecutingAssembly();

                Version version = curAssembly.GetName().Version;
                return version.ToString();
            }
        }

        /// <summary>
        /// Picks the Mini or Pro minimum firmware text from DevType; any other device type yields
        /// an empty string.
        /// </summary>
        public string ApplyFirmwareVer
        {
            get
            {
                if (DevType == (int)(Downloader.DevType.Mini_Hid))
                {
                    return ApplyFirmwareVerMini;
                }
                else if (DevType == (int)(Downloader.DevType.Pro_Hid))
                {
                    return ApplyFirmwareVerPro;
                }
                return "";
            }
        }

        //设备通信协议管理
        private ManageProtocal manageProtocal = null;
        //发送
        private FrameEntity sendEntity = null;
        //接收
        private FrameEntity recEntity = null;

        /// <summary>
        /// Serial number shown in the locked variants of REMOTE_TIP.
        /// </summary>
        public string SNStr = "";
        /// <summary>
        /// Prompt text matching REMOTE_PASSTYPE: 0 and 1 say the remote file is plain or encrypted,
        /// 2 and 3 add that it is locked to SNStr; any other value gives an empty string.
        /// </summary>
        public string REMOTE_TIP
        {
            get
            {
                if (REMOTE_PASSTYPE == 0)
                {
                    return "远程文件生成不加密文件！";
                }
                else if (REMOTE_PASSTYPE == 1)
                {
                    return "远程文件生成加密文件！";
                }
                else if (REMOTE_PASSTYPE == 2)
                {
                    return "远程文件生成加密文件并锁定！\r\n【SN:" + SNStr + "】";
                }
                else if (REMOTE_PASSTYPE == 3)
                {
                    return "远程文件生成不加密文件并锁定！\r\n【SN:" + SNStr + "】";
                }

                return "";
            }
        }
        //自动在线更新
        public void CheckSoftwareUpdate()
        {
            // Local copy of the server file; it is written to the program folder and read back
            // below.
            string SystemUpdateFile = Application.StartupPath + "/" + "SoftwareVersionInfo.xml";
            UpdateInfo = new List<string>();

            //1.1版本之后，使用全局配置文件DalraNix.exe.config中新增SoftwareURLStr url路径配置
            AppSettingsReader app = new AppSettingsReader();
            // The base URL comes from the appSettings key SoftwareURLStr and the file name is
            // appended directly, so the configured value must end with a path separator.
            string urlStr = app.GetValue("SoftwareURLStr", typeof(string)) as string;

            #region 获取服务器 软件升级文件SoftwareVersionInfo.xml
            try
            {
                // Downloads the version XML as UTF-8 text; any network, parse or write failure
                // lands in the catch and ends the check.
                HttpWebRequest hwqHttpWebRequest = (HttpWebRequest)WebRequest.Create(urlStr + "SoftwareVersionInfo.xml");
                StreamReader srStreamReader = new StreamReader(hwqHttpWebRequest.GetResponse().GetResponseStream(),System.Text.Encoding.UTF8);
                string readToEnd = srStreamReader.ReadToEnd();
                srStreamReader.Close();


                StringReader stream = new StringReader(readToEnd);
                XmlDocument xml = new XmlDocument();
                // A null resolver stops the XML loader from fetching external DTDs or entities
                // referenced by the downloaded text.
                xml.XmlResolver = null;

                xml.Load(stream);
                // Saving first means the parse below works from the local file, which the
                // DownCounts step then updates in place.
                xml.Save(SystemUpdateFile);
            }
            catch(Exception e)
            {
                if (DevType == (int)(Downloader.DevType.Mini_Hid))
                {
                    appendLog(0, 10, "  获取软件在线更新服务器 软件工具版本信息 失败,不进行在线检查更新!  "+e.ToString());
                }
                else if (DevType == (int)(Downloader.DevType.Pro_Hid))
                {
                    appendLog(0, 10, "  Obtain software online updater The software tool version information failed. No online version update is checked.  "+e.ToString());
                }
                // No update check happens without a fresh server file; an earlier saved copy is
                // not used.
                return;
            }
            #endregion

            XmlDocument doc = new XmlDocument();
            doc.XmlResolver = null;

            doc.Load(SystemUpdateFile);
            // The root element must be CSoftwareUpdateInfo; without it this returns null and the
            // next line throws.
            XmlNode xn = doc.SelectSingleNode("CSoftwareUpdateInfo");
            XmlNodeList xnl=xn.ChildNodes;

            foreach (XmlNode node in xnl)
            {
                if (node.Name == "DownFileName")
                {
                    SoftwareURL = urlStr + node.InnerText;
                }
                // DownCounts is incremented and saved to the local copy only, once per check; it
                // must hold an integer or Convert.ToInt32 throws.
                if (node.Name == "DownCounts")
                {
                    int count = Convert.ToInt32(node.InnerText);
                    count = count + 1;
                    node.InnerText = count.ToString();
                    doc.Save(SystemUpdateFile);
                }
                else if (node.Name == "VersionInfo")
                {
                    networksoftwareversion = node.InnerText;
                }
            }

            if (DevType == (int)(Downloader.DevType.Mini_Hid))
            {
                appendLog(0, 10, "  下载软件工具在线更新服务器 文件  OfflineDownloaderSetup.exe");
            }
            else if (DevType == (int)(Downloader.DevType.Pro_Hid))
            {
                appendLog(0, 10, "  Download software online update file OfflineDownloaderSetup.exe");
            }

            string strnewVersionInfo = "";

            // Plain string inequality: any difference, including a server version older than the
            // running one, counts as an update.
            if (networksoftwareversion != SoftwareVersion)
            {
                string itemStart = "<item>";
                string itemEnd = "</item>";
                uint itemStartIndex = 0;
                uint itemEndIndex = 0;

                // Each child of UpdateInfo becomes one or more text lines in UpdateInfo; unknown
                // children are copied as they are, followed by a line break.
                XmlNode Node = xn.SelectSingleNode("UpdateInfo");
                foreach (XmlNode item in Node.ChildNodes)
                {
                    if (item.Name == "Version")
                    {
                        UpdateInfo.Add("软件版本号:" + item.InnerText + "\r\n");
                    }
                    else if (item.Name == "Count")
                    {
                        UpdateInfo.Add("软件版本升级更新记录:" + "\r\n");
                    }
                    else if (item.Name == "Infos")
                    {
                        // The item markers are searched in InnerText, so they must be present as
                        // text (escaped or inside CDATA), not as child elements, which InnerText
                        // would strip.
                        strnewVersionInfo = item.InnerText;
                        while (true)
                        {
                            itemStartIndex = (uint)strnewVersionInfo.IndexOf(itemStart);
                            // IndexOf returns -1 when no marker is left, which the cast to uint
                            // turns into 0xffffffff.
                            if (itemStartIndex == 0xffffffff)
                            {
                                break;
                            }
                            itemEndIndex = (uint)strnewVersionInfo.IndexOf(itemEnd);
                            // The length stops one character before the closing marker, dropping
                            // that character. For "<item>abc;</item>": start is 6, the end marker
                            // is at 10, length 10 - 1 - 6 = 3, giving "abc".
                            UpdateInfo.Add(strnewVersionInfo.Substring((int)itemStartIndex + itemStart.Length, (int)itemEndIndex - 1 - ((int)itemStartIndex + itemStart.Length)));
                            UpdateInfo.Add("\r\n");
                            // Keeps only the text after the closing marker so the next pass finds
                            // the following item.
                            strnewVersionInfo = strnewVersionInfo.Substring((int)itemEndIndex + itemEnd.Length, (int)(strnewVersionInfo.Length - (itemEndIndex + itemEnd.Length)));
                        }
                    }
                    else
                    {
                        UpdateInfo.Add(item.InnerText);
                        UpdateInfo.Add("\r\n");
                    }
                }
                //如果软件服务器工具需要更新,则进行更新
                if (networksoftwareversion != SoftwareVersion)
                {
                    // Chinese prompt for Mini_Hid, English for Pro_Hid; other device types get no
                    // prompt at all.
                    if (DevType == (int)(Downloader.DevType.Mini_Hid))
                    {
                        DialogResult r = MessageBox.Show("检测到软件工具服务器上有新的版本,是否下载并更新!", "在线更新提示", MessageBoxButtons.OKCancel);
                        if (r == DialogResult.OK)
                        {
                            checkAndUpgradeSoftware();
                        }
                        else
                        {
                            isPromptUpdate = false;
                        }
                    }
                    else if (DevType == (int)(Downloader.DevType.Pro_Hid))
                    {
                        DialogResult r = MessageBox.Show("A version is available for the software tool server. Whether to download and update? ", "Online update", MessageBoxButtons.OKCancel);
                        if (r == DialogResult.OK)
                        {
                            checkAndUpgradeSoftware();
                        }
                        else
                        {
                            isPromptUpdate=false;
                        }
                    }


                }
            }
            else
            {
                if (DevType == (int)(Downloader.DevType.Mini_Hid))
                {
                    // The date comes from SoftworeLastTime; the English branch formats it with a
                    // different pattern.
                    appendLog(0, 10, "当前是最新版本 软件生产日期:" + this.SoftworeLastTime.ToString("yyyy年 MM月 dd日"));
                    appendLog(0, 10, "\r\n");
                }
                else
                {
                    appendLog(0, 10, "Current is the latest version of the software produced in Nian Month:" + this.SoftworeLastTime.ToString("yyyy dd"));
                    appendLog(0, 10, "\r\n");
                }

            }
        }

        /// <summary>
        /// Hands SoftwareURL to VersionUpdateHelper with a back-reference to this form; any
        /// exception is logged at level 1 instead of being raised, so a failed download leaves the
        /// program running.
        /// </summary>
        public void checkAndUpgradeSoftware()
        {
            try
            {
                VersionUpdateHelper updateHelper = new VersionUpdateHelper();
                updateHelper.mainForm = this;
                updateHelper.DoUpdate(SoftwareURL);
            }
            catch (Exception e)
            {
                appendLog(1, 10, e.Message);
            }
        }

        private void getSoftwareInfo()
        {
        }

        /// <summary>
        /// Shows the localized failure tip when confighandlerGenerateRemoteFile returns a negative
        /// value; success needs no further action here.
        /// </summary>
        public void HandlerGenerateRemoteFile()
        {
            if (confighandlerGenerateRemoteFile() < 0)
            {
                MessageTip(this.commandManager.GetCommand("TIP_GERATEREMOTEFILEFAILED").Desc[LanguageType], "error", "OK");
                return;
            }
        }
        /// <summary>
        /// Writes the parameter block into the start of a remote-file buffer, which must be at
        /// least 31 bytes: byte 0 SWD speed index, byte 1 voltage index, bytes 2-3 the verify flag,
        /// 6-7, 8-9 and 10-11 the manufacturer, series and model IDs little-endian, byte 12 the
        /// erase type, bytes 29-30 a fixed marker. Other bytes keep their content, 0xFF after
        /// generateRemoteFile's fill. Model 0x0123 gives byte 10 = 0x23, byte 11 = 0x01.
        /// </summary>
        public void formatParamConfigToBuffer(byte[] buffer)
        {
            buffer[0] = Convert.ToByte(this.cmb_SwdSpeed.SelectedIndex);
            //voltage
            buffer[1] = (byte)this.cmb_VoltageLevel.SelectedIndex;
            switch (_manufactureSelect)
            {
                // The no-selection value 0xffff is written as FF FF.
                case 0xffff:
                    buffer[6] = 0xff;
                    buffer[7] = 0xff;
                    break;
                default:
                    buffer[6] = (byte)_manufactureSelect;
                    buffer[7] = (Byte)(_manufactureSelect >> 8);
                    break;
            }
            switch (_icSeriesSelect)
            {
                case 0xffff:
                    buffer[8] = 0xff;
                    buffer[9] = 0xff;
                    break;
                default:
                    buffer[8] = (byte)_icSeriesSelect;
                    buffer[9] = (byte)(_icSeriesSelect >> 8);
                    break;
            }
            switch (_IcModelSelect)
            {
                case 0xffff:
                    buffer[10] = 0xff;
                    buffer[11] = 0xff;
                    break;
                default:
                    buffer[10] = (byte)_IcModelSelect;
                    buffer[11] = (Byte)(_IcModelSelect >> 8);
                    break;
            }
            buffer[12] = (byte)_eraseTypeSelect;

            buffer[29] = 0x5a;
            buffer[30] = 0xa5;
            // 0x55 0xAA marks verify-after-write as enabled; both bytes are zero otherwise.
            if (_needCheck)
            {
                buffer[2] = 0x55;
                buffer[3] = 0xaa;
            }
            else
            {
                buffer[2] = 0x00;
                buffer[3] = 0x00;
            }
        }
        /// <summary>
        /// Builds a remote programming file: a 0xFF-filled 32 KB header buffer receives the range
        /// table and parameters, is scrambled according to REMOTE_PASSTYPE, its first totalLength
        /// bytes go into sbuffer, and each range's file data is appended after them. Returns -1
        /// with an empty filename when parameters fail, the mode is unknown or the user cancels on
        /// a short file; otherwise it returns WriteFile's result, and filename receives the full
        /// output path.
        /// </summary>
        public int generateRemoteFile(out string filename)
        {
            byte[] buffer = new byte[0x8000];
            byte[] sbuffer = null;
            byte[] src;
            FileStream sfs;
            int returnint;
            bool fileRes = false;
            string fileName;
            int totalLength = 0;
            if (checkParameters() == false)
            {
                filename = "";
                return -1;
            }
            // Header bytes that nothing writes stay 0xFF.
            for (int i = 0; i < 0x8000; i++)
            {
                buffer[i] = 0xff;
            }
            if (addrlist.Count != 0)
            {
                // The header is 0xC0 bytes plus 16 per range. Two ranges of 0x4000 bytes each give
                // totalLength = 192 + 32 = 224 and an sbuffer of 224 + 32768 bytes.
                totalLength = 0xc0 + addrlist.Count * 16;
                sbuffer = new byte[totalLength + addrlist.Sum(a => (int)(a.AddressEnd - a.AddressStart + 1))];
                // When ranges exist, byte 0x17 is set and bytes 0x28 to 0x2B all carry the range
                // count, low byte only.
                buffer[0x17] = 0x40;
                for (int i = 0; i < 4; i++)
                {
                    buffer[0x28 + i] = (byte)addrlist.Count;
                }
                for (int i = 0; i < addrlist.Count; i++)
                {
                    // Each range record starts at 0x50 + 16 * i: start address little-endian at
                    // +0, end at +4, a 1 at +8, init value at +12; the second range begins at
                    // 0x60.
                    buffer[0x50 + i * 16] = (byte)(addrlist[i].AddressStart);
                    buffer[0x50 + i * 16 + 1] = (byte)(addrlist[i].AddressStart >> 8);
                    buffer[0x50 + i * 16 + 2] = (byte)(addrlist[i].AddressStart >> 16);
                    buffer[0x50 + i * 16 + 3] = (byte)(addrlist[i].AddressStart >> 24);

                    buffer[0x50 + i * 16 + 4] = (byte)(addrlist[i].AddressEnd);
                    buffer[0x50 + i * 16 + 5] = (byte)(addrlist[i].AddressEnd >> 8);
                    buffer[0x50 + i * 16 + 6] = (byte)(addrlist[i].AddressEnd >> 16);
                    buffer[0x50 + i * 16 + 7] = (byte)(addrlist[i].AddressEnd >> 24);

                    buffer[0x50 + i * 16 + 8] = 1;

                    buffer[0x50 + i * 16 + 12] = (byte)(addrlist[i].AddressInit);
                    buffer[0x50 + i * 16 + 13] = (byte)(addrlist[i].AddressInit >> 8);
                    buffer[0x50 + i * 16 + 14] = (byte)(addrlist[i].AddressInit >> 16);
                    buffer[0x50 + i * 16 + 15] = (byte)(addrlist[i].AddressInit >> 24);
                }
            }
            else
            {
                totalLength = 0xc0;
                sbuffer = new byte[0xc0];
            }
            // Parameters are written after the range table and before any scrambling, so modes 1
            // to 3 cover them as well.
            formatParamConfigToBuffer(buffer);
            switch (REMOTE_PASSTYPE)
            {
                case 0:
                    filename = "Edit.dpd";
                    Array.Copy(buffer, 0, sbuffer, 0, totalLength);
                    break;
                case 1:
                    // Mode 1 overwrites bytes 30-31 with 5A A5 before the frame scrambler runs.
                    src = new byte[2] { 0x5a, 0xa5 };
                    Array.Copy(src, 0, buffer, 30, 2);
                    filename = "Edit.dpe";
                    dataPkgEncriptionWithFrameSizeAlign(buffer);
                    Array.Copy(buffer, 0, sbuffer, 0, totalLength);
                    break;
                case 2:
                    // Mode 2 turns the first eight characters of RemoteFileKey into digit values,
                    // scrambles the whole 32 KB buffer with them, then writes the 3C C3 marker at
                    // bytes 30-31 after scrambling so the marker stays unchanged.
                    src = new Byte[8];
                    for (int ii = 0; ii < 8; ii++)
                    {
                        src[ii] = (Byte)(MainForm.RemoteFileKey[ii] - '0');
                    }
                    activation_data_encryption(ref buffer, src);
                    src = new byte[2] { 0x3c, 0xc3 };
                    Array.Copy(src, 0, buffer, 30, 2);
                    filename = "Edit.dpe";
                    dataPkgEncriptionWithFrameSizeAlign(buffer);
                    Array.Copy(buffer, 0, sbuffer, 0, totalLength);
                    break;
                // Mode 3 applies the same key scrambling with no marker and no frame step, and
                // keeps the .dpd extension.
                case 3:
                    src = new byte[8];
                    for (int ii = 0; ii < 8; ii++)
                    {
                        src[ii] = (Byte)(MainForm.RemoteFileKey[ii] - '0');
                    }
                    activation_data_encryption(ref buffer, src);
                    filename = "Edit.dpd";
                    Array.Copy(buffer, 0, sbuffer, 0, totalLength);
                    break;
                default:
                    filename = "";
                    return -1;
            }
            if (addrlist.Count != 0)
            {

                for (int i = 0; i < addrlist.Count; i++)
                {
                    // Opens each range's source file by Name; FileStream throws if it is missing,
                    // and the exception is not caught in this method.
                    sfs = new FileStream(addrlist[i].Name, FileMode.Open);

                    // A file shorter than its range shows a warning with its length in hex; OK
                    // continues with the short data, Cancel aborts the whole file. The loop runs
                    // at most once because both answers leave it.
                    if (sfs.Length < (addrlist[i].AddressEnd - addrlist[i].AddressStart + 1))
                    {
                        for (; sfs.Length < (addrlist[i].AddressEnd - addrlist[i].AddressStart + 1); )
                        {
                            DialogResult s = MessageBox.Show(String.Format(this.commandManager.GetCommand("EDIT_DLGPD5").Desc[LanguageType], sfs.Length.ToString("X8")), this.commandManager.GetCommand("TIP_TILTE").Desc[LanguageType], MessageBoxButtons.OKCancel, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2);

                            if (s == System.Windows.Forms.DialogResult.Cancel)
                            {
                                filename = "";
                                sfs.Close();
                                return -1;
                            }
                            if (s == System.Windows.Forms.DialogResult.OK)
                            {
                                break;
                            }
                        }
                    }
                    fileRes = true;
                    // Reads the range's bytes into sbuffer right after the data already placed;
                    // totalLength then grows by the range size so the next file follows directly.
                    sfs.Read(sbuffer, totalLength, (int)(addrlist[i].AddressEnd - addrlist[i].AddressStart + 1));
                    sfs.Close();
                    totalLength += (int)(addrlist[i].AddressEnd - addrlist[i].AddressStart + 1);
                }
            }
            fileRes = false;
            fileName = String.Format("{0}.bin", cfname);
            if (fileRes)
            {
                src = new byte[8] { 0x5a, 0xa5, 0x5a, 0xa5, 0x5a, 0xa5, 0x5a, 0xa5 };
                WriteFile(fileName, sbuffer, totalLength);
                WriteFile(fileName, src, 8);
                returnint = -1;
            }
            else
            {
                returnint = 0;
            }
            // The output path is the folder text from Edit_fileName joined with the chosen name,
            // for example folder/Edit.dpe.
            filename = Edit_fileName.Text + "/" + filename;
            returnint += WriteFile(filename, sbuffer, totalLength);
            return returnint;
        }
        /// <summary>
        /// Rejects generation when rolling code mode 3 has the invalid code 0xffffffff, or when UID
        /// encryption (Enable above 1) points outside the eight bytes starting at
        /// uidRangeForm.startAddr: startAddr 0x10 allows 0x10 to 0x17. Then defers to
        /// runAddrValidation. Each failure shows its own tip.
        /// </summary>
        private bool checkParameters()
        {
            if (this.rollingCodeForm.Enable == 3)
            {
                if (this.rollingCodeForm.rollCode == 0xffffffff)
                {
                    MessageTip(commandManager.GetCommand("TIP_ROLLINGECODEINVALID").Desc[LanguageType], commandManager.GetCommand("COM_ERROR").Desc[LanguageType], "OK");
                    return false;
                }
            }
            if (this.uidEncryptionForm.Enable > 1)
            {
                if ((this.uidEncryptionForm.remosterAddr < this.uidRangeForm.startAddr) || (this.uidEncryptionForm.remosterAddr > (this.uidRangeForm.startAddr + 7)))
                {
                    MessageTip(commandManager.GetCommand("TIP_UIDSTARTADDRINVALID").Desc[LanguageType], commandManager.GetCommand("COM_ERROR").Desc[LanguageType], "OK");
                    return false;
                }
            }
            if (runAddrValidation() == false)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Copies the current selection into ParameterConfigObject. The device ID packs (model
        /// &lt;&lt; 16) | (series &lt;&lt; 8) | manufacturer, masked to 24 bits: manufacturer 0x12,
        /// series 0x03 and model 0x45 give 0x450312; with no manufacturer selected it is
        /// 0xffffffff.
        /// </summary>
        public void saveParametersToObj()
        {
            byte i;
            if (_manufactureSelect == 0xffff)
            {
                ParameterConfigObject.deviceId = 0xffffffff;
            }
            else
            {
                ParameterConfigObject.deviceId = (uint)(((Cmb_ICID.modelId << 16) | (Cmb_ICID.ICSeriesId << 8) | (Cmb_ICID.manufacturerId)) & 0x00ffffff);
            }
            ParameterConfigObject.Manufacturer = (byte)_manufactureSelect;
            ParameterConfigObject.IcSeries = (byte)_icSeriesSelect;
            ParameterConfigObject.IcNum = (ushort)_IcModelSelect;
            ParameterConfigObject.AutoRemoveReadProtEnabled = (byte)_readProtectSelect;
            ParameterConfigObject.EraseType = (byte)_eraseTypeSelect;
            ParameterConfigObject.NeedCheck = 0;
            if (_needCheck)
            {
                ParameterConfigObject.NeedCheck = 0x55aa;
            }
            // FileNo is taken before the loop below appends entries, so it counts only the ranges
            // present on entry.
            ParameterConfigObject.FileNo = (uint)addrlist.Count;
            ParameterConfigObject.SwdSpeed = (byte)this.cmb_SwdSpeed.SelectedIndex;
            ParameterConfigObject.VoltageLevel = (byte)this.cmb_VoltageLevel.SelectedIndex;
            // Appends four ranges spanning flashStartAddr to eepromEndAddr, and programeAddr[i]
            // records the list count before each append. Starting from an empty list, the first
            // entry's init is flashStartAddr and the later ones get flashStartAddr & 0x55AA0000.
            for (i = 0; i < 4; ++i)
            {
                ParameterConfigObject.programeAddr[i] = (byte)(addrlist.Count & 0xff);
                ParameterConfigObject.programeAddrVerifyFlag = 0;
                addrlist.Add(new addressValid());
                addrlist[addrlist.Count - 1].AddressStart = ParameterConfigObject.flashStartAddr;
                addrlist[addrlist.Count - 1].AddressEnd = ParameterConfigObject.eepromEndAddr;
                addrlist[addrlist.Count - 1].AddressInit = (ParameterConfigObject.flashStartAddr &
                    ((addrlist.Count <= 1) ? 0xffffffff : (0x55aa << 16)));
            }
        }
        /// <summary>
        /// Sends the settings in a fixed order (erase method, IC info, voltage, read protect level,
        /// SWD speed) and then the firmware files; it stops at the first step that does not answer
        /// STATUS_RESPOND, so nothing after a failed step is sent.
        /// </summary>
        public bool setParametesToDevice()
        {
            //flash erase method setting
            if (this.setFlashEraseMethod() != PME_MACRODEFINE.STATUS_RESPOND)
            {
                return false;
            }
            //device IC info setting
            if (this.setIcInformation() != PME_MACRODEFINE.STATUS_RESPOND)
            {
                return false;
            }
            //isp vdd
            if (this.setVoltage() != PME_MACRODEFINE.STATUS_RESPOND)
            {
                return false;
            }
            //read protect level setting
            if (this.setReadProtectLevel() != PME_MACRODEFINE.STATUS_RESPOND)
            {
                return false;
            }
            //swdSpeed
            if (this.setSwdSpeed() != PME_MACRODEFINE.STATUS_RESPOND)
            {
                return false;
            }
            //firmware transport
            if (this.startUploadFilePrograme() != PME_MACRODEFINE.STATUS_RESPOND)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resets the progress controls and hides them until a transfer shows them again.
        /// </summary>
        public void fileSendProgressInit()
        {
            this.fileSendProgressBar.Minimum = 0;
            this.fileSendProgress.Visible = false;
            this.fileSendProgressBar.Visible = false;
        }
        /// <summary>
        /// Marshals to the UI thread with Invoke when called from a worker, then sets the bar and a
        /// percentage computed with integer division as Value * 100 / Maximum: 50 of 200 shows 25%.
        /// Maximum must be non-zero.
        /// </summary>
        public void changeFileProgress(int progreess)
        {
            if (InvokeRequired)
            {
                ChangeFileSendProgressDelegate d = new ChangeFileSendProgressDelegate(changeFileProgress);
                Invoke(d, new object[] { progreess });
            }
            else
            {
                fileSendProgressBar.Value = progreess;
                fileSendProgress.Text = (progreess * 100 / fileSendProgressBar.Maximum).ToString() + "%";
            }
        }
        /// <summary>
        /// Set by UploadFile before a transfer; startUploadFilePrograme reports overall progress
        /// through it when it is not null.
        /// </summary>
        private ChangeFileSendProgressDelegate progreeDelegate;

        /// <summary>
        /// Returns a copy of the buffer grown to a whole number of frameSize frames, with zero
        /// padding, scrambled by dataEncription; the input array is left as it was. 300 bytes
        /// become two frames, 512 bytes, while 0x8000 bytes need no padding. Both stages are dumped
        /// to the debug output.
        /// </summary>
        private byte[] dataPkgEncriptionWithFrameSizeAlign(byte[] buffers)
        {
            int bufferLength = buffers.Length;

            bufferLength = bufferLength / frameSize + (bufferLength % frameSize != 0 ? 1 : 0);
            bufferLength *= frameSize;
            byte[] newbuffer = new byte[bufferLength];
            Array.Copy(buffers, 0, newbuffer, 0, buffers.Length);
            Debug.Print("data buffers:");
            for (int i = 0; i < newbuffer.Length; i++)
            {
                Debug.Write((newbuffer[i].ToString() + " "));
            }
            Debug.WriteLine("");
            Debug.Print("dataEncription前");
            dataEncription(newbuffer);
            Debug.WriteLine("");
            Debug.Print("===============");
            Debug.WriteLine("");
            Debug.Print("dataEncription后");
            for (int i = 0; i < newbuffer.Length; i++)
            {
                Debug.Write((newbuffer[i].ToString() + " "));
            }
            Debug.WriteLine("");

            return newbuffer;
        }
        private int frameSize = 256;
        //采用每次进行数据偏移传送的方式
        private void dataEncription(byte[] buffer)
        {
            for (int i = 0; i < buffer.Length; i++)
            {
                buffer[i] += (byte)(encriptionConst * encriptionByteLoc);
                encriptionData = buffer[i];
                this.dataDEncription(buffer);
                encriptionByteLoc = (byte)i;
            }
        }

        /// <summary>
        /// Replaces each byte, front to back, with itself minus the value just produced for the
        /// previous position, seeded by encriptionData, modulo 256. Seed 5 and bytes 7, 3 give 2
        /// and then 3 - 2 = 1; a 3 after a 5 would give -2 + 256 = 254.
        /// </summary>
        private void dataDEncription(byte[] buffer)
        {
            for (int i = 0; i < buffer.Length; i++)
            {
                if (encriptionData <= buffer[i])
                {
                    buffer[i] -= encriptionData;
                }
                else
                {
                    buffer[i] = (byte)((buffer[i] - encriptionData) + 0x100);
                }
                encriptionData = buffer[i];
            }
        }

        /// <summary>
        /// encriptionConst is the multiplier; encriptionByteLoc and encriptionData carry state
        /// between steps and between calls.
        /// </summary>
        private int encriptionConst = 2;
        private byte encriptionByteLoc;
        private byte encriptionData;
        /// <summary>
        /// Derives a seven-byte key from sums of pairs of the eight SN values and adds key[i % 7]
        /// to every data byte, wrapping at 256. With SN values 1 to 8 in order the key is 9, 9, 9,
        /// 9, 7, 5, 10, so data[0] gains 9 and data[7] gains 9 again. SN needs at least eight
        /// entries.
        /// </summary>
        private void activation_data_encryption(ref byte[] data, byte[] SN)
        {
            byte[] key = new byte[7];
            key[0] = (byte)(SN[2] + SN[5]);
            key[1] = (byte)(SN[1] + SN[6]);
            key[2] = (byte)(SN[0] + SN[7]);
            key[3] = (byte)(SN[3] + SN[4]);
            key[4] = (byte)(SN[1] + SN[4]);
            key[5] = (byte)(SN[3] + SN[0]);
            key[6] = (byte)(SN[2] + SN[6]);
            for (int i = 0; i < data.Length; i++)
            {
                data[i] += key[i % 7];
            }
        }
        /// <summary>
        /// For each list entry: sets the transfer address from addrlist at the same index, sends
        /// the file name from column 1, streams the file in 256-byte packets, then sends the summed
        /// checksum. Returns 0 on the first failure and STATUS_RESPOND when every entry succeeds;
        /// addrlist and fileListViewManager.FileInfos must have at least as many entries as the
        /// list view.
        /// </summary>
        public int startUploadFilePrograme()
        {
            for (int i = 0; i < fileListView.Items.Count; i++)
            {
                //ADDRESS
                if (sendCommand_CMD_SET_TRANSFER_DATA_ADDRESS(addrlist[i].AddressStart, 5000) != PME_MACRODEFINE.STATUS_RESPOND)
                {
                    return 0;
                }
                if (sendSetCommand(CMD.CMD_SET_FIRMWARE_NAME, Encoding.UTF8.GetBytes(fileListView.Items[i].SubItems[1].Text)) != PME_MACRODEFINE.STATUS_RESPOND)
                {
                    return 0;
                }

                using FileStream fs = new FileStream(fileListViewManager.FileInfos[i].file, FileMode.Open);

                while (true)
                {
                    // Each packet starts as 0xFF, so the last short read is padded with 0xFF and a
                    // full 256-byte packet is always sent.
                    byte[] currReadBytes = new byte[256];
                    for (int ii = 0; ii < 256; ii++)
                    {
                        currReadBytes[ii] = 0xff;
                    }

                    int nReadSize = fs.Read(currReadBytes, 0, 256);
                    if (nReadSize <= 0)
                    {
                        break;
                    }
                    //FIRMWARE UPLOAD
                    if (this.sendSetCommandDataPackageByDeviceProtocal(CMD.CMD_UPLOAD_FIRMWARE_DATA, currReadBytes, 5000) != PME_MACRODEFINE.STATUS_RESPOND)
                    {
                        return 0;
                    }

                    // Per-file progress is position over length in percent format, written both to
                    // the file info and to column 5.
                    fileListViewManager.FileInfos[i].fileUploadStatus =
                        ((double)fs.Position / (double)fs.Length).ToString("p");
                    fileListView.Items[i].SubItems[5].Text = ((double)fs.Position / (double)fs.Length).ToString("p");

                    this.appendLog(0, 10,"[ " + fileListView.Items[i].SubItems[1].Text + " ]: " +
                        String.Format(commandManager.GetCommand("TRANSFORMING_FILE").Desc[LanguageType], ((double)fs.Position / (double)fs.Length).ToString("p")));
                    // Overall progress counts finished files plus the current fraction: with two
                    // files and half of the first sent, (0 + 0.5) * 100 / 2 = 25.
                    progreeDelegate?.Invoke((int)((i + (double)fs.Position / fs.Length) * 100 / fileListView.Items.Count));

                }
                fs.Close();

                int currSize = 0;
                int currPkgCount = 0;
                int PkgSize;
                uint currFileSum = 0;
                currSize = (int)(this.fileListViewManager.FileInfos[i].fileSize);


                // Checksums are kept per 16384-byte package.
                PkgSize = 16384;

                // Sums the currPkgCount whole-package entries and then one more at index
                // currPkgCount for the tail. A 40000-byte file has 2 whole packages and sums
                // entries 0, 1 and 2; currFileCheckSum must hold currPkgCount + 1 entries even
                // when the size is an exact multiple.
                currPkgCount = currSize / PkgSize;

                /**以下是发送打包后的固件校验**/
                for (int j = 0; j < currPkgCount; j++)
                {
                    currFileSum += this.fileListViewManager.FileInfos[i].currFileCheckSum[j];
                }
                currFileSum += this.fileListViewManager.FileInfos[i].currFileCheckSum[currPkgCount];

                // A rejected checksum logs the package size and the sum in hex, marks the row and
                // hides the progress controls before returning 0.
                if (sendSetCommandOnlyOneParameters(CMD.CMD_SET_CURRENT_TRANSMISSION_PACAKGE_FIRMWARE_SUMCHECK, currFileSum) != PME_MACRODEFINE.STATUS_RESPOND)
                {
                    this.appendLog(0, 10, "[" + fileListView.Items[i].SubItems[1].Text + "] " +
                        String.Format(commandManager.GetCommand("SEND_CHECKSUM_FAILURE").Desc[LanguageType], PkgSize, currFileSum.ToString("X8")));
                    fileListView.Items[i].SubItems[5].Text = commandManager.GetCommand("SEND_CHECKSUM_FAILURE").Desc[LanguageType];
                    this.fileSendProgress.Visible = false;
                    this.fileSendProgressBar.Visible = false;
                    return 0;
                }
                else
                {
                    this.appendLog(0, 10, "[ " + fileListView.Items[i].SubItems[1].Text + " ] " +
                        String.Format(commandManager.GetCommand("SEND_CHECKSUM_SUCCESS").Desc[LanguageType], PkgSize, currFileSum.ToString("X8")));
                    fileListView.Items[i].SubItems[5].Text = commandManager.GetCommand("SEND_CHECKSUM_SUCCESS").Desc[LanguageType];
                    
                }
                this.appendLog(0, 10,"[" + fileListView.Items[i].SubItems[1].Text + "] " +
                    commandManager.GetCommand("PROGRAMMING_SUCCESS").Desc[LanguageType]);

            }
            return PME_MACRODEFINE.STATUS_RESPOND;
        }
        /// <summary>
        /// Asks the device which remote-file mode it uses and passes the name and key to the
        /// handler for modes 1 to 4; modes 5, 6 and any other answer return 0 with no further work.
        /// </summary>
        public int remoteFileHander(string fileName, string key, List<FirmWareInfoObj> remoteFileList)
        {
            switch (this.sendQueryCommand_CMD_SET_REMOTE_FILE())
            {
                case 1:
                    return this.remoteFileHanderPasswordProcect(fileName, key);
                case 2:
                    return this.remoteFileHanderPasswordFix(fileName, key);
                case 3:
                    return this.remoteFileHanderOpenUid(fileName, key);
                case 4:
                    return this.remoteFileHanderFileName(fileName, key);
                case 5:
                    return 0;
                case 6:
                    return 0;
                default:
                    return 0;
            }
        }
        /// <summary>
        /// Reads the persisted settings into the fields through LoadSet, then pushes them to the
        /// controls and the protocol manager. The erase combo index is one lower because the stored
        /// value is one-based. SynConfig, which reselects manufacturer, series and model, runs only
        /// when a manufacturer was saved.
        /// </summary>
        private void LoadSetting()
        {
            this.LoadSet();

            this.eraseTypeCbx.SelectedIndex = _eraseTypeSelect - 1;
            this.readProtectLevelCbx.SelectedIndex = _readProtectSelect;
            this.NeedCheckCbx.Checked = _needCheck;
            this.AutoRemoveReadProtCbx.Checked = _autoRemoveReadProt;
            this.AutoStartProgrameCbx.Checked = _autoStartPrograme;
            this.AutoRunCbx.Checked = _autoRun;
            this.EnableProgrameTimeCbx.Checked = _enableProgrameTime;
            this.SetParameterInfo(_enableProgrameTime);
            this.ProgrameTimesTbx.Text = _programeTimes.ToString();
            this.cmb_SwdSpeed.SelectedIndex = _swdSpeed;
            this.cmb_VoltageLevel.SelectedIndex = _voltageLevel;
            this.manageProtocal.isConfigRead = _isConfigRead;
            this.cb_isConfigRead.Checked = _isConfigRead;
            if (_manufactureSelect != 0xffff)
            {
                this.SynConfig();
            }
        }
        /// <summary>
        /// Copies Setting.Default into the private fields; isConfigRead is stored as a byte, and
        /// any non-zero value means true.
        /// </summary>
        private void LoadSet()
        {
            _manufactureSelect = (int)Setting.Default.manufactureSelect;
            _icSeriesSelect = (int)Setting.Default.icSeriesSelect;
            _IcModelSelect = (int)Setting.Default.icModelSelect;
            _eraseTypeSelect = Setting.Default.eraseTypeSelect;
            _needCheck = Setting.Default.needCheck;
            _autoRemoveReadProt = Setting.Default.autoRemoveReadProt;
            _autoStartPrograme = Setting.Default.autoStartPrograme;
            _autoRun = Setting.Default.autoRun;
            _enableProgrameTime = Setting.Default.enableProgrameTime;
            _programeTimes = (int)Setting.Default.programeTimes;
            _swdSpeed = Setting.Default.swdSpeed;
            _isConfigRead = Setting.Default.isConfigRead != 0;
            _voltageLevel = Setting.Default.voltageLevel;
            _readProtectSelect = Setting.Default.readProtectSelect;
        }
        /// <summary>
        /// Inverse of LoadSet: narrows each field to its setting type (uint or byte) and persists
        /// with Save; values beyond a byte's range are truncated.
        /// </summary>
        private void SaveSet()
        {
            Setting.Default.manufactureSelect = (uint)this._manufactureSelect;
            Setting.Default.icSeriesSelect = (uint)this._icSeriesSelect;
            Setting.Default.icModelSelect = (uint)this._IcModelSelect;
            Setting.Default.eraseTypeSelect = (byte)this._eraseTypeSelect;
            Setting.Default.needCheck = this._needCheck;
            Setting.Default.autoRemoveReadProt = this._autoRemoveReadProt;
            Setting.Default.autoStartPrograme = this._autoStartPrograme;
            Setting.Default.autoRun = this._autoRun;
            Setting.Default.enableProgrameTime = this._enableProgrameTime;
            Setting.Default.programeTimes = (uint)this._programeTimes;
            Setting.Default.swdSpeed = (byte)this._swdSpeed;
            Setting.Default.isConfigRead = (byte)(this._isConfigRead ? 1 : 0);
            Setting.Default.voltageLevel = (byte)this._voltageLevel;
            Setting.Default.readProtectSelect = (byte)this._readProtectSelect;
            Setting.Default.Save();
        }
        private void parameterConfigInit()
        {
        }
        /// <summary>
        /// Builds Cmb_ICList and availableManufacturerIDList from the chip XML (DalraNixConfig.xml
        /// for Pro, config.xml otherwise), then refills ManufacturerCbx with an all-entry first and
        /// the sorted pairs after it. IDs are parsed as decimal text. On any error it shows the
        /// message and calls Application.Exit, which does not stop this method, so the combo is
        /// still refilled.
        /// </summary>
        private void loadManufacturer()
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                if (DevType == (int)Downloader.DevType.Pro)
                {
                    xmlDoc.Load(Application.StartupPath + "/DalraNixConfig.xml");
                }
                else
                {
                    xmlDoc.Load(Application.StartupPath + "/config.xml");
                }
                //获取ID集合
                Cmb_ICList.Clear();
                XmlNodeList ICIDNodeList;
                XmlNode cNode;
                ICIDNodeList = xmlDoc.SelectNodes("/Config/IC/ID");
                foreach (XmlNode currNode in ICIDNodeList)
                {

                    // Entries with an OrgInvalid child are skipped entirely.
                    if (currNode.SelectSingleNode("OrgInvalid") != null)
                    {
                        continue;
                    }
                    Cmb_ICID icID = new Cmb_ICID();
                    cNode = currNode.SelectSingleNode("Name");
                    if (cNode != null)
                    {
                        icID.name = cNode.InnerText;
                    }
                    cNode = currNode.SelectSingleNode("ManufacturerId");
                    if (cNode != null)
                    {
                        icID.manufacturerId = Convert.ToByte(cNode.InnerText);
                    }
                    cNode = currNode.SelectSingleNode("ICSeriesId");
                    if (cNode != null)
                    {
                        icID.ICSeriesId = Convert.ToByte(cNode.InnerText);
                    }
                    cNode = currNode.SelectSingleNode("ModelId");
                    if (cNode != null)
                    {
                        icID.modelId = Convert.ToUInt16(cNode.InnerText);
                    }
                    // An entry counts as a duplicate when an existing chip with the same
                    // manufacturer and series already maps this model ID to the same name.
                    bool alreadyListed = false;
                    for (int i = 0; i < Cmb_ICList.Count; i++)
                    {
                        if ((icID.manufacturerId == Cmb_ICList[i].manufacturerId)
                            && (icID.ICSeriesId == Cmb_ICList[i].ICSeriesId))
                        {
                            if (Cmb_ICList[i].availableModelId.ContainsKey(icID.modelId))
                            {
                                if (Cmb_ICList[i].availableModelId[icID.modelId] == icID.name)
                                {
                                    alreadyListed = true;
                                }
                            }
                        }
                    }
                    if (alreadyListed)
                    {
                        continue;
                    }
                    cNode = currNode.SelectSingleNode("PackageName");
                    if (cNode != null)
                    {
                        if (cNode.InnerText.Length != 0)
                        {
                            icID.packageName = cNode.InnerText;
                        }
                    }
                    //判断是否厂商ID集合中是否已存在
                    Boolean addManufacture = true;
                    // Each manufacturer/series pair is added only once, with the placeholder name
                    // IC.
                    foreach (ManufacturerId currManufcture in availableManufacturerIDList)
                    {
                        if (currManufcture.manufacturerId == icID.manufacturerId && currManufcture.ICSeriesId == icID.ICSeriesId)
                        {
                            addManufacture = false;
                            break;
                        }
                    }
                    //厂商ID集合中不存在时，添加到厂商ID集合中
                    if (addManufacture)
                    {
                        ManufacturerId currManufcture = new ManufacturerId();
                        currManufcture.manufacturerId = icID.manufacturerId;
                        currManufcture.ICSeriesId = icID.ICSeriesId;
                        currManufcture.manufacturerName = "IC";
                        availableManufacturerIDList.Add(currManufcture);
                    }
                    Cmb_ICList.Add(icID);
                    // Assigns the same list object, not a copy, so both names see later changes.
                    Cmb_ICIDList_Store = Cmb_ICList;
                }
            }
            catch (Exception Ex)
            {
                MessageBox.Show(Ex.Message);
                Application.Exit();
            }
            // Deselecting before clearing keeps the change handler from acting on stale items;
            // that handler returns early for index -1.
            ManufacturerCbx.SelectedIndex = -1;
            ManufacturerCbx.Items.Clear();
            availableManufacturerIDList.Sort();
            // Index 0 is the all-entry, which ManufacturerCbx_SelectedIndexChanged treats as no
            // selection; the remaining combo indexes line up with availableManufacturerIDList.
            availableManufacturerIDList.Insert(0, manufacturerIDAll);
            foreach (ManufacturerId currManufactur in availableManufacturerIDList)
            {
                ManufacturerCbx.Items.Add(currManufactur);
            }
        }
        /// <summary>
        /// Sets hasLicense for each pair: series 0xff is always licensed; otherwise a pair is
        /// licensed only when (series &lt;&lt; 8) | manufacturer is absent from
        /// availableManufactureLicenseList, so manufacturer 0x12 with series 0x03 looks up 0x0312.
        /// It then refills the combo and replaces item 0 with the localized choose prompt in angle
        /// brackets.
        /// </summary>
        private void ManufactureLisecce()//厂商授权处理
        {
            foreach (ManufacturerId currManufcture in availableManufacturerIDList)
            {
                bool b;
                b = this.availableManufactureLicenseList.Contains((ushort)((currManufcture.ICSeriesId << 8) | (currManufcture.manufacturerId)));

                currManufcture.hasLicense = currManufcture.ICSeriesId == 0xff ? true : (b == true ? false : true);
            }
            ManufacturerCbx.SelectedIndex = -1;
            ManufacturerCbx.Items.Clear();
            foreach (ManufacturerId currManufactur in availableManufacturerIDList)
            {
                ManufacturerCbx.Items.Add(currManufactur);
            }
            this.ManufacturerCbx.Items[0] = "<" + commandManager.GetCommand("CHOOSE_TIP").Desc[LanguageType] + ">";
        }
        /// <summary>
        /// Decides commandManager.isAutoConfigIC: false with no manufacturer, false for SOP and
        /// SOP_8 packages of the selected pair, true for other packages; if no pair matches, the
        /// previous value stays. Auto mode forces config-read off and locks its controls, manual
        /// mode unlocks them. The note text is not replaced while REMOTE_PASSTYPE is 4.
        /// </summary>
        private void SynConfigIC()
        {
            if (_manufactureSelect == 0xffff)
            {
                commandManager.isAutoConfigIC = false;
            }
            else
            {
                foreach (ManufacturerId currM in availableManufacturerIDList)
                {
                    if (currM.manufacturerId == _manufactureSelect && currM.ICSeriesId == _icSeriesSelect)
                    {
                        if (currM.packageType == ManufacturerId.ICPackage.SOP || currM.packageType == ManufacturerId.ICPackage.SOP_8)
                        {
                            commandManager.isAutoConfigIC = false;
                        }
                        else
                        {
                            commandManager.isAutoConfigIC = true;
                        }
                        break;
                    }
                }
            }
            if (commandManager.isAutoConfigIC)
            {
                if (REMOTE_PASSTYPE != 4)
                    txb_ConfigNote.Text = commandManager.GetCommand("CONFIG_AUTO").Desc[LanguageType];
                cb_isConfigRead.Checked = false;
                manageProtocal.isConfigRead = false;
                cb_isConfigRead.Enabled = false;
                txb_ConfigNote.Enabled = false;
            }
            else
            {
                if (REMOTE_PASSTYPE != 4)
                    txb_ConfigNote.Text = commandManager.GetCommand("CONFIG_MANUAL").Desc[LanguageType];
                this.cb_isConfigRead.Enabled = true;
                this.txb_ConfigNote.Enabled = true;
            }
        }
        /// <summary>
        /// Pushes the selection fields back into the controls. The series name comes from the chip
        /// matching all three IDs, or from the current Cmb_ICID when none matches; the model index
        /// is the position of _IcModelSelect among Cmb_ICID's model keys and stays unchanged if it
        /// is absent.
        /// </summary>
        private void SynConfig()
        {
            string seriesName = (this.Cmb_ICList.Find(c => c.manufacturerId == _manufactureSelect && c.ICSeriesId == _icSeriesSelect && c.modelId == _IcModelSelect) ?? this.Cmb_ICID).name;
            for (int i = 0; i < Cmb_ICID.availableModelId.Count; i++)
            {
                if (Cmb_ICID.availableModelId.Keys.ElementAt(i) == _IcModelSelect)
                {
                    ICModelSelect_Index = i;
                    break;
                }
            }

            // Finds the manufacturer entry by its text prefix, such as "0x12(0x03) - " for
            // manufacturer 0x12 and series 0x03, then searches again with the manufacturer name
            // appended. The inner search must find an entry, because its index goes straight into
            // availableManufacturerIDList.
            ManufacturerCbx.SelectedIndex = ManufacturerCbx.FindString(
                 String.Format("0x" + _manufactureSelect.ToString("X2") + "(0x" + _icSeriesSelect.ToString("X2") + ") - " +
                            this.availableManufacturerIDList[ManufacturerCbx.FindString(
                            String.Format("0x" + _manufactureSelect.ToString("X2") + "(0x" + _icSeriesSelect.ToString("X2") + ") - "))].manufacturerName));
            icSeriesCbx.SelectedIndex = icSeriesCbx.FindString(seriesName);
            cmb_IcModel.SelectedIndex = ICModelSelect_Index;
            eraseTypeCbx.SelectedIndex = _eraseTypeSelect - 1;
            readProtectLevelCbx.SelectedIndex = _readProtectSelect;
            NeedCheckCbx.Checked = _needCheck;
            AutoRemoveReadProtCbx.Checked = _autoRemoveReadProt;
            AutoStartProgrameCbx.Checked = _autoStartPrograme;
            AutoRunCbx.Checked = _autoRun;
            EnableProgrameTimeCbx.Checked = _enableProgrameTime;
            ProgrameTimesTbx.Text = _programeTimes.ToString();
            EnableProgrameTimeCbx.Checked = _enableProgrameTime;
            SetParameterInfo(_enableProgrameTime);
            cmb_SwdSpeed.SelectedIndex = _swdSpeed;
            cmb_VoltageLevel.SelectedIndex = _voltageLevel;
            cb_isConfigRead.Checked = manageProtocal.isConfigRead;
            // The note is decoded from the stored UTF-8 bytes rather than kept from the text box.
            this.txb_ConfigNote.Text = Encoding.UTF8.GetString(this.ParameterConfigObject.ConfigReadNote);
        }
        /// <summary>
        /// Resets the chip selection to 0xffff, the erase type to 0x14 and read protection to 0,
        /// selects the invalid placeholders, and turns config-read off with the manual note; the
        /// other options keep their current field values.
        /// </summary>
        private void DefaultConfig()
        {
            _manufactureSelect = 0xffff;
            _icSeriesSelect = 0xffff;
            _IcModelSelect = 0xffff;
            _eraseTypeSelect = 0x14;
            _readProtectSelect = 0;
            this.ManufacturerCbx.SelectedIndex = ManufacturerCbx.FindString(this.commandManager.GetCommand("PRODUCER_INVALID").Desc[LanguageType]);
            icSeriesCbx.SelectedIndex = icSeriesCbx.FindString(this.commandManager.GetCommand("ICSERIES_INVALID").Desc[LanguageType]);
            cmb_IcModel.SelectedIndex = ICModelSelect_Index;
            eraseTypeCbx.SelectedIndex = _eraseTypeSelect - 1;
            readProtectLevelCbx.SelectedIndex = _readProtectSelect;
            NeedCheckCbx.Checked = _needCheck;
            AutoRemoveReadProtCbx.Checked = _autoRemoveReadProt;
            AutoStartProgrameCbx.Checked = _autoStartPrograme;
            AutoRunCbx.Checked = _autoRun;
            EnableProgrameTimeCbx.Checked = _enableProgrameTime;
            ProgrameTimesTbx.Text = _programeTimes.ToString();
            SetParameterInfo(_enableProgrameTime);
            cmb_SwdSpeed.SelectedIndex = _swdSpeed;
            cmb_VoltageLevel.SelectedIndex = _voltageLevel;
            manageProtocal.isConfigRead = false;
            cb_isConfigRead.Checked = manageProtocal.isConfigRead;
            txb_ConfigNote.Text = commandManager.GetCommand("CONFIG_MANUAL").Desc[LanguageType];
        }
        /// <summary>
        /// Relabels the controls from commandManager entries in the LanguageType column. The base
        /// group title follows the same SWD-speed test as SetInterface. readProtectLevelCbx and
        /// cmb_VoltageLevel must already hold 2 and 5 items because their entries are replaced by
        /// index. Where a control is assigned twice, the later assignment is what shows.
        /// </summary>
        private void setMainformLanguage()
        {
            this.REMOTEToolStripMenuItem.Text =
                this.commandManager.GetCommand("MAIN_FUNCITON_FILE_ENCRYPTION").Desc[LanguageType];
            this.btn_ClearLog.Text = this.commandManager.GetCommand("MAIN_FUNCITON_CLEARLOG").Desc[LanguageType];
            this.btn_test.Text = this.commandManager.GetCommand("MAIN_FUNCITON_TEST").Desc[LanguageType];
            this.BaseConfigGroup.Text = this.cmb_SwdSpeed.Enabled == true ?
                this.commandManager.GetCommand("MAIN_DEVICE_BASIC").Desc[LanguageType] :
                this.commandManager.GetCommand("MAIN_DEVICE_PARAMETER").Desc[LanguageType];
            this.ManufacturerCbx.Text = this.commandManager.GetCommand("PRODUCER_OP").Desc[LanguageType];
            this.licenseTip.Text = this.commandManager.GetCommand("PRODUCER_TIP").Desc[LanguageType];
            this.label13.Text = this.commandManager.GetCommand("MAIN_DEVICE_CONFIGNO").Desc[LanguageType];
            this.text_OPTbyte.Text = "OPT bytes";
            this.lbl_IcModel.Text = this.commandManager.GetCommand("MAIN_DEVICE_MODLENAME").Desc[LanguageType] + ":";
            this.label7.Text = this.commandManager.GetCommand("MAIN_DEVICE_ICVOL").Desc[LanguageType] + ":";
            this.label14.Text = this.commandManager.GetCommand("MAIN_DEVICE_CONFIGNO").Desc[LanguageType] + ":";
            this.readProtectLevelCbx.Items[0] = this.commandManager.GetCommand("MAIN_DEVICE_ICREADLEVEL1").Desc[LanguageType];
            this.readProtectLevelCbx.Items[1] = this.commandManager.GetCommand("MAIN_DEVICE_ICREADLEVEL2").Desc[LanguageType];
            this.cmb_VoltageLevel.Items[0] = this.commandManager.GetCommand("MAIN_DEVICE_OP20V").Desc[LanguageType];
            this.cmb_VoltageLevel.Items[1] = this.commandManager.GetCommand("MAIN_DEVICE_OP30V").Desc[LanguageType];
            this.cmb_VoltageLevel.Items[2] = this.commandManager.GetCommand("MAIN_DEVICE_OP33V").Desc[LanguageType];
            this.cmb_VoltageLevel.Items[3] = this.commandManager.GetCommand("MAIN_DEVICE_OP36V").Desc[LanguageType];
            this.cmb_VoltageLevel.Items[4] = this.commandManager.GetCommand("MAIN_DEVICE_OP50V").Desc[LanguageType];
            this.cb_isConfigRead.Text = this.commandManager.GetCommand("MAIN_DEVICE_CONFIGISREAD").Desc[LanguageType];
            this.btn_DebugClear.Text = this.commandManager.GetCommand("MAIN_FUNCITON_CLEARBUFF").Desc[LanguageType];
            this.debug_GetData.Text = this.commandManager.GetCommand("MAIN_FUNCITON_CLEARREAD").Desc[LanguageType];
            this.button1.Text = this.commandManager.GetCommand("MAIN_FUNCITON_SNDATA").Desc[LanguageType];
            this.button2.Text = this.commandManager.GetCommand("MAIN_FUNCITON_GETSN").Desc[LanguageType];
            this.button3.Text = this.commandManager.GetCommand("MAIN_DEVICE_LICENCEREAD").Desc[LanguageType];
            this.button4.Text = this.commandManager.GetCommand("MAIN_FUNCITON_GETSTATE").Desc[LanguageType];
            this.label14.Text = "OPT Bytes";
            this.button7.Text = this.commandManager.GetCommand("MAIN_FUNCITON_MACHINESIGNNAL").Desc[LanguageType];
            this.button6.Text = this.commandManager.GetCommand("MAIN_DEVICE_BUZZER").Desc[LanguageType];
            this.label9.Text = this.commandManager.GetCommand("UID_ROLLCODE").Desc[LanguageType] + ":";
            this.label11.Text = this.commandManager.GetCommand("UID_ROLLTIMES").Desc[LanguageType] + ":";
            this.label10.Text = this.commandManager.GetCommand("MAIN_REMOTENO").Desc[LanguageType] + ":";
            this.txb_DevRemot.Text = this.commandManager.GetCommand("MAIN_REMOTELOCAL").Desc[LanguageType];
            this.btn_addRemote.Text = this.commandManager.GetCommand("MAIN_REMOTEADD").Desc[LanguageType];
            this.button4.Text = this.commandManager.GetCommand("MAIN_FUNCITON_GETSTATE").Desc[LanguageType];
            this.button2.Text = this.commandManager.GetCommand("MAIN_FUNCITON_GETSN").Desc[LanguageType];
            this.button1.Text = this.commandManager.GetCommand("MAIN_FUNCITON_SNDATA").Desc[LanguageType];
            this.btn_FrimeUpdate.Text = this.commandManager.GetCommand("MAIN_FIRMWARE_UPDATE").Desc[LanguageType];
            this.btn_Refresh.Text = this.commandManager.GetCommand("MAIN_DEVICE_UPDATELIST").Desc[LanguageType];
            this.openDeviceBtn.Text = this.commandManager.GetCommand("MAIN_DEVICE_CONNECTDEVICE").Desc[LanguageType];
            this.groupBox11.Text = this.commandManager.GetCommand("MAIN_FILELIST").Desc[LanguageType];
            this.addFileBtn.Text = this.commandManager.GetCommand("MAIN_OPEN_FILE").Desc[LanguageType];
            this.deleteFileBtn.Text = this.commandManager.GetCommand("MAIN_STARTPROCESS_DELETEONE").Desc[LanguageType];
            this.get_Version.Text = this.commandManager.GetCommand("PROTOCOL_GETVERSION").Desc[LanguageType];
            this.groupBox6.Text = this.commandManager.GetCommand("MAIN_STARTPROCESS").Desc[LanguageType];
            this.startProgramBtn.Text = this.commandManager.GetCommand("MAIN_STARTPROCESS").Desc[LanguageType];
            this.progressBarFileTransportText.Text = this.commandManager.GetCommand("PROGRAM_NO_FILE").Desc[LanguageType];
            this.groupBox1.Text = this.commandManager.GetCommand("LOG_BASIC").Desc[LanguageType];
            this.groupBox5.Text = this.commandManager.GetCommand("LOG_INFO").Desc[LanguageType];
            this.fileListView.Columns[0].Text = this.commandManager.GetCommand("LOG_LISTVIEWTITLEITEM").Desc[LanguageType];
            this.fileListView.Columns[1].Text = this.commandManager.GetCommand("LOG_LISTVIEWTITLEFILE").Desc[LanguageType];
            this.fileListView.Columns[2].Text = this.commandManager.GetCommand("LOG_LISTVIEWTITLESIZE").Desc[LanguageType];
            this.fileListView.Columns[3].Text = this.commandManager.GetCommand("LOG_LISTVIEWTITLEOFFSET").Desc[LanguageType];
            this.fileListView.Columns[4].Text = this.commandManager.GetCommand("LOG_LISTVIEWTITLERANGE").Desc[LanguageType];
            this.fileListView.Columns[5].Text = this.commandManager.GetCommand("LOG_LISTVIEWTITLESTATUS").Desc[LanguageType];
            this.icSeriesCbx.Text = this.commandManager.GetCommand("MAIN_DEVICE_ICSERIES").Desc[LanguageType];
            this.AutoRemoveReadProtCbx.Text = this.commandManager.GetCommand("MAIN_OTHER_READPROTECT").Desc[LanguageType];
            this.AutoRunCbx.Text = this.commandManager.GetCommand("MAIN_OTHER_RUNAFTERPROGRAM").Desc[LanguageType];
            this.NeedCheckCbx.Text = this.commandManager.GetCommand("MAIN_OTHER_VERWRITE").Desc[LanguageType];
            this.AutoStartProgrameCbx.Text = this.commandManager.GetCommand("MAIN_OTHER_PROGRAM").Desc[LanguageType];
            this.eraseTypeCbx.Text = this.commandManager.GetCommand("MAIN_OTHER_WRITEMODE").Desc[LanguageType];
            this.EnableProgrameTimeCbx.Text = this.commandManager.GetCommand("MAIN_OTHERS_RECORDNUM").Desc[LanguageType];
            this.readProtectLevelCbx.Text = this.commandManager.GetCommand("MAIN_DEVICE_READPRODUCTLEVEL").Desc[LanguageType];
            this.cmb_SwdSpeed.Text = this.commandManager.GetCommand("MAIN_DEVICE_LINERATE").Desc[LanguageType];
            this.SWDClockRate.Text = this.commandManager.GetCommand("MAIN_DEVICE_LINERATE").Desc[LanguageType];
            this.friquenceLabel.Text = this.commandManager.GetCommand("MAIN_DEVICE_FREQUENCE").Desc[LanguageType];
            this.addFileBtn.Text = this.commandManager.GetCommand("MAIN_OPEN_FILE").Desc[LanguageType];
            this.deleteFileBtn.Text = this.commandManager.GetCommand("MAIN_STARTPROCESS_DELETEONE").Desc[LanguageType];
            this.startProgramBtn.Text = this.commandManager.GetCommand("MAIN_STARTPROCESS").Desc[LanguageType];
            this.label8.Text = this.commandManager.GetCommand("MAIN_STARTPROCESS_DEVICECODE").Desc[LanguageType];
            this.contextMenuStripDeleteFile.Items[0].Text = this.DeleteFile.Text = this.commandManager.GetCommand("MAIN_STARTPROCESS_DELETEONE").Desc[LanguageType];
            this.contextMenuStripDeleteFile.Items[1].Text = this.DeleteAll.Text = this.commandManager.GetCommand("MAIN_STARTPROCESS_DELETEALL").Desc[LanguageType];
            this.btn_FrimeUpdate.Text = this.commandManager.GetCommand("MAIN_FIRMWARE_UPDATE").Desc[LanguageType];
            this.btn_Refresh.Text = this.commandManager.GetCommand("MAIN_DEVICE_UPDATELIST").Desc[LanguageType];
            this.openDeviceBtn.Text = this.commandManager.GetCommand("MAIN_DEVICE_CONNECTDEVICE").Desc[LanguageType];
            this.btn_CleraNote.Text = this.commandManager.GetCommand("MAIN_CLEARCONFIG").Desc[LanguageType];
            DevRemotListButton.Text = commandManager.GetCommand("SELECT_DEVREMOT").Desc[LanguageType];
            readDeviceInfo.Text = commandManager.GetCommand("READ_DEVICE").Desc[LanguageType];
        }

        /// <summary>
        /// Five erase types; the selected index plus one becomes _eraseTypeSelect.
        /// </summary>
        private void EraserAddData()
        {
            this.eraseTypeCbx.Items.Clear();
            this.eraseTypeCbx.Items.Add(this.commandManager.GetCommand("MAIN_FLAGS_NORMAL").Desc[LanguageType]);
            this.eraseTypeCbx.Items.Add(this.commandManager.GetCommand("MAIN_FLAGS_28F").Desc[LanguageType]);
            this.eraseTypeCbx.Items.Add(this.commandManager.GetCommand("MAIN_FLAGS_29F").Desc[LanguageType]);
            this.eraseTypeCbx.Items.Add(this.commandManager.GetCommand("MAIN_FLAGS_MICRO").Desc[LanguageType]);
            this.eraseTypeCbx.Items.Add(this.commandManager.GetCommand("MAIN_FLAGS_HTK").Desc[LanguageType]);
        }
        /// <summary>
        /// Six speed entries; the index is what reaches the device, as byte 0 of the parameter
        /// block and through setSwdSpeed.
        /// </summary>
        private void SetSWDLanguage()
        {
            this.cmb_SwdSpeed.Items.Clear();
            this.cmb_SwdSpeed.Items.Add(this.commandManager.GetCommand("MAIN_DEVICE_LINERATE_100K").Desc[LanguageType]);
            this.cmb_SwdSpeed.Items.Add(this.commandManager.GetCommand("MAIN_DEVICE_LINERATE_250K").Desc[LanguageType]);
            this.cmb_SwdSpeed.Items.Add(this.commandManager.GetCommand("MAIN_DEVICE_LINERATE_400K").Desc[LanguageType]);
            this.cmb_SwdSpeed.Items.Add(this.commandManager.GetCommand("MAIN_DEVICE_LINERATE_900K").Desc[LanguageType]);
            this.cmb_SwdSpeed.Items.Add(this.commandManager.GetCommand("MAIN_DEVICE_LINERATE_1M").Desc[LanguageType]);
            this.cmb_SwdSpeed.Items.Add(this.commandManager.GetCommand("MAIN_DEVICE_LINERATE_OTHER").Desc[LanguageType]);
        }
        private void SetReadProtectLevelCbx()
        {
            this.readProtectLevelCbx.Items.Clear();
            this.readProtectLevelCbx.Items.Add(this.commandManager.GetCommand("MAIN_DEVICE_ICREADLEVEL1").Desc[LanguageType]);
            this.readProtectLevelCbx.Items.Add(this.commandManager.GetCommand("MAIN_DEVICE_ICREADLEVEL2").Desc[LanguageType]);
        }
        /// <summary>
        /// Five supply levels; as with speed, only the index is stored and sent.
        /// </summary>
        private void SetcmbVoltageLevel()
        {
            this.cmb_VoltageLevel.Items.Clear();
            this.cmb_VoltageLevel.Items.Add(this.commandManager.GetCommand("MAIN_DEVICE_OP20V").Desc[LanguageType]);
            this.cmb_VoltageLevel.Items.Add(this.commandManager.GetCommand("MAIN_DEVICE_OP30V").Desc[LanguageType]);
            this.cmb_VoltageLevel.Items.Add(this.commandManager.GetCommand("MAIN_DEVICE_OP33V").Desc[LanguageType]);
            this.cmb_VoltageLevel.Items.Add(this.commandManager.GetCommand("MAIN_DEVICE_OP36V").Desc[LanguageType]);
            this.cmb_VoltageLevel.Items.Add(this.commandManager.GetCommand("MAIN_DEVICE_OP50V").Desc[LanguageType]);
        }
        private void SetFileListView()
        {
            this.columnNumber.Text = this.commandManager.GetCommand("LOG_LISTVIEWTITLEITEM").Desc[LanguageType];
            this.fileNameColumn.Text = this.commandManager.GetCommand("LOG_LISTVIEWTITLEFILE").Desc[LanguageType];
            this.fileSizeColumn.Text = this.commandManager.GetCommand("LOG_LISTVIEWTITLESIZE").Desc[LanguageType];
            this.startAddrColumn.Text = this.commandManager.GetCommand("LOG_LISTVIEWTITLEOFFSET").Desc[LanguageType];
            this.fileSpace.Text = this.commandManager.GetCommand("LOG_LISTVIEWTITLERANGE").Desc[LanguageType];
            this.fileProgrameStatus.Text = this.commandManager.GetCommand("LOG_LISTVIEWTITLESTATUS").Desc[LanguageType];
        }
        /// <summary>
        /// Applies only to Mini_Hid: firmware whose first version byte is 2, 4 or 5 gets a
        /// three-level read protect list, and with 5 the list is locked at the first level. Other
        /// versions and device types keep the current list.
        /// </summary>
        private void SetReadProtect()
        {
            if (DevType == (int)(Downloader.DevType.Mini_Hid))
            {
                if (this.selectedDeviceVersion[0] == 2 || this.selectedDeviceVersion[0] == 4 || this.selectedDeviceVersion[0] == 5)
                {
                    this.readProtectLevelCbx.Items.Clear();
                    this.readProtectLevelCbx.Items.Add(this.commandManager.GetCommand("MAIN_DEVICE_READUNPROTECT").Desc[LanguageType]);
                    this.readProtectLevelCbx.Items.Add(this.commandManager.GetCommand("MAIN_DEVICE_READPROTECT").Desc[LanguageType]);
                    this.readProtectLevelCbx.Items.Add(this.commandManager.GetCommand("MAIN_DEVICE_READPROTECT2").Desc[LanguageType]);
                    if (this.selectedDeviceVersion[0] == 5)
                    {
                        this.readProtectLevelCbx.Enabled = false;
                        this.readProtectLevelCbx.SelectedIndex = 0;
                    }
                    else
                    {
                        this.readProtectLevelCbx.Enabled = true;
                    }
                }
            }
        }
        //文件列表
        private int addFileErrorStatus = 0;
        /// <summary>
        /// Reopens the downloader and reconciles the firmware description JSON; when the parsed
        /// object differs from the stored one, the matching device entry is refreshed from the DLL
        /// record and the JSON file is rewritten. It then sets gbDevCode, locates the new and old
        /// firmware .bin files, reads their info, writes the firmware data once per session, and
        /// reopens the device as Mini or Pro depending on the visible page.
        /// </summary>
        private void deviceLists_SelectedIndexChanged(object sender, EventArgs e)
        {
            getDownloaderDeviceAndOpen();
            if (this.gbDllInfo.ChangeJsonParaObject(this.gbDllControlObject.GetJsonParaFromOgirin()) == this.gbDllControlObject.ReadJsonParaObjectFromOriginData())
            {
                this.gbJsonParaObject = this.gbDllInfo.ReadFMInfoFromOriginData(this.gbJsonControlData);
            }
            else
            {
                for (int i = 0; i < this.gbDllControlObject.deviceNumber; i++)
                {
                    if (this.gbJsonParaObject.deviceType.Equals(this.gbDllControlObject.deviceList[i].deviceType))
                    {
                        // The record must list type, maximum firmware version, updater address and
                        // file length, separated by commas; fewer than four fields or a
                        // non-numeric length throws.
                        string[] fields = Marshal.PtrToStringAnsi(gbDll.Get_Json_DevInfo((uint)i)).Split(',');
                        this.gbJsonParaObject.deviceType = fields[0];
                        this.gbJsonParaObject.deviceFWMaxVersion = fields[1];
                        this.gbJsonParaObject.onlineUpdaterAddr = fields[2];
                        this.gbJsonParaObject.fileLength = uint.Parse(fields[3]);
                        this.gbDllControlObject.deviceList[i] = this.gbJsonParaObject;
                        break;
                    }
                }
                this.gbDllInfo.SaveJsonFileFromStringAndPathName(this.gbDllControlObject.GerOrginFromJsonClass(), this.gbPath_DllFMInfoJsonFile + ".json");
            }
            for (int i = 0; i < this.gbDllControlObject.deviceNumber; i++)
            {
                if (this.gbJsonParaObject.deviceType.Equals(this.gbDllControlObject.deviceList[i].deviceType))
                {
                    this.gbJsonParaObject = this.gbDllControlObject.deviceList[i];
                    this.gbDevCode = (byte)i;
                    this.setgbDeviceCode(i);
                    break;
                }
            }
            this.gbPath_DllFMNewFile = this.gFunc_FMInfo_File_CheckPath(this.gbPath_DIR_Device + "/" + this.gbJsonParaObject.deviceType, ".bin");
            this.gbPath_DllFMOldFile = this.gFunc_FMInfo_File_CheckPath(this.gbPath_DIR_Device + "/Old_" + this.gbJsonParaObject.deviceType, ".bin");
            // A missing new or old firmware file ends processing here, each with its own error
            // code.
            if (this.gbPath_DllFMNewFile == "")
            {
                this.MessageErrorAndClose(20);
                return;
            }
            if (this.gbPath_DllFMOldFile == "")
            {
                this.MessageErrorAndClose(22);
                return;
            }
            this.gbDllRead_Json_FMInfoObject = this.gbDll.Read_Json_FMInfoObject(this.gbPath_DllFMNewFile);
            this.gbDllRead_Json_FMInfoObject_OldInfo =
                this.gbDll.Read_Json_FMInfoObject(this.gbPath_DllFMOldFile);
            this.gbDllReadFwInfo = this.gbDll.ReadDevPreFWInfo();
            // The flag makes the firmware files get written only once; after a write failure the
            // device list is reset and the flag stays false, so the next selection tries again.
            if (this.gFuc_CheckGB_FM_Para == false)
            {
                if (this.gFunc_WriteFyFileToPath(this.gbPath_DllFMNewFile,
                    this.gbDllRead_Json_FMInfoObject.newfMInfo.Fm_data) != 0 ||
                    this.gFunc_WriteFyFileToPath(this.gbPath_DllFMOldFile,
                    this.gbDllRead_Json_FMInfoObject_OldInfo.newfMInfo.Fm_data) != 0)
                {
                    this.ReSetDeviceList(true);
                }
                else
                {
                    this.gFuc_CheckGB_FM_Para = true;
                    this.UpdateDevsList();
                }
            }
            // With the Pro page visible, the device is reopened as Mini only when no file error is
            // pending; otherwise it is reopened as Pro.
            if (this.ProPage.Visible == true)
            {
                if (this.addFileErrorStatus == 0)
                {
                    DevType = (int)Downloader.DevType.Mini;
                    this.getDownloaderDeviceAndOpen();
                    this.doCommand();

                }
            }
            else
            {
                DevType = (int)Downloader.DevType.Pro;
                this.getDownloaderDeviceAndOpen();
                this.doCommand();
            }
            this.btn_Refresh.Text = commandManager.GetCommand("MAIN_DEVICE_UPDATELIST").Desc[LanguageType];
            // Mini_Hid devices start without a remote serial lock and with an empty password and
            // key.
            if (DevType == (int)(Downloader.DevType.Mini_Hid))
            {

                REMOTENOSN = false;
                activationRemotSN.SelectedIndex = 0;
                RemotePassword.Visible = false;
                RemotePassword.Text = RemoteFileKey = "";

            }
        }
        private HidDeviceInfo selectedHidDeviceInfo = null;
        public static bool boolTip = true;
        /// <summary>
        /// Opens the HID device at the given path and ignores an empty path. If a device is already
        /// connected it is released, device checking pauses for one second and an ArgumentException
        /// is thrown, so opening needs a second call. After opening, an output report of 64 bytes
        /// or less selects Mini_Hid, anything larger Pro_Hid, each with its own protocol manager.
        /// </summary>
        private void OpenHid(string HidPath)
        {
            if (HidPath == "")
            {
                return;
            }
            // Bootloader mode is recognized by the OFF vendor and product IDs.
            if (HidDriver.UsbSetup.VendorID == Downloader.OFF_VID && HidDriver.UsbSetup.ProductID == Downloader.OFF_PID)
            {
                this.manageProtocal.isbootloader = true;
            }
            else
            {

                this.manageProtocal.isbootloader = false;
            }
            if (HidDriver.Device.IsConnected)
            {
                HidDriver.Dispose();
                isCheckDev = false;
                DevType = (int)Downloader.DevType.None;
                changeOpenCloseButtonStatus(HidDriver.Device.IsConnected);
                Thread.Sleep(1000);
                isCheckDev = true;
                throw new System.ArgumentException(string.Format(commandManager.GetCommand("MAIN_DEVICE_CONNECTFAIL").Desc[LanguageType], HidPath), "HidPath");
            }
            HidDriver.Device.Open(HidPath);
            changeOpenCloseButtonStatus(HidDriver.Device.IsConnected);
            try
            {
                if (HidDriver.Device.Capabilities.OutputReportByteLength <= 64)
                {
                    DevType = (int)(Downloader.DevType.Mini_Hid);
                }
                else
                {

                    DevType = (int)(Downloader.DevType.Pro_Hid);
                }
                if (DevType == (int)(Downloader.DevType.Mini_Hid))
                {
                    manageProtocal = new ManageProtocal_mini(this.commandManager, this);
                }
                else if (DevType == (int)(Downloader.DevType.Pro_Hid))
                {
                    manageProtocal = new ManageProtocal_pro(this.commandManager, this);
                }
                this.commandManagerInit();
                // Repeated because the protocol manager flagged above has just been replaced by a
                // new instance.
                if (HidDriver.UsbSetup.VendorID == Downloader.OFF_VID && HidDriver.UsbSetup.ProductID == Downloader.OFF_PID)
                {
                    this.manageProtocal.isbootloader = true;
                }
                else
                {
                    this.Text = "OfflineDownLoader";
                    this.manageProtocal.isbootloader = false;
                }
            }
            catch
            {
                // Any failure while setting up the device becomes an ArgumentException with the
                // same parameter name.
                throw new System.ArgumentException("HID驱动打开错误", "HidPath");
            }
            appendLog(0, 20, "\r\n" + commandManager.GetCommand("MAIN_HID_CONNECTED").Desc[LanguageType] + "\"" + this.selectedHidDeviceInfo.path + "\"HID Manufacturer - " + this.HidDriver.Information.Manufacturer.UnicodeString + "\r\nHID Product      - " + this.HidDriver.Information.Product.UnicodeString);
        }
        private void openDeviceBtn_Click(object sender, EventArgs e)
        {
            openCloseHidDevice();
        }
        private void btn_Refresh_Click(object sender, EventArgs e)
        {
            ReSetDeviceList(true);
        }

        //修改了适配性问题，原先使用ManufactureSelect和ICSeriesSelect选择指定设备信息，会出现一个会话窗口打开时无法打开第二个会话
        private void ManufacturerCbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            // -1 occurs while the list is cleared or reset, and there is nothing to do then.
            if (this.ManufacturerCbx.SelectedIndex < 0)
            {
                return;
            }
            if (this.ManufacturerCbx.SelectedIndex == 0)
            {
                _manufactureSelect = 0xffff;
                _icSeriesSelect = 0xffff;
                _IcModelSelect = 0xffff;
            }
            else
            {
                // Combo index and list index agree because the combo is filled from
                // availableManufacturerIDList in order.
                _manufactureSelect = availableManufacturerIDList[this.ManufacturerCbx.SelectedIndex].manufacturerId;
                _icSeriesSelect = availableManufacturerIDList[this.ManufacturerCbx.SelectedIndex].ICSeriesId;
            }
            icSeriesCbx.Items.Clear();
            if (ManufacturerCbx.SelectedIndex == 0)
            {
                icSeriesCbx.Items.Add(this.commandManager.GetCommand("PRODUCER_INVALID").Desc[LanguageType]);
                icSeriesCbx.SelectedIndex = 0;
                _icSeriesSelect = 0xffff;
                _IcModelSelect = 0xffff;
            }
            else
            {
                icSeriesCbx.Items.Add(this.commandManager.GetCommand("ICSERIES_INVALID").Desc[LanguageType]);
                foreach (Cmb_ICID currIC in Cmb_ICList)
                {
                    if (currIC.manufacturerId == availableManufacturerIDList[this.ManufacturerCbx.SelectedIndex].manufacturerId
                        && currIC.ICSeriesId == availableManufacturerIDList[this.ManufacturerCbx.SelectedIndex].ICSeriesId)
                    {
                        icSeriesCbx.Items.Add(currIC.name);
                    }
                }
                // Selecting the placeholder raises icSeriesCbx_SelectedIndexChanged, which resets
                // series and model to 0xffff.
                icSeriesCbx.SelectedIndex = 0;
            }
            Cmb_ICIDList_Store = Cmb_ICList;
        }

        /// <summary>
        /// Rebuilds the model list for the chosen series by reading the chip XML again, filtered by
        /// the selected manufacturer and series IDs, and stores one Cmb_ICID with a single model
        /// entry per matching node in Cmb_ICIDList_Store. Index 0 clears the series, the model and
        /// Cmb_ICID.
        /// </summary>
        private void icSeriesCbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmb_IcModel.Items.Clear();
            if (this.icSeriesCbx.SelectedIndex == 0)
            {
                _icSeriesSelect = 0xffff;
                _IcModelSelect = 0xffff;
                this.Cmb_ICID = new Cmb_ICID();
            }
            else
            {
                ICSeriesName.Text = icSeriesCbx.Text;
                foreach (Cmb_ICID currIC in Cmb_ICList)
                {

                    if ((currIC.name == ICSeriesName.Text) && (icSeriesCbx.Text == currIC.name))
                    {
                        this.Cmb_ICID = currIC;
                        break;
                    }
                }
                _icSeriesSelect = this.Cmb_ICID.ICSeriesId;
                this.Cmb_ICID.availableModelId.Clear();
                Cmb_ICIDList_Store = new List<Cmb_ICID>();
                XmlDocument xmlDoc = new XmlDocument();
                XmlNodeList ICIDNodeList;
                XmlNode cNode;
                if (DevType == (int)Downloader.DevType.Pro_Hid)
                {
                    xmlDoc.Load(Application.StartupPath + "/DalraNixConfig.xml");
                }
                else
                {
                    xmlDoc.Load(Application.StartupPath + "/config.xml");
                }
                MessageBox.Show(ICSeriesName.Text);
                string seriesName = ICSeriesName.Text;
                // IDs are inserted as decimal text to match how the XML stores them: manufacturer
                // 18 and series 3 select ID nodes whose ManufacturerId is '18' and ICSeriesId is
                // '3'.
                ICIDNodeList = xmlDoc.SelectNodes("/Config/IC/ID[(ManufacturerId='" + _manufactureSelect + "')and(ICSeriesId='" + _icSeriesSelect + "')]");
                foreach (XmlNode currNode in ICIDNodeList)
                {

                    if (currNode.SelectSingleNode("OrgInvalid") != null)
                    {
                        continue;
                    }
                    cNode = currNode.SelectSingleNode("Name");
                    if (cNode == null || cNode.InnerText != seriesName)
                    {
                        continue;
                    }
                    Cmb_ICID icID = new Cmb_ICID();
                    cNode = currNode.SelectSingleNode("Name");
                    if (cNode != null)
                    {
                        icID.name = cNode.InnerText;
                        ICSeriesName.Text = cNode.InnerText;
                    }
                    cNode = currNode.SelectSingleNode("ManufacturerId");
                    if (cNode != null)
                    {
                        icID.manufacturerId = Convert.ToByte(cNode.InnerText);
                    }
                    cNode = currNode.SelectSingleNode("ICSeriesId");
                    if (cNode != null)
                    {
                        icID.ICSeriesId = Convert.ToByte(cNode.InnerText);
                    }
                    cNode = currNode.SelectSingleNode("ModelId");
                    if (cNode != null)
                    {
                        icID.modelId = Convert.ToUInt16(cNode.InnerText);
                        MessageBox.Show(_IcModelSelect.ToString());
                    }
                    // Without a ModelName node, cNode still refers to the ModelId node, so the
                    // model number text becomes the display name; a name of "0" is shown as Empty.
                    if (currNode.SelectSingleNode("ModelName") != null)
                    {
                        cNode = currNode.SelectSingleNode("ModelName");
                    }
                    if (cNode != null)
                    {
                        if (cNode.InnerText == "0")
                        {
                            icID.availableModelId.Add(icID.modelId, "Empty");
                        }
                        else
                        {
                            icID.availableModelId.Add(icID.modelId, cNode.InnerText);
                        }
                    }


                    /**引脚封装信息**/
                    cNode = currNode.SelectSingleNode("PackageName");
                    if (cNode != null)
                    {
                        if (cNode.InnerText.Length != 0)
                        {
                            icID.packageName = cNode.InnerText;
                        }
                    }
                    Cmb_ICIDList_Store.Add(icID);
                    // An empty Cmb_ICList returns before the model combo is filled.
                    if (Cmb_ICList.Count <= 0)
                    {
                        return;
                    }
                }
                // Each stored chip contributes its first model name, so combo index i corresponds
                // to Cmb_ICIDList_Store[i].
                foreach (Cmb_ICID icID in Cmb_ICIDList_Store)
                {
                    this.cmb_IcModel.Items.Add(icID.availableModelId.Values.First());
                }
                this.cmb_IcModel.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 修改适配性问题，原先使用cmd.ICModelSelect选择指定设备信息，会出现一个会话窗口打开时无法打开第二个会话
        /// 采用设备ID搜索进行匹配
        /// </summary>
        private void cmb_IcModel_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Matches the selection against Cmb_ICIDList_Store by series name: an entry with
            // exactly one model is taken directly, otherwise the model at the combo index must
            // equal the combo text. The chosen entry sets the IDs and package style and ends the
            // method.
            foreach (Cmb_ICID cmq in Cmb_ICIDList_Store)
            {
                if (cmq.name == ICSeriesName.Text && cmq.availableModelId.Count() == 1)
                {
                    // obtain device ID from config.xml
                    this.Cmb_ICID = cmq;
                    //change the deivice info
                    _manufactureSelect = cmq.manufacturerId;
                    _icSeriesSelect = cmq.ICSeriesId;
                    _IcModelSelect = cmq.modelId;
                    PackageStyle.SelectedIndex = PackageStyle.FindString(Cmb_ICID.packageName);
                    // Checking then unchecking autoDeviceConfigTip raises its change event for
                    // each actual change and leaves it cleared.
                    autoDeviceConfigTip.Checked = true;
                    autoDeviceConfigTip.Checked = false;
                    PackageStyle.Enabled = false;

                    return;
                }
                else
                {
                    if (this.cmb_IcModel.SelectedIndex != -1)
                    {
                        if (cmq.name == ICSeriesName.Text && cmb_IcModel.Text == cmq.availableModelId.Values.ElementAt(this.cmb_IcModel.SelectedIndex))
                        {
                            ICModelSelect_Index = cmb_IcModel.SelectedIndex;
                            _IcModelSelect = cmq.availableModelId.Keys.ElementAt(this.cmb_IcModel.SelectedIndex);
                            Cmb_ICID = cmq;
                            PackageStyle.SelectedIndex = PackageStyle.FindString(Cmb_ICID.packageName);
                            autoDeviceConfigTip.Checked = true;
                            autoDeviceConfigTip.Checked = false;
                            PackageStyle.Enabled = false;
                            return;
                        }
                    }
                }

            }
            // Reached only when no stored entry matched: a licensed pair gets a package style from
            // its package type.
            foreach (ManufacturerId cmq in availableManufacturerIDList)
            {
                if (cmq.manufacturerId == _manufactureSelect
                    && cmq.ICSeriesId == _icSeriesSelect)
                {
                    if (cmq.hasLicense)
                    {
                        switch (cmq.packageType)
                        {
                            case ManufacturerId.ICPackage.DIP:
                                PackageStyle.SelectedIndex = PackageStyle.FindString("DIP24");
                                break;
                            case ManufacturerId.ICPackage.DIP_8:
                                PackageStyle.SelectedIndex = PackageStyle.FindString("DIP8");
                                break;
                            case ManufacturerId.ICPackage.DIP_32:
                                PackageStyle.SelectedIndex = PackageStyle.FindString("DIP32");
                                break;
                            case ManufacturerId.ICPackage.DIP_40:
                                PackageStyle.SelectedIndex = PackageStyle.FindString("DIP40");
                                break;
                            case ManufacturerId.ICPackage.DIP_48:
                                PackageStyle.SelectedIndex = PackageStyle.FindString("DIP48");
                                break;
                            case ManufacturerId.ICPackage.QFP_44:
                                PackageStyle.SelectedIndex = PackageStyle.FindString("QFP44");
                                break;
                            case ManufacturerId.ICPackage.SOP:
                                PackageStyle.SelectedIndex = PackageStyle.FindString("SOP16");
                                break;
                            case ManufacturerId.ICPackage.SOP_8:
                                PackageStyle.SelectedIndex = PackageStyle.FindString("SOP8");
                                break;
                        }
                    }
                    break;
                }
            }
        }

        /// <summary>
        /// Disabling the UID group also switches UID encryption off through uidEncryptionForm.OFF.
        /// </summary>
        private void SetUidInfo(bool UidEnable)
        {
            if (UidEnable == true)
            {
                this.groupBox3.Enabled = true;
            }
            else
            {
                this.groupBox3.Enabled = false;
                this.uidEncryptionForm.OFF();
            }
        }

        /// <summary>
        /// Uses the SWD speed combo's Enabled state to choose between the ordinary and the STM8
        /// layout and records the choice in IsSTM8.
        /// </summary>
        private void SetInterface()
        {
            if (this.cmb_SwdSpeed.Enabled == true)
            {
                this.SetInterfaceOrdinary();
                IsSTM8 = false;
            }
            else
            {
                this.SetInterfaceSTM8();
                IsSTM8 = true;
            }
        }
        /// <summary>
        /// Enables the full option set; the read protect combo stays disabled here, and
        /// SetReadProtect enables it for supported firmware.
        /// </summary>
        private void SetInterfaceOrdinary()
        {
            this.cmb_SwdSpeed.Enabled = true;
            this.EnableProgrameTimeCbx.Enabled = true;
            this.groupBox3.Enabled = true;
            this.ProgrameTimesTbx.Enabled = true;
            this.eraseTypeCbx.Enabled = true;
            this.AutoRemoveReadProtCbx.Enabled = true;
            this.AutoRunCbx.Enabled = true;
            this.AutoStartProgrameCbx.Enabled = true;
            this.NeedCheckCbx.Enabled = true;
            this.button2.Enabled = true;
            this.button1.Enabled = true;
            this.autoDeviceConfigTip.Visible = true;
            this.BaseConfigGroup.Text = this.commandManager.GetCommand("MAIN_DEVICE_BASIC").Desc[LanguageType];
            this.button3.Visible = true;
            this.bIdentifiadt.Visible = false;
            this.cmb_VoltageLevel.Visible = true;
            this.btn_DebugClear.Visible = true;
            this.panel3.Visible = true;
            this.panel4.Visible = true;
            this.panel6.Visible = true;
            this.panel7.Visible = true;
            this.panel8.Visible = true;
            SWDClockRate.Enabled = true;
            cmb_VoltageLevel.Enabled = true;
            icSeriesCbx.Enabled = true;
            ProgramBox.Visible = true;
            this.readProtectLevelCbx.Enabled = false;
            this.readDeviceInfo.Enabled = true;
        }
        /// <summary>
        /// STM8 layout: SWD, voltage, count, erase and automation options are disabled or hidden,
        /// while the UID group stays enabled.
        /// </summary>
        private void SetInterfaceSTM8()
        {
            this.cmb_SwdSpeed.Enabled = false;
            this.EnableProgrameTimeCbx.Enabled = false;
            this.groupBox3.Enabled = true;
            this.ProgrameTimesTbx.Enabled = false;
            this.eraseTypeCbx.Enabled = false;
            this.AutoRemoveReadProtCbx.Enabled = false;
            this.AutoRunCbx.Enabled = false;
            this.AutoStartProgrameCbx.Enabled = false;
            this.NeedCheckCbx.Enabled = false;
            this.button2.Enabled = false;
            this.button1.Enabled = false;
            this.autoDeviceConfigTip.Visible = false;
            this.BaseConfigGroup.Text = this.commandManager.GetCommand("MAIN_DEVICE_PARAMETER").Desc[LanguageType];
            this.button3.Visible = false;
            this.cmb_VoltageLevel.Visible = false;
            this.btn_DebugClear.Visible = false;
            this.panel3.Visible = false;
            this.panel4.Visible = false;
            this.panel6.Visible = false;
            this.panel7.Visible = false;
            this.panel8.Visible = false;
            this.bIdentifiadt.Visible = false;
            SWDClockRate.Enabled = false;
            cmb_VoltageLevel.Enabled = false;
            icSeriesCbx.Enabled = false;
            ProgramBox.Visible = false;

        }

        private void EnableProgrameTimeCbx_CheckedChanged(object sender, EventArgs e)
        {
            this._enableProgrameTime = this.EnableProgrameTimeCbx.Checked;
            this.SetParameterInfo(this._enableProgrameTime);
        }

        /// <summary>
        /// Auto run is kept only for REMOTE_PASSTYPE 0 or 2; otherwise the box is unchecked again,
        /// which re-enters this handler and sets _autoRun to false.
        /// </summary>
        private void AutoRunCbx_CheckedChanged(object sender, EventArgs e)
        {
            if (this.AutoRunCbx.Checked)
            {
                this._autoRun = true;
                bool passed;
                if (REMOTE_PASSTYPE == 0 || REMOTE_PASSTYPE == 2)
                {
                    this.text_OPTbyte.Text = "AUTORUN";
                    // With option byte bit 7 clear, looks for an enabled protect area (range 0)
                    // covering exactly 0x8000000 to 0x8003FFF, 16 KB; entries with range 0xffff
                    // are skipped. When that area exists and NeedCheck is 0x5aa5 the user must
                    // confirm, and Cancel toggles autoDeviceConfigTip.
                    if ((ParameterConfigObject.optionByte & 0x80) == 0x00)
                    {
                        passed = false;
                        foreach (ProtectArea currP in ParameterConfigObject.protectAreaGroup)
                        {
                            if (currP.range == 0xffff)
                            {
                                continue;
                            }
                            else if ((currP.range == 0x00) && (currP.startAddr == 0x8000000) && (currP.endAddr == 0x8003fff))
                            {
                                passed = true;
                            }
                        }
                        if ((ParameterConfigObject.NeedCheck == 0x5aa5) && (passed))
                        {
                            if ((DialogResult.Cancel == MessageBox.Show(string.Concat(commandManager.GetCommand("MAIN_OPTINFO").Desc[LanguageType], "（OptionByte：AUTORUN）"), this.commandManager.GetCommand("TIP_TILTE").Desc[LanguageType], MessageBoxButtons.OKCancel)))
                            {
                                this.autoDeviceConfigTip.Checked = true;
                                this.autoDeviceConfigTip.Checked = false;
                            }
                        }
                    }
                }
                else
                {
                    this.AutoRunCbx.Checked = false;
                    return;
                }
            }
            else
            {
                this._autoRun = false;
            }
        }

        /// <summary>
        /// When switched on while the selected read protect text is not the level-two text, the
        /// user chooses: Cancel selects index 1, OK index 0. Either change raises
        /// readProtectLevelCbx_SelectedValueChanged.
        /// </summary>
        private void AutoRemoveReadProtCbx_CheckedChanged(object sender, EventArgs e)
        {
            this._autoRemoveReadProt = this.AutoRemoveReadProtCbx.Checked;
            if ((this._autoRemoveReadProt == true) && ((string)this.readProtectLevelCbx.SelectedItem != this.commandManager.GetCommand("MAIN_DEVICE_READPRODUCTLEVEL2").Desc[LanguageType]))
            {
                if ((DialogResult.Cancel == MessageBox.Show(commandManager.GetCommand("MAIN_TIP_REOPAND").Desc[LanguageType], this.commandManager.GetCommand("TIP_TILTE").Desc[LanguageType], MessageBoxButtons.OKCancel)))
                {
                    this.readProtectLevelCbx.SelectedIndex = 1;
                }
                else
                {
                    this.readProtectLevelCbx.SelectedIndex = 0;
                }
            }
        }
        private bool gFuc_CheckGB_FM_Para = false;
        /// <summary>
        /// Stores the index and ignores the -1 seen while clearing. For Pro_Hid devices whose
        /// firmware files passed the check, a confirmed prompt writes the read-setting resource set
        /// through F_Fil_AutoPro, using the Chinese or English Read0 to Read2 resources by current
        /// language.
        /// </summary>
        private void readProtectLevelCbx_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.readProtectLevelCbx.SelectedIndex >= 0)
            {
                this._readProtectSelect = this.readProtectLevelCbx.SelectedIndex;
            }

            if (
                (DevType == (int)(Downloader.DevType.Pro_Hid)) &&
                (gFuc_CheckGB_FM_Para == true)
                && (DialogResult.OK == MessageBox.Show(commandManager.GetCommand("READ_PRO_PROTECT").Desc[LanguageType], this.commandManager.GetCommand("TIP_TILTE").Desc[LanguageType], MessageBoxButtons.OKCancel))
                )
            {
                switch (commandManager.currLanguage)
                {
                    case "简体中文":
                        F_Fil_AutoPro("SetRead.Dat", Resources_Pro.SetRead,
                        "AutoRead", Resources_Pro.AutoRead,
                        "Firmware.exe", Resources_Pro.Firmware,
                        "Read0.Dat", Resources_Pro.Read0,
                        "Read1.Dat", Resources_Pro.Read1,
                        "Read2.Dat", Resources_Pro.Read2
                        );
                        break;
                    default:
                        F_Fil_AutoPro("SetRead.Dat", Resources_Pro.SetRead,
                            "AutoRead", Resources_Pro.AutoRead,
                            "Firmware.exe", Resources_Pro.Firmware,
                            "Read0.Dat", Resources_Pro.Read0_Eng,
                            "Read1.Dat", Resources_Pro.Read1_Eng,
                            "Read2.Dat", Resources_Pro.Read2_Eng
                            );
                        break;
                }
            }

        }

        /// <summary>
        /// Stores the one-based erase type; choosing erase_Type_Select_Old again stops there. For
        /// Pro_Hid a confirmed prompt writes the same resource set as the read protect handler.
        /// </summary>
        private void eraseTypeCbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (eraseTypeCbx.SelectedIndex >= 0)
            {
                this._eraseTypeSelect = this.eraseTypeCbx.SelectedIndex + 1;
                if (this.erase_Type_Select_Old == eraseTypeCbx.SelectedIndex)
                {
                    return;
                }
                if (DevType == (int)Downloader.DevType.Pro_Hid)
                {
                    if ((DialogResult.OK == MessageBox.Show(commandManager.GetCommand("READ_PRO_ERASED").Desc[LanguageType],
                   this.commandManager.GetCommand("TIP_TILTE").Desc[LanguageType], MessageBoxButtons.OKCancel)))
                    {
                        switch (commandManager.currLanguage)
                        {

                            case "简体中文":
                                F_Fil_AutoPro("SetRead.Dat", Resources_Pro.SetRead,
                                    "AutoRead", Resources_Pro.AutoRead,
                                    "Firmware.exe", Resources_Pro.Firmware,
                                    "Read0.Dat", Resources_Pro.Read0,
                                    "Read1.Dat", Resources_Pro.Read1,
                                    "Read2.Dat", Resources_Pro.Read2
                                    );
                                break;
                            default:
                                F_Fil_AutoPro("SetRead.Dat", Resources_Pro.SetRead,
                                    "AutoRead", Resources_Pro.AutoRead,
                                    "Firmware.exe", Resources_Pro.Firmware,
                                    "Read0.Dat", Resources_Pro.Read0_Eng,
                                    "Read1.Dat", Resources_Pro.Read1_Eng,
                                    "Read2.Dat", Resources_Pro.Read2_Eng
                                    );
                                break;
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Reverses bit order: bit i of value ends at bit 31 - i for i from 1 to 31, because each
        /// bit is ORed into bit 0 and then shifted once for every remaining step before the final
        /// right shift. Value 0x2 gives 0x40000000.
        /// </summary>
        private uint GetbbyteAddrValue(uint value)
        {
            uint mBit = 0x00;
            for (int i = 0; i < 32; i++)
            {
                mBit = mBit | ((value & (uint)(1 << i)) >> i);
                mBit = mBit << 1;
            }
            mBit = mBit >> 1;
            return mBit;
        }
        /// <summary>
        /// Limits the note to 18 characters when stm8share is set and to 3 otherwise, keeping the
        /// last characters and showing a tip: "ABCDE" is stored as "CDE". The limit counts
        /// characters, so non-ASCII text encodes to more UTF-8 bytes, three per CJK character.
        /// </summary>
        private void txb_ConfigNote_TextChanged(object sender, EventArgs e)
        {
            if (stm8share == true)
            {
                if (txb_ConfigNote.Text.Length <= 18)
                {
                    ParameterConfigObject.ConfigReadNote = Encoding.UTF8.GetBytes(txb_ConfigNote.Text);
                }
                else
                {
                    ParameterConfigObject.ConfigReadNote = Encoding.UTF8.GetBytes(txb_ConfigNote.Text.Substring(txb_ConfigNote.Text.Length - 18, 18));
                    MessageTip(commandManager.GetCommand("TIP_CONFIGNOTE").Desc[LanguageType], commandManager.GetCommand("TIP_HINT").Desc[LanguageType], "OK");
                }
            }
            else
            {
                if (txb_ConfigNote.Text.Length <= 3)
                {
                    ParameterConfigObject.ConfigReadNote = Encoding.UTF8.GetBytes(txb_ConfigNote.Text);
                }
                else
                {
                    ParameterConfigObject.ConfigReadNote = Encoding.UTF8.GetBytes(txb_ConfigNote.Text.Substring(txb_ConfigNote.Text.Length - 3, 3));
                    MessageTip(commandManager.GetCommand("TIP_CONFIGNOTE").Desc[LanguageType], commandManager.GetCommand("TIP_HINT").Desc[LanguageType], "OK");
                }
            }
        }
        private void addFileBtn_Click(object sender, EventArgs e)
        {
            AddFilesFM();
        }
        private void deleteFileBtn_Click(object sender, EventArgs e)
        {
            deleteSelectedFileFromView();
        }
        private void deleteFileMenuStrip_Click(object sender, EventArgs e)
        {
            deleteSelectedFileFromView();
        }
        private void deleteAllFileMenu_Click(object sender, EventArgs e)
        {
            deleteAllFilesFromView();
        }
        /// <summary>
        /// Prepares the edit dialog, resets REMOTE_PASSTYPE to plain output and shows the dialog
        /// modally.
        /// </summary>
        private void RemoteBtn_Click(object sender, EventArgs e)
        {
            FormIni_EditDPD();
            REMOTE_PASSTYPE = 0;
            Remote.ShowDialog();
        }
        private void btn_CleraNote_Click(object sender, EventArgs e)
        {
            this.txb_ConfigNote.Clear();
        }

        /// <summary>
        /// Starts ProgramTask.Run on a new thread only when ProgramGate allows it; the progress
        /// display appears whenever SWD speed is enabled, whether or not a run started.
        /// </summary>
        private void StarProgram()
        {
            if (ProgramGate.CanStart(this))
            {
                new Thread(ProgramTask.Run).Start();
            }
            if (this.cmb_SwdSpeed.Enabled == true)
            {
                this.showFileSendProgress();
            }
        }

        private void startProgramBtn_Click(object sender, EventArgs e)
        {
            StarProgram();
        }

        /// <summary>
        /// Sends the set-remote-file-info command with parameter 1 and a 10 s timeout, taking the
        /// command byte from the bootloader or the application table; true only on STATUS_RESPOND.
        /// </summary>
        private bool remoteFileAnalysis()
        {
            sendEntity.Header = PME_MACRODEFINE.REPORT_ID;
            if (this.manageProtocal.isbootloader == false)
            {
                sendEntity.FunctionType = (byte)Downloader.CMD_BA[(int)Downloader.CMD_BAIndex.SET_REMOTEFILEINFO];
            }
            else
            {
                sendEntity.FunctionType = (byte)Downloader.CMD_BootLoader[(int)Downloader.CMD_BootLoaderIndex.SET_REMOTEFILEINFO];
            }
            sendEntity.ParameterArray = new byte[8] { 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            if (sendCommand(10000) != PME_MACRODEFINE.STATUS_RESPOND)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends the same packet but returns the raw status.
        /// </summary>
        private int RemoteFileAnalysis()
        {
            sendEntity.Header = PME_MACRODEFINE.REPORT_ID;
            if (this.manageProtocal.isbootloader == false)
            {
                sendEntity.FunctionType = (byte)Downloader.CMD_BA[(int)Downloader.CMD_BAIndex.SET_REMOTEFILEINFO];
            }
            else
            {
                sendEntity.FunctionType = (byte)Downloader.CMD_BootLoader[(int)Downloader.CMD_BootLoaderIndex.SET_REMOTEFILEINFO];
            }
            sendEntity.ParameterArray = new byte[8] { 0x01, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
            return sendCommand(10000);
        }

        private bool CheckedSupportFirmWare()
        {
            if (!LimitedMode)
            {
                if (new Version(SoftwareVersion) < new Version(ApplyFirmwareVer))
                {
                    MessageBox.Show(String.Format("【" + commandManager.GetCommand("PROTOCAL_NOT_SUPERT").Desc[LanguageType] + "：{0}!" + "】\r\n" +
                        commandManager.GetCommand("SOTEWARE_CURRENT_VERSION").Desc[LanguageType] + "    【{1}】\r\n" +
                        commandManager.GetCommand("FIRMWARE_CURRENT_VERSION").Desc[LanguageType] + "    【{2}】",
                        ApplyFirmwareVer, SoftwareVersion, ApplyFirmwareVer), commandManager.GetCommand("TIP_HINT").Desc[LanguageType]);
                    return false;
                }
            }
            return true;
        }


        private void CheckFirmWareVersion()
        {
            selectedDeviceVersion[0] = (byte)(this.manageProtocal.devStatus.FirewareVersion >> 0);
            selectedDeviceVersion[1] = (byte)(this.manageProtocal.devStatus.FirewareVersion >> 8);
            selectedDeviceVersion[2] = (byte)(this.manageProtocal.devStatus.FirewareVersion >> 16);
            selectedDeviceVersion[3] = (byte)(this.manageProtocal.devStatus.FirewareVersion >> 24);
            selectDevice = String.Format("{0:F0}.{1:F0}.{2:F0}.{3:F0}", selectedDeviceVersion[2], selectedDeviceVersion[3], selectedDeviceVersion[0], selectedDeviceVersion[1]);
        }
        /// <summary>
        /// Unless LimitParameterWithoutDevice is set, requires at least one file, disables the
        /// start button, routes progress to fileSendProgressChanged and uploads; only a failed
        /// upload re-enables the button here. With the flag set it returns true without sending.
        /// </summary>
        internal bool UploadFile()
        {
            int ret = 0;
            if (false == this.LimitParameterWithoutDevice)
            {
                if (this.fileListView.Items.Count == 0)
                {
                    MessageTip(commandManager.GetCommand("NO_PROGRAM_FILE").Desc[LanguageType],
                        commandManager.GetCommand("TIP_TILTE").Desc[LanguageType], "OK");//"没有设置下载文件文件！"
                    this.appendLog(1, 10,
                        commandManager.GetCommand("NO_DOWNLOAD_FILE").Desc[LanguageType]);//没有设置下载文件
                    return false;
                }
                this.startProgramBtn.Enabled = false;
                progreeDelegate = this.fileSendProgressChanged;
                ret = this.startUploadFilePrograme();
                if (ret == 0)
                {
                    this.startProgramBtn.Enabled = true;
                    this.appendLog(1, 10, commandManager.GetCommand("PROGRAMMING_FAILURE").Desc[LanguageType]);//下载失败
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Replacing spaces with underscores raises txb_ConfigNote_TextChanged, which re-encodes
        /// the note into ParameterConfigObject before the parameters are sent. On success the
        /// device selection handler runs again to reload firmware info and reopen the device.
        /// </summary>
        internal bool UploadParametesToDevice()
        {
            /*更新配置信息去设备*/
            this.txb_ConfigNote.Text = this.txb_ConfigNote.Text.Replace(' ', '_');
            getChangeInfo((int)Downloader.DevFunCMD.CMD_SAVE_PARAMETER);
            if (this.setParametesToDevice() == false)
            {
                MessageTip(commandManager.GetCommand("SET_PARAMETER_FAILURE").Desc[LanguageType]
                   , commandManager.GetCommand("TIP_TILTE").Desc[LanguageType], "OK");//设置参数失败
                return false;
            }
            this.deviceLists_SelectedIndexChanged(null, null);
            return true;
        }

        private void btn_DebugClear_Click(object sender, EventArgs e)
        {
            this.downLogTbx.Text = "";
        }

        private void debug_GetData_Click(object sender, EventArgs e)
        {
            this.txb_DebugReceive.Text = "";

            int ii = this.工具测试;
            int ij = this.Ic写保护状态;
            int il = this.ClassLevel;

            uint al = ByteArrayToUint16(_addtionChipFileRecord, 0, true);
            string addr = "0x" + al.ToString("X4");
        }

        /// <summary>
        /// Sends the get-SN-data command with no parameters and a 1000 ms timeout; the status is
        /// not checked here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            sendEntity.Header = PME_MACRODEFINE.REPORT_ID;
            sendEntity.FunctionType = CMD.CMD_GET_SN_DATA;
            sendEntity.ParameterArray = null;
            this.sendCommand(1000);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            sendEntity.Header = PME_MACRODEFINE.REPORT_ID;
            sendEntity.FunctionType = CMD.CMD_GET_SERIAL_NUMBER;
            sendEntity.ParameterArray = null;
            this.sendCommand(1000);
        }

        /// <summary>
        /// Sends the raw command byte 0xB6 with no parameters.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            sendEntity.Header = PME_MACRODEFINE.REPORT_ID;
            sendEntity.FunctionType = 0xB6;
            sendEntity.ParameterArray = null;
            this.sendCommand(1000);
        }



        private void button4_Click(object sender, EventArgs e)
        {
            commandDeviceStatus();
        }

        /// <summary>
        /// Reads all parameters, then the device status, and handles it.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {

            GetBaseInfo();
            this.getDeviceStatus();
            this.handlerDeviceStatus();
            return;
        }

        private void button6_Click(object sender, EventArgs e)
        {


        }

        /// <summary>
        /// Sends the machine-signal command with parameter 1.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            sendEntity.Header = PME_MACRODEFINE.REPORT_ID;
            sendEntity.FunctionType = CMD.CMD_SET_MACHINE_SIGNAL;
            sendEntity.ParameterArray = new byte[1] { 0x01 };
            this.sendCommand(1000);
        }
        /// <summary>
        /// Reads every device parameter into ParameterConfigObject, copies them into the selection
        /// fields, refreshes the controls with SynConfig and SynConfigIC, then selects the firmware
        /// entry matching the device version. Errors are logged instead of thrown, and the finally
        /// block still updates the device type label and adds the default file.
        /// </summary>
        public void GetBaseInfo()
        {
            try
            {
                getIcInformation();
                getFlashEraseMethod();
                getNeedCheck();
                getVoltage();
                // A zero production name size is taken as 3.
                if (this.manageProtocal.devStatus.ProductionNameSize == 0)
                {
                    this.manageProtocal.devStatus.ProductionNameSize = 3;
                }
                getReadProtectLevel();
                getRemoveReadProtectBeforePrograme();
                getAutoStartPrograme();
                getAutoRunAfterPrograme();
                getRollingCodeInfo();
                // The Pro_Hid UID info is set once per run because boolTip is static.
                if (DevType == (int)(Downloader.DevType.Pro_Hid) && boolTip)
                {
                    ControlInfo.SetUIDInfo(this);
                    boolTip = false;
                }
                getUidEncryption();
                getRandomNum();
                getSwdSpeed();
                getProgramTimesInfo();
                getUidRangeInfo();
                getConfigIsRead();
                if (manageProtocal.isbootloader == false)
                {
                    getConfigNote();
                    getOptionByteAddr();
                }
                // MCU flags are queried with the application command table whether or not the
                // device is in bootloader mode.
                sendQueryCommandNoParameters((byte)Downloader.CMD_BA[(int)Downloader.CMD_BAIndex.GET_MCUFLAGS], this.commandTimeout);
                this._manufactureSelect = ParameterConfigObject.Manufacturer;
                this._icSeriesSelect = ParameterConfigObject.IcSeries;
                if (ParameterConfigObject.deviceId != 0xffffffff)
                {
                    // Here the device ID is unpacked as manufacturer in bits 24-31, series in bits
                    // 16-23 and model in the low 16 bits.
                    Cmb_ICID = new Cmb_ICID((byte)(this.ParameterConfigObject.deviceId >> 24), (byte)((this.ParameterConfigObject.deviceId >> 16) & 0xff),
                                                (ushort)(this.ParameterConfigObject.deviceId & 0xffff));
                    this.ICModelSelect_Index = 0;

                }
                // Copies the device values into the fields; each flag counts as true when
                // non-zero.
                _eraseTypeSelect = ParameterConfigObject.EraseType;
                _readProtectSelect = ParameterConfigObject.ReadProtLevel;
                _needCheck = ParameterConfigObject.NeedCheck != 0;
                _autoRemoveReadProt = ParameterConfigObject.AutoRemoveReadProtEnabled != 0;
                _autoStartPrograme = ParameterConfigObject.AutoStartProgrameEnabled != 0;
                _autoRun = ParameterConfigObject.AutoRunAfterDownloadEnabled != 0;
                _enableProgrameTime = ParameterConfigObject.ProgrameTimesEnabled != 0;
                _programeTimes = (int)ParameterConfigObject.ProgrameTimes;
                _swdSpeed = ParameterConfigObject.SwdSpeed;
                _voltageLevel = ParameterConfigObject.VoltageLevel;
                this.manageProtocal.isConfigRead = (ParameterConfigObject.IsConfigRead == 0x01);
                SynConfig();
                SynConfigIC();
                // Bootloader devices, and Pro_Hid devices when the SETTING_PAGE text is empty,
                // select the bootloader entry and clear the chip selection.
                if ((this.manageProtocal.isbootloader == true) || (DevType == (int)Downloader.DevType.Pro_Hid && commandManager.GetCommand("SETTING_PAGE").Desc[LanguageType].Length == 0))
                {
                    SelectedDeviceIndex = this.deviceLists.FindString(this.commandManager.GetCommand("MAIN_DEVICE_BOOTLOADER").Desc[LanguageType]);
                    this.deviceLists.SelectedIndex = this.SelectedDeviceIndex;
                    Cmb_ICID = new Cmb_ICID();
                    this.ParameterConfigObject.ConfigReadNote = Encoding.UTF8.GetBytes("BOOTLOADER");
                }
                else
                {
                    if (!LimitedMode)
                    {
                        ManufactureLisecce();
                        SynConfigIC();
                    }
                    if (this.deviceLists.Items.Count > 1)
                    {
                        SelectedDeviceIndex = this.deviceLists.FindString(String.Format("{0}.{1}.{2}.{3}",
                            (byte)(this.manageProtocal.devStatus.FirewareVersion >> 16),
                            (byte)(this.manageProtocal.devStatus.FirewareVersion >> 24),
                            (byte)(this.manageProtocal.devStatus.FirewareVersion),
                            (byte)(this.manageProtocal.devStatus.FirewareVersion >> 8)));
                        if ((byte)(this.manageProtocal.devStatus.FirewareVersion >> 8) == 0 && (byte)(this.manageProtocal.devStatus.FirewareVersion >> 0) > 9)
                        {
                            SelectedDeviceIndex = deviceLists.FindString(String.Format("{0}.{1}.{2}.{3}",
                                (byte)(this.manageProtocal.devStatus.FirewareVersion >> 16),
                                (byte)(this.manageProtocal.devStatus.FirewareVersion >> 0),
                                (byte)(this.manageProtocal.devStatus.FirewareVersion >> 24),
                                (byte)(this.manageProtocal.devStatus.FirewareVersion >> 8)));
                        }
                        this.deviceLists.SelectedIndex = this.SelectedDeviceIndex;
                        this.SetReadProtect();
                    }
                    else
                    {
                        if (DevType == (int)Downloader.DevType.Mini_Hid)
                        {
                            MessageTip(commandManager.GetCommand("MAIN_DEVICE_OPTVERSIONERROR").Desc[LanguageType] + ",\r\nSN:" + this.SerialNumber, commandManager.GetCommand("TIP_HINT").Desc[LanguageType], "OK");
                        }
                        this.appendLog(0, 10, commandManager.GetCommand("MAIN_DEVICE_OPTVERSIONTIP").Desc[LanguageType]);
                    }
                }

                if (this.deviceLists.SelectedIndex == -1)
                {
                    this.appendLog(0, 10, commandManager.GetCommand("NO_FIRMWARE_INFO").Desc[LanguageType]);
                }
                else
                {
                    this.appendLog(0, 10, commandManager.GetCommand("VIEW_FIRMWARE_TYPE").Desc[LanguageType]);
                }
                this.txb_ConfigNote.Text =
                Encoding.UTF8.GetString((byte[])this.ParameterConfigObject.ConfigReadNote.Clone());
            }
            catch (Exception ex)
            {
                this.appendLog(1, 10, ex.Message);
            }
            finally
            {
                // A selected entry whose text is exactly 12 characters long is treated as an
                // unsupported version.
                if (this.deviceLists.SelectedItem != null &&
                    this.deviceLists.SelectedItem.ToString().Length == 12)
                {
                    MessageTip(commandManager.GetCommand("MAIN_DEVICE_OPTVERSIONERROR").Desc[LanguageType] + ",\r\nSN:" + this.SerialNumber, commandManager.GetCommand("TIP_HINT").Desc[LanguageType], "OK");
                    this.appendLog(0, 10, commandManager.GetCommand("CURRENT_OPT_VERSION_NO_SUPPORT").Desc[LanguageType]);
                }
                else
                {
                    ControlInfo.SetOfflineBoxVisible(this, this.offlineDeviceList.Visible);
                    if (this.deviceLists.SelectedItem != null)
                    {
                        this.currentDeviceType.Text = this.deviceLists.SelectedItem.ToString();
                    }
                    else
                    {
                        this.currentDeviceType.Text = commandManager.GetCommand("PROTOCOL_UNKOWN").Desc[LanguageType];
                    }
                }

                //添加文件,如果目标列表为空的话，在SAVE配置时会报错
                if (this.fileListViewManager.FileInfos.Count == 0)
                {
                    this.AddATKFile();
                }
            }
        }

        /// <summary>
        /// Fetches the offline firmware for gbDevCode; a null result shows error 1, a failed
        /// FileCheckVerfiy shows error 2, otherwise the update form opens with firmware type 0.
        /// </summary>
        private void btn_FrimeUpdate_Click(object sender, EventArgs e)
        {
            byte[] data = gbDll.Get_Firmware_OfflineFW(gbDevCode);
            gbDll.Get_Firmware_OfflineFW_Size();
            if (data == null)
            {
                MessageTip("获取离线固件失败(错误: 1); 请通知工程师！", "错误", "确认");
                return;
            }
            if (this.FileCheckVerfiy(false, data, data.Length) != 0)
            {
                MessageTip("获取离线固件失败(错误: 2); 请通知工程师！", "错误", "确认");
                return;
            }
            firmwareUpdateForm.firwareType = 0;
            firmwareUpdateForm.Show();
        }

        private void btn_ClearLog_Click(object sender, EventArgs e)
        {
            this.downLogTbx.Clear();
        }

        private void btn_addRemote_Click(object sender, EventArgs e)
        {
            remoteSNForm.Show();
        }

        /// <summary>
        /// Replaces the file list with SECURE.bin from the downloadfile folder. An empty list is
        /// reset anyway; a non-empty one is replaced only after Yes. A fresh ParameterConfigObject
        /// is created before loading, so the NeedCheck value set by addFilesATK drives the
        /// checkbox, 0x55AA meaning checked. A return of 0 clears FileNo and the file infos.
        /// </summary>
        public void AddATKFile()
        {
            int addfilesback = 0;
            DialogResult result;
            if (fileListView.Items.Count == 0)
            {
                deleteAllFilesFromView();
            }
            else
            {
                result = MessageBox.Show(this.commandManager.GetCommand("MAIN_EDIT_FIRMWARESIGN").Desc[LanguageType],
                                         this.commandManager.GetCommand("TIP_TILTE").Desc[LanguageType], MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    deleteAllFilesFromView();
                }
                else
                {
                    return;
                }
            }
            this.ParameterConfigObject = new ParameterConfigObject(this.commandManager);
            addfilesback = this.addFilesATK(Application.StartupPath + "/downloadfile/SECURE.bin");
            if (this.ParameterConfigObject.NeedCheck == 0x55AA)
            {
                NeedCheckCbx.Checked = true;
            }
            else
            {
                NeedCheckCbx.Checked = false;
            }
            if (addfilesback == 0)
            {
                ParameterConfigObject.FileNo = 0;
                this.fileListViewManager.FileInfos.Clear();
            }
        }
    }
}
