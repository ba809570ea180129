/*
 * Shows the firmware files stored on a connected programmer and the parameter set that the main
 * form has read from it. The constructor builds the controls and fills the language-dependent
 * combo lists. loadDeviceFileInfo queries the device for the file table. load copies values from
 * the main form's ParameterConfigObject into the controls and registers the form as an application
 * message filter, which FormClosed removes. While registered, the filter discards mouse-wheel
 * messages aimed at any combo box so scrolling cannot change a displayed value; wheel input on the
 * form scrolls paramPanel instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
namespace VelsaBex
{
    /// <summary>
    /// Implements IMessageFilter so PreFilterMessage sees the application's messages before they
    /// are dispatched to any control.
    /// </summary>
    public class DeviceFileViewForm : Form, IMessageFilter
    {
        /// <summary>
        /// Supplies commandManager for localized texts, ParameterConfigObject for the values shown,
        /// and sendQueryCommand for device queries.
        /// </summary>
        private MainForm mainForm;
        /// <summary>
        /// Source of the manufacturer, series and model lists that fill the three chip combo boxes
        /// and resolve their selected indexes.
        /// </summary>
        private IcInfoClass icInfoClass;
        /// <summary>
        /// Backing field for IsCancel; each filtered message overwrites it.
        /// </summary>
        private bool isCancel;
        private bool isSTM8;
        /// <summary>
        /// Container disposed in Dispose together with the form.
        /// </summary>
        private IContainer components;
        private Label label16;
        private Label label15;
        private TextBox uidEndByte7;
        private TextBox uidEndByte6;
        private TextBox uidEndByte5;
        private TextBox uidEndByte4;
        private TextBox uidEndByte11;
        private TextBox uidEndByte0;
        private TextBox uidEndByte10;
        private TextBox uidEndByte9;
        private TextBox ConstantByte5;
        private TextBox uidEndByte1;
        private TextBox uidEndByte2;
        private TextBox uidEndByte8;
        private TextBox uidEndByte3;
        private Label label11;
        private TextBox uidStartByte7;
        public CheckBox uidRangeEnableCbx;
        private Label UidMode;
        private Label label10;
        private TextBox ConstantByte4;
        public ComboBox UIDAlgorithmCbx;
        private TextBox ConstantByte11;
        private TextBox ConstantByte10;
        public TextBox UIDStartAddrTxb;
        private TextBox ConstantByte9;
        private TextBox uidStartByte6;
        private ListView deviceFileListView;
        private ColumnHeader fileNumber;
        private ColumnHeader fileName;
        private ColumnHeader startAddr;
        private ColumnHeader fileDate;
        private Label label12;
        private TextBox ConstantByte8;
        private TextBox uidStartByte5;
        private TextBox ConstantByte3;
        private TextBox uidStartByte4;
        private TextBox uidStartByte11;
        private TextBox uidStartByte0;
        private TextBox ConstantByte2;
        private TextBox ProgrameTimesAlreadyTbx;
        public ComboBox RollingModeCbx;
        private Label label3;
        private CheckBox AutoRunCbx;
        private Label label8;
        public TextBox UidCurrentValTbx;
        private CheckBox NeedCheckCbx;
        private ComboBox readProtectLevelCbx;
        public ComboBox RollingByteLenTbx;
        private Label label13;
        private ComboBox eraseTypeCbx;
        public CheckBox EnableRollingCodeCbx;
        private TextBox ProgrameTimesTbx;
        public TextBox RollingInitValueTbx;
        private Label label4;
        private Label label2;
        private CheckBox EnableProgrameTimeCbx;
        public TextBox RollingStartAddrTbx;
        private Label label1;
        public TextBox RollingStepValue;
        private CheckBox AutoStartProgrameCbx;
        private Label label9;
        private ComboBox cmb_SwdSpeed;
        private TextBox ConstantByte1;
        public CheckBox EnableUIDEncryptionCbx;
        private TextBox ConstantByte0;
        private GroupBox groupBox2;
        private Label label6;
        private Label label5;
        private Label label7;
        private GroupBox groupBox1;
        private Label label24;
        private CheckBox AutoRemoveReadProtCbx;
        private TextBox txb_RandomLen2;
        private TextBox txb_RandomLen1;
        private CheckBox cb_RandomEnable2;
        public ComboBox UIDModeCbx;
        private CheckBox cb_RandomEnable3;
        private CheckBox cb_RandomEnable1;
        private Label label18;
        private Label label19;
        private Label label20;
        private TextBox txb_RandomNumStartAdd3;
        private TextBox txb_RandomLen3;
        private GroupBox groupBox4;
        private Label label21;
        private TextBox txb_RandomNumStartAdd2;
        private Label label22;
        private TextBox txb_RandomNumStartAdd1;
        private Label label23;
        private CheckBox cb_RandomEnable;
        private Panel paramPanel;
        private GroupBox groupBox3;
        private ComboBox cmb_IcModel;
        private Label label25;
        private ComboBox icSeriesCbx;
        private Label label17;
        private ComboBox ManufacturerCbx;
        private Label label14;
        private GroupBox uidRangeGroup;
        private TextBox uidStartByte10;
        private TextBox uidStartByte1;
        private TextBox uidStartByte9;
        private TextBox uidStartByte2;
        private TextBox uidStartByte8;
        private TextBox uidStartByte3;
        private GroupBox uidGroupBox;
        private TextBox ConstantByte7;
        public ComboBox UIDPwdLenTbx;
        private TextBox ConstantByte6;
        private Button SaveConfigToUIBtn;
        private GroupBox groupBox5;
        private TextBox txb_ConfigNote;
        private Label label26;
        private ComboBox cmb_VoltageLevel;
        private CheckBox cb_isConfigRead;
        private GroupBox groupBox6;
        private Button button1;
        private GroupBox groupBox7;
        private DataGridView dv_Data;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private CheckBox cb_ByteAddEnable;

        /// <summary>
        /// 0x020A is WM_MOUSEWHEEL. Returning true drops the message before any control sees it, so
        /// a wheel turn over any .NET ComboBox in the application is ignored while this filter is
        /// registered. Control.FromHandle gives null for windows that are not .NET controls, and
        /// the 'is' test is then false, so those messages pass.
        /// </summary>
        public bool PreFilterMessage(ref Message m)
        {
            //下拉框上的滚轮消息取消, 以免改变显示的设备参数
            this.IsCancel = m.Msg == 0x020A && Control.FromHandle(m.HWnd) is ComboBox;
            return this.IsCancel;
        }
        /// <summary>
        /// Reports whether the most recent message seen by PreFilterMessage was discarded.
        /// </summary>
        public bool IsCancel
        {
            get
            {
                return this.isCancel;
            }
            set
            {
                this.isCancel = value;
            }
        }
        /// <summary>
        /// InitializeComponent must run first, because initParameters adds items to the controls it
        /// creates. mainForm must be set before initParameters reads its commandManager. The
        /// language pass runs last, after all controls and items exist.
        /// </summary>
        public DeviceFileViewForm(MainForm mform)
        {
            this.InitializeComponent();
            this.mainForm = mform;
            this.icInfoClass = new IcInfoClass();
            this.initParameters();
            DalraNix.LanguageOption.Dictionary.formlanguage(this, DalraNix.LanguageOption.Dictionary.LanguageType);
        }
        /// <summary>
        /// AutoScrollPosition reads back as negative offsets but is set with positive ones, hence
        /// the negation. Example: scrolled 120 px down (Y = -120) with a downward notch (Delta =
        /// -120) gives new Point(0, 240), which scrolls a further 120 px.
        /// </summary>
        private void DeviceFileViewForm_MouseWheel(object sender, MouseEventArgs e)
        {
            //滚轮滚动参数面板
            this.paramPanel.AutoScrollPosition = new Point(0, -this.paramPanel.AutoScrollPosition.Y - e.Delta);
        }
        /// <summary>
        /// Moves focus to the panel when the pointer enters it, so wheel input is no longer routed
        /// to a combo box that last held focus.
        /// </summary>
        private void paramPanel_MouseEnter(object sender, EventArgs e)
        {
            this.paramPanel.Focus();
        }
        /// <summary>
        /// Item order in each list matters, because loadParametersInfo selects entries by the raw
        /// index stored in the parameters. Each call appends items again, so this runs once, from
        /// the constructor.
        /// </summary>
        public void initParameters()
        {
            CommandManager commandManager = this.mainForm.commandManager;
            int lan = MainForm.LanguageType;
            // Desc is indexed by MainForm.LanguageType, so every command text is chosen for the
            // current language.
            this.fileNumber.Text = commandManager.GetCommand("LOG_LISTVIEWTITLEITEM").Desc[lan];
            this.fileName.Text = commandManager.GetCommand("LOG_LISTVIEWTITLEFILE").Desc[lan];
            this.startAddr.Text = commandManager.GetCommand("LOG_LISTVIEWTITLEOFFSET").Desc[lan];
            this.fileDate.Text = commandManager.GetCommand("LOG_LISTVIEWTITLEDATE").Desc[lan];
            //与主界面相同的选项
            foreach (string key in new string[] { "MAIN_FLAGS_NORMAL", "MAIN_FLAGS_28F", "MAIN_FLAGS_29F", "MAIN_FLAGS_MICRO", "MAIN_FLAGS_HTK" })
            {
                this.eraseTypeCbx.Items.Add(commandManager.GetCommand(key).Desc[lan]);
            }
            foreach (string key in new string[] { "MAIN_DEVICE_LINERATE_100K", "MAIN_DEVICE_LINERATE_250K", "MAIN_DEVICE_LINERATE_400K", "MAIN_DEVICE_LINERATE_900K", "MAIN_DEVICE_LINERATE_1M", "MAIN_DEVICE_LINERATE_OTHER" })
            {
                this.cmb_SwdSpeed.Items.Add(commandManager.GetCommand(key).Desc[lan]);
            }
            foreach (string key in new string[] { "MAIN_DEVICE_OP20V", "MAIN_DEVICE_OP30V", "MAIN_DEVICE_OP33V", "MAIN_DEVICE_OP36V", "MAIN_DEVICE_OP50V" })
            {
                this.cmb_VoltageLevel.Items.Add(commandManager.GetCommand(key).Desc[lan]);
            }
            // Adds two entries, so ReadProtLevel values 0 and 1 are the only ones that get a
            // selection.
            this.SetReadProtect();
            this.ManufacturerCbx.Items.AddRange(this.icInfoClass.GetManufactorList().ToArray());
            this.SetDvDataLanguage();
        }
        /// <summary>
        /// 读取设备中存储的固件文件; 返回文件个数, 失败返回 -1
        /// </summary>
        public int loadDeviceFileInfo()
        {
            this.deviceFileListView.Items.Clear();
            int count = 1;
            for (byte i = 0; i < count; i++)
            {
                //参数[0]: 序号; 应答: 个数, 起始地址(4), 大小(4), 校验和(4), 日期(8), 名称(UTF-8). Mini 报告 64 字节
                byte[] info = this.mainForm.sendQueryCommand(CMD.CMD_GET_FIRMWARE_INFO, 64 - PME_MACRODEFINE.FRAME_HEADER_LENGTH, i);
                if (info == null)
                {
                    return -1;
                }
                count = info[0];
                if (i >= count)
                {
                    break;
                }
                FirmWareInfoObj firmWareInfo = new FirmWareInfoObj();
                firmWareInfo.FwCount = (byte)(i + 1);
                // Bytes 1-4 hold the start address. The size and checksum at offsets 5 and 9 are
                // not read.
                firmWareInfo.FwStartAddr = BitConverter.ToUInt32(info, 1);
                firmWareInfo.FwDate = BitConverter.ToUInt64(info, 13);
                // The name runs from offset 21 to the end of the reply, and trailing NUL padding
                // is trimmed.
                firmWareInfo.FwFileName = Encoding.UTF8.GetString(info, 21, info.Length - 21).TrimEnd('\0');
                ListViewItem item = new ListViewItem(firmWareInfo.FwCount.ToString());
                item.SubItems.Add(firmWareInfo.FwFileName);
                item.SubItems.Add("0x" + firmWareInfo.FwStartAddr.ToString("X8"));
                // The custom numeric format groups the decimal digits 4-2-2 2:2:2, for example
                // 12345678901234 becomes "1234-56-78 90:12:34".
                item.SubItems.Add(firmWareInfo.FwDate.ToString("0000-00-00 00:00:00"));
                this.deviceFileListView.Items.Add(item);
            }
            return count;
        }
        /// <summary>
        /// 显示设备参数(主界面 ParameterConfigObject 中从设备读取的值)
        /// </summary>
        public void loadParametersInfo()
        {
            // selectIndex turns an out-of-range index into -1 (no selection) instead of throwing;
            // negative indexes also end as no selection.
            ParameterConfigObject p = this.mainForm.ParameterConfigObject;
            Action<ComboBox, int> selectIndex = (cbx, index) => cbx.SelectedIndex = index < cbx.Items.Count ? index : -1;
            //芯片
            this.ManufacturerCbx.SelectedIndex = this.icInfoClass.GetManufactorList().FindIndex(m => m.ManufactorID == p.Manufacturer);
            this.icSeriesCbx.SelectedIndex = this.icInfoClass.GetIcSerialList(p.Manufacturer, MainForm.DevType).FindIndex(s => s.IcSerialID == p.IcSeries);
            this.cmb_IcModel.SelectedIndex = this.icInfoClass.GetIcModelList(p.Manufacturer, p.IcSeries).FindIndex(m => m.IcModelID == p.IcNum);
            //基本选项
            selectIndex(this.eraseTypeCbx, p.EraseType - 1);
            selectIndex(this.readProtectLevelCbx, p.ReadProtLevel);
            selectIndex(this.cmb_SwdSpeed, p.SwdSpeed);
            selectIndex(this.cmb_VoltageLevel, p.VoltageLevel);
            this.NeedCheckCbx.Checked = p.NeedCheck != 0;
            this.AutoRemoveReadProtCbx.Checked = p.AutoRemoveReadProtEnabled != 0;
            this.AutoStartProgrameCbx.Checked = p.AutoStartProgrameEnabled != 0;
            this.AutoRunCbx.Checked = p.AutoRunAfterDownloadEnabled != 0;
            this.EnableProgrameTimeCbx.Checked = p.ProgrameTimesEnabled != 0;
            this.ProgrameTimesTbx.Text = p.ProgrameTimes.ToString();
            this.ProgrameTimesAlreadyTbx.Text = p.ProgrameTimesCurrentVal.ToString();
            this.cb_isConfigRead.Checked = p.IsConfigRead == 0x01;
            this.txb_ConfigNote.Text = Encoding.UTF8.GetString(p.ConfigReadNote);
            //滚动码
            this.EnableRollingCodeCbx.Checked = p.RollingCodeEnabled != 0;
            // Only the high nibble is shown as the length: 0x40 displays "4" and the low nibble is
            // dropped.
            this.RollingByteLenTbx.Text = (p.RollingCodeLen >> 4).ToString();
            // Addresses and values in this group are shown in hex with no "0x" prefix.
            this.RollingStartAddrTbx.Text = p.RollingCodeStartAddr.ToString("X");
            this.RollingInitValueTbx.Text = p.RollingCodeInitVal.ToString("X");
            this.RollingStepValue.Text = p.RollingCodeStepVal.ToString("X");
            // RollingModeCbx has no DropDownList style, so any text can be placed in it directly.
            this.RollingModeCbx.Text = p.RollingCodeMode.ToString();
            this.UidCurrentValTbx.Text = p.RollingCurVal.ToString("X");
            //UID加密: 使能, 模式, 算法, 长度, 起始地址(4字节)
            this.EnableUIDEncryptionCbx.Checked = p.UIDConfig[0] == 1;
            selectIndex(this.UIDModeCbx, p.UIDConfig[1]);
            selectIndex(this.UIDAlgorithmCbx, p.UIDConfig[2]);
            // A stored 0 selects "0" and 64 selects "64"; any other value selects "32".
            this.UIDPwdLenTbx.SelectedIndex = p.UIDConfig[3] == 0 ? 0 : p.UIDConfig[3] == 64 ? 2 : 1;
            // Bytes 4-7 of UIDConfig are read as a UInt32 in the machine's byte order and shown
            // with eight hex digits.
            this.UIDStartAddrTxb.Text = "0x" + BitConverter.ToUInt32(p.UIDConfig, 4).ToString("X8");
            //UID范围
            this.uidRangeEnableCbx.Checked = p.UidRangeEnable != 0;
            TextBox[] uidStart = { this.uidStartByte0, this.uidStartByte1, this.uidStartByte2, this.uidStartByte3, this.uidStartByte4, this.uidStartByte5,
                this.uidStartByte6, this.uidStartByte7, this.uidStartByte8, this.uidStartByte9, this.uidStartByte10, this.uidStartByte11 };
            TextBox[] uidEnd = { this.uidEndByte0, this.uidEndByte1, this.uidEndByte2, this.uidEndByte3, this.uidEndByte4, this.uidEndByte5,
                this.uidEndByte6, this.uidEndByte7, this.uidEndByte8, this.uidEndByte9, this.uidEndByte10, this.uidEndByte11 };
            // UidRangeStart and UidRangeEnd are read at indexes 0-11, one byte per text box, two
            // hex digits each.
            for (int i = 0; i < 12; i++)
            {
                uidStart[i].Text = p.UidRangeStart[i].ToString("X2");
                uidEnd[i].Text = p.UidRangeEnd[i].ToString("X2");
            }
            //随机数
            this.cb_RandomEnable.Checked = p.RandomEnable != 0;
            this.cb_RandomEnable1.Checked = p.RandomEnable1 != 0;
            this.cb_RandomEnable2.Checked = p.RandomEnable2 != 0;
            this.cb_RandomEnable3.Checked = p.RandomEnable3 != 0;
            this.txb_RandomNumStartAdd1.Text = p.RandomStartAddr1.ToString("X");
            this.txb_RandomNumStartAdd2.Text = p.RandomStartAddr2.ToString("X");
            this.txb_RandomNumStartAdd3.Text = p.RandomStartAddr3.ToString("X");
            this.txb_RandomLen1.Text = p.RandomLen1.ToString();
            this.txb_RandomLen2.Text = p.RandomLen2.ToString();
            this.txb_RandomLen3.Text = p.RandomLen3.ToString();
            //Option字节
            this.cb_ByteAddEnable.Checked = p.ByteAddrEnagble == 1;
            // The grid is cleared first so reloading does not duplicate rows. Addresses get four
            // hex digits and values get two.
            this.dv_Data.Rows.Clear();
            foreach (ByteAddrInfo byteAddr in p.ByteAddrList)
            {
                this.dv_Data.Rows.Add("0x" + byteAddr.ByteAddr.ToString("X4"), "0x" + byteAddr.ByteValue.ToString("X2"));
            }
        }
        /// <summary>
        /// Fills the twelve constant-byte boxes in the UID group, two hex digits each, from
        /// UidConstant indexes 0-11.
        /// </summary>
        public void loadUidConstant()
        {
            TextBox[] constantBytes = { this.ConstantByte0, this.ConstantByte1, this.ConstantByte2, this.ConstantByte3, this.ConstantByte4, this.ConstantByte5,
                this.ConstantByte6, this.ConstantByte7, this.ConstantByte8, this.ConstantByte9, this.ConstantByte10, this.ConstantByte11 };
            for (int i = 0; i < 12; i++)
            {
                constantBytes[i].Text = this.mainForm.ParameterConfigObject.UidConstant[i].ToString("X2");
            }
        }
        /// <summary>
        /// Fills every parameter control, then starts filtering wheel messages; the filter stays
        /// active until the form closes.
        /// </summary>
        public void load()
        {
            this.loadParametersInfo();
            this.loadUidConstant();
            Application.AddMessageFilter(this);
        }
        /// <summary>
        /// Rebuilds the series list for the chosen manufacturer. With no selection the list is left
        /// empty.
        /// </summary>
        private void ManufacturerCbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.icSeriesCbx.Items.Clear();
            if (this.ManufacturerCbx.SelectedItem != null)
            {
                this.icSeriesCbx.Items.AddRange(this.icInfoClass.GetIcSerialList(((Manufactor)this.ManufacturerCbx.SelectedItem).ManufactorID, MainForm.DevType).ToArray());
            }
        }
        /// <summary>
        /// Two localized entries; their positions are the read-protect level indexes.
        /// </summary>
        private void SetReadProtect()
        {
            CommandManager commandManager = this.mainForm.commandManager;
            this.readProtectLevelCbx.Items.Add(commandManager.GetCommand("MAIN_DEVICE_ICREADLEVEL1").Desc[MainForm.LanguageType]);
            this.readProtectLevelCbx.Items.Add(commandManager.GetCommand("MAIN_DEVICE_ICREADLEVEL2").Desc[MainForm.LanguageType]);
        }
        /// <summary>
        /// Rebuilds the model list from the selected series' manufacturer and series IDs. With no
        /// selection the list is left empty.
        /// </summary>
        private void icSeriesCbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.cmb_IcModel.Items.Clear();
            if (this.icSeriesCbx.SelectedItem != null)
            {
                IcSerial serial = (IcSerial)this.icSeriesCbx.SelectedItem;
                this.cmb_IcModel.Items.AddRange(this.icInfoClass.GetIcModelList(serial.ManufactorID, serial.IcSerialID).ToArray());
            }
        }
        /// <summary>
        /// 设备参数设置到主界面的控件
        /// </summary>
        private void SaveConfigToUIBtn_Click(object sender, EventArgs e)
        {
            this.mainForm.GetBaseInfo();
            this.Close();
        }
        /// <summary>
        /// Application message filters are application-wide. Without this removal, wheel messages
        /// over every combo box in the program would still be discarded after the form has closed.
        /// </summary>
        private void DeviceFileViewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.RemoveMessageFilter(this);
        }
        /// <summary>
        /// Language 0 gets Chinese headers; every other language value gets English.
        /// </summary>
        private void SetDvDataLanguage()
        {
            this.Column1.HeaderText = MainForm.LanguageType == 0 ? "地址" : "Address";
            this.Column2.HeaderText = MainForm.LanguageType == 0 ? "值" : "Value";
        }
        private void Cmb_MouseLeave(object sender, EventArgs e)
        {
            //离开下拉框后滚轮交给参数面板
            this.paramPanel.Focus();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The 36 byte boxes are laid out in a loop. Index mod 12 sets x = 90 + 34 * n, the first
        /// 24 sit at y = 44 and the rest at y = 74, and the first 12 go into uidGroupBox, the rest
        /// into uidRangeGroup. Example: i = 25 is uidEndByte1 at (124, 74). button1 is the
        /// CancelButton with DialogResult.Cancel, so Esc closes the form without calling
        /// GetBaseInfo.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.groupBox6 = new GroupBox();
            this.deviceFileListView = new ListView();
            this.fileNumber = new ColumnHeader();
            this.fileName = new ColumnHeader();
            this.startAddr = new ColumnHeader();
            this.fileDate = new ColumnHeader();
            this.paramPanel = new Panel();
            this.groupBox3 = new GroupBox();
            this.label14 = new Label();
            this.ManufacturerCbx = new ComboBox();
            this.label17 = new Label();
            this.icSeriesCbx = new ComboBox();
            this.label25 = new Label();
            this.cmb_IcModel = new ComboBox();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label();
            this.eraseTypeCbx = new ComboBox();
            this.label2 = new Label();
            this.readProtectLevelCbx = new ComboBox();
            this.label3 = new Label();
            this.cmb_SwdSpeed = new ComboBox();
            this.label4 = new Label();
            this.cmb_VoltageLevel = new ComboBox();
            this.NeedCheckCbx = new CheckBox();
            this.AutoRemoveReadProtCbx = new CheckBox();
            this.AutoStartProgrameCbx = new CheckBox();
            this.AutoRunCbx = new CheckBox();
            this.EnableProgrameTimeCbx = new CheckBox();
            this.ProgrameTimesTbx = new TextBox();
            this.label24 = new Label();
            this.ProgrameTimesAlreadyTbx = new TextBox();
            this.groupBox2 = new GroupBox();
            this.EnableRollingCodeCbx = new CheckBox();
            this.label5 = new Label();
            this.RollingByteLenTbx = new ComboBox();
            this.label6 = new Label();
            this.RollingStartAddrTbx = new TextBox();
            this.label13 = new Label();
            this.RollingModeCbx = new ComboBox();
            this.label7 = new Label();
            this.RollingInitValueTbx = new TextBox();
            this.label8 = new Label();
            this.RollingStepValue = new TextBox();
            this.label26 = new Label();
            this.UidCurrentValTbx = new TextBox();
            this.uidGroupBox = new GroupBox();
            this.EnableUIDEncryptionCbx = new CheckBox();
            this.label9 = new Label();
            this.UidMode = new Label();
            this.UIDModeCbx = new ComboBox();
            this.label10 = new Label();
            this.UIDAlgorithmCbx = new ComboBox();
            this.label11 = new Label();
            this.UIDStartAddrTxb = new TextBox();
            this.label12 = new Label();
            this.UIDPwdLenTbx = new ComboBox();
            this.ConstantByte0 = new TextBox();
            this.ConstantByte1 = new TextBox();
            this.ConstantByte2 = new TextBox();
            this.ConstantByte3 = new TextBox();
            this.ConstantByte4 = new TextBox();
            this.ConstantByte5 = new TextBox();
            this.ConstantByte6 = new TextBox();
            this.ConstantByte7 = new TextBox();
            this.ConstantByte8 = new TextBox();
            this.ConstantByte9 = new TextBox();
            this.ConstantByte10 = new TextBox();
            this.ConstantByte11 = new TextBox();
            this.uidRangeGroup = new GroupBox();
            this.uidRangeEnableCbx = new CheckBox();
            this.label15 = new Label();
            this.label16 = new Label();
            this.uidStartByte0 = new TextBox();
            this.uidStartByte1 = new TextBox();
            this.uidStartByte2 = new TextBox();
            this.uidStartByte3 = new TextBox();
            this.uidStartByte4 = new TextBox();
            this.uidStartByte5 = new TextBox();
            this.uidStartByte6 = new TextBox();
            this.uidStartByte7 = new TextBox();
            this.uidStartByte8 = new TextBox();
            this.uidStartByte9 = new TextBox();
            this.uidStartByte10 = new TextBox();
            this.uidStartByte11 = new TextBox();
            this.uidEndByte0 = new TextBox();
            this.uidEndByte1 = new TextBox();
            this.uidEndByte2 = new TextBox();
            this.uidEndByte3 = new TextBox();
            this.uidEndByte4 = new TextBox();
            this.uidEndByte5 = new TextBox();
            this.uidEndByte6 = new TextBox();
            this.uidEndByte7 = new TextBox();
            this.uidEndByte8 = new TextBox();
            this.uidEndByte9 = new TextBox();
            this.uidEndByte10 = new TextBox();
            this.uidEndByte11 = new TextBox();
            this.groupBox4 = new GroupBox();
            this.cb_RandomEnable = new CheckBox();
            this.cb_RandomEnable1 = new CheckBox();
            this.label18 = new Label();
            this.txb_RandomNumStartAdd1 = new TextBox();
            this.label21 = new Label();
            this.txb_RandomLen1 = new TextBox();
            this.cb_RandomEnable2 = new CheckBox();
            this.label19 = new Label();
            this.txb_RandomNumStartAdd2 = new TextBox();
            this.label22 = new Label();
            this.txb_RandomLen2 = new TextBox();
            this.cb_RandomEnable3 = new CheckBox();
            this.label20 = new Label();
            this.txb_RandomNumStartAdd3 = new TextBox();
            this.label23 = new Label();
            this.txb_RandomLen3 = new TextBox();
            this.groupBox5 = new GroupBox();
            this.txb_ConfigNote = new TextBox();
            this.cb_isConfigRead = new CheckBox();
            this.groupBox7 = new GroupBox();
            this.cb_ByteAddEnable = new CheckBox();
            this.dv_Data = new DataGridView();
            this.Column1 = new DataGridViewTextBoxColumn();
            this.Column2 = new DataGridViewTextBoxColumn();
            this.SaveConfigToUIBtn = new Button();
            this.button1 = new Button();
            this.groupBox6.SuspendLayout();
            this.paramPanel.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.uidGroupBox.SuspendLayout();
            this.uidRangeGroup.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((ISupportInitialize)(this.dv_Data)).BeginInit();
            this.SuspendLayout();

            // groupBox6
            this.groupBox6.Controls.Add(this.deviceFileListView);
            this.groupBox6.Location = new Point(12, 8);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new Size(736, 150);

            // deviceFileListView
            this.deviceFileListView.Columns.AddRange(new ColumnHeader[] { this.fileNumber, this.fileName, this.startAddr, this.fileDate });
            this.deviceFileListView.Dock = DockStyle.Fill;
            this.deviceFileListView.FullRowSelect = true;
            this.deviceFileListView.GridLines = true;
            this.deviceFileListView.Name = "deviceFileListView";
            this.deviceFileListView.View = View.Details;
            this.fileNumber.Width = 60;
            this.fileName.Width = 330;
            this.startAddr.Width = 140;
            this.fileDate.Width = 180;

            // paramPanel
            this.paramPanel.AutoScroll = true;
            this.paramPanel.Controls.Add(this.groupBox3);
            this.paramPanel.Controls.Add(this.groupBox1);
            this.paramPanel.Controls.Add(this.groupBox2);
            this.paramPanel.Controls.Add(this.uidGroupBox);
            this.paramPanel.Controls.Add(this.uidRangeGroup);
            this.paramPanel.Controls.Add(this.groupBox4);
            this.paramPanel.Controls.Add(this.groupBox5);
            this.paramPanel.Controls.Add(this.groupBox7);
            this.paramPanel.Location = new Point(12, 164);
            this.paramPanel.Name = "paramPanel";
            this.paramPanel.Size = new Size(736, 430);
            this.paramPanel.MouseEnter += new EventHandler(this.paramPanel_MouseEnter);

            // groupBox3
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.ManufacturerCbx);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.icSeriesCbx);
            this.groupBox3.Controls.Add(this.label25);
            this.groupBox3.Controls.Add(this.cmb_IcModel);
            this.groupBox3.Location = new Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(700, 52);

            // label14
            this.label14.AutoSize = true;
            this.label14.Location = new Point(10, 24);
            this.label14.Name = "label14";

            // ManufacturerCbx
            this.ManufacturerCbx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.ManufacturerCbx.Location = new Point(80, 20);
            this.ManufacturerCbx.Name = "ManufacturerCbx";
            this.ManufacturerCbx.Size = new Size(130, 20);
            this.ManufacturerCbx.MouseLeave += new EventHandler(this.Cmb_MouseLeave);
            this.ManufacturerCbx.SelectedIndexChanged += new EventHandler(this.ManufacturerCbx_SelectedIndexChanged);

            // label17
            this.label17.AutoSize = true;
            this.label17.Location = new Point(230, 24);
            this.label17.Name = "label17";

            // icSeriesCbx
            this.icSeriesCbx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.icSeriesCbx.Location = new Point(300, 20);
            this.icSeriesCbx.Name = "icSeriesCbx";
            this.icSeriesCbx.Size = new Size(130, 20);
            this.icSeriesCbx.MouseLeave += new EventHandler(this.Cmb_MouseLeave);
            this.icSeriesCbx.SelectedIndexChanged += new EventHandler(this.icSeriesCbx_SelectedIndexChanged);

            // label25
            this.label25.AutoSize = true;
            this.label25.Location = new Point(450, 24);
            this.label25.Name = "label25";

            // cmb_IcModel
            this.cmb_IcModel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_IcModel.Location = new Point(520, 20);
            this.cmb_IcModel.Name = "cmb_IcModel";
            this.cmb_IcModel.Size = new Size(160, 20);
            this.cmb_IcModel.MouseLeave += new EventHandler(this.Cmb_MouseLeave);

            // groupBox1
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.eraseTypeCbx);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.readProtectLevelCbx);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmb_SwdSpeed);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.cmb_VoltageLevel);
            this.groupBox1.Controls.Add(this.NeedCheckCbx);
            this.groupBox1.Controls.Add(this.AutoRemoveReadProtCbx);
            this.groupBox1.Controls.Add(this.AutoStartProgrameCbx);
            this.groupBox1.Controls.Add(this.AutoRunCbx);
            this.groupBox1.Controls.Add(this.EnableProgrameTimeCbx);
            this.groupBox1.Controls.Add(this.ProgrameTimesTbx);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.ProgrameTimesAlreadyTbx);
            this.groupBox1.Location = new Point(0, 56);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(700, 108);

            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(10, 24);
            this.label1.Name = "label1";

            // eraseTypeCbx
            this.eraseTypeCbx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.eraseTypeCbx.Location = new Point(90, 20);
            this.eraseTypeCbx.Name = "eraseTypeCbx";
            this.eraseTypeCbx.Size = new Size(130, 20);
            this.eraseTypeCbx.MouseLeave += new EventHandler(this.Cmb_MouseLeave);

            // label2
            this.label2.AutoSize = true;
            this.label2.Location = new Point(235, 24);
            this.label2.Name = "label2";

            // readProtectLevelCbx
            this.readProtectLevelCbx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.readProtectLevelCbx.Location = new Point(330, 20);
            this.readProtectLevelCbx.Name = "readProtectLevelCbx";
            this.readProtectLevelCbx.Size = new Size(150, 20);
            this.readProtectLevelCbx.MouseLeave += new EventHandler(this.Cmb_MouseLeave);

            // label3
            this.label3.AutoSize = true;
            this.label3.Location = new Point(495, 24);
            this.label3.Name = "label3";

            // cmb_SwdSpeed
            this.cmb_SwdSpeed.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_SwdSpeed.Location = new Point(570, 20);
            this.cmb_SwdSpeed.Name = "cmb_SwdSpeed";
            this.cmb_SwdSpeed.Size = new Size(110, 20);
            this.cmb_SwdSpeed.MouseLeave += new EventHandler(this.Cmb_MouseLeave);

            // label4
            this.label4.AutoSize = true;
            this.label4.Location = new Point(10, 52);
            this.label4.Name = "label4";

            // cmb_VoltageLevel
            this.cmb_VoltageLevel.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_VoltageLevel.Location = new Point(90, 48);
            this.cmb_VoltageLevel.Name = "cmb_VoltageLevel";
            this.cmb_VoltageLevel.Size = new Size(130, 20);
            this.cmb_VoltageLevel.MouseLeave += new EventHandler(this.Cmb_MouseLeave);

            // NeedCheckCbx
            this.NeedCheckCbx.AutoSize = true;
            this.NeedCheckCbx.Location = new Point(235, 50);
            this.NeedCheckCbx.Name = "NeedCheckCbx";

            // AutoRemoveReadProtCbx
            this.AutoRemoveReadProtCbx.AutoSize = true;
            this.AutoRemoveReadProtCbx.Location = new Point(330, 50);
            this.AutoRemoveReadProtCbx.Name = "AutoRemoveReadProtCbx";

            // AutoStartProgrameCbx
            this.AutoStartProgrameCbx.AutoSize = true;
            this.AutoStartProgrameCbx.Location = new Point(495, 50);
            this.AutoStartProgrameCbx.Name = "AutoStartProgrameCbx";

            // AutoRunCbx
            this.AutoRunCbx.AutoSize = true;
            this.AutoRunCbx.Location = new Point(10, 80);
            this.AutoRunCbx.Name = "AutoRunCbx";

            // EnableProgrameTimeCbx
            this.EnableProgrameTimeCbx.AutoSize = true;
            this.EnableProgrameTimeCbx.Location = new Point(235, 80);
            this.EnableProgrameTimeCbx.Name = "EnableProgrameTimeCbx";

            // ProgrameTimesTbx
            this.ProgrameTimesTbx.Location = new Point(400, 78);
            this.ProgrameTimesTbx.Name = "ProgrameTimesTbx";
            this.ProgrameTimesTbx.Size = new Size(70, 21);

            // label24
            this.label24.AutoSize = true;
            this.label24.Location = new Point(485, 82);
            this.label24.Name = "label24";

            // ProgrameTimesAlreadyTbx
            this.ProgrameTimesAlreadyTbx.Location = new Point(570, 78);
            this.ProgrameTimesAlreadyTbx.Name = "ProgrameTimesAlreadyTbx";
            this.ProgrameTimesAlreadyTbx.Size = new Size(110, 21);

            // groupBox2
            this.groupBox2.Controls.Add(this.EnableRollingCodeCbx);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.RollingByteLenTbx);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.RollingStartAddrTbx);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.RollingModeCbx);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.RollingInitValueTbx);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.RollingStepValue);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.UidCurrentValTbx);
            this.groupBox2.Location = new Point(0, 168);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(700, 80);

            // EnableRollingCodeCbx
            this.EnableRollingCodeCbx.AutoSize = true;
            this.EnableRollingCodeCbx.Location = new Point(10, 22);
            this.EnableRollingCodeCbx.Name = "EnableRollingCodeCbx";

            // label5
            this.label5.AutoSize = true;
            this.label5.Location = new Point(150, 24);
            this.label5.Name = "label5";

            // RollingByteLenTbx
            this.RollingByteLenTbx.Location = new Point(220, 20);
            this.RollingByteLenTbx.Name = "RollingByteLenTbx";
            this.RollingByteLenTbx.Size = new Size(60, 20);
            this.RollingByteLenTbx.MouseLeave += new EventHandler(this.Cmb_MouseLeave);

            // label6
            this.label6.AutoSize = true;
            this.label6.Location = new Point(295, 24);
            this.label6.Name = "label6";

            // RollingStartAddrTbx
            this.RollingStartAddrTbx.Location = new Point(365, 20);
            this.RollingStartAddrTbx.Name = "RollingStartAddrTbx";
            this.RollingStartAddrTbx.Size = new Size(100, 21);

            // label13
            this.label13.AutoSize = true;
            this.label13.Location = new Point(480, 24);
            this.label13.Name = "label13";

            // RollingModeCbx
            this.RollingModeCbx.Location = new Point(550, 20);
            this.RollingModeCbx.Name = "RollingModeCbx";
            this.RollingModeCbx.Size = new Size(130, 20);
            this.RollingModeCbx.MouseLeave += new EventHandler(this.Cmb_MouseLeave);

            // label7
            this.label7.AutoSize = true;
            this.label7.Location = new Point(10, 52);
            this.label7.Name = "label7";

            // RollingInitValueTbx
            this.RollingInitValueTbx.Location = new Point(90, 48);
            this.RollingInitValueTbx.Name = "RollingInitValueTbx";
            this.RollingInitValueTbx.Size = new Size(100, 21);

            // label8
            this.label8.AutoSize = true;
            this.label8.Location = new Point(205, 52);
            this.label8.Name = "label8";

            // RollingStepValue
            this.RollingStepValue.Location = new Point(275, 48);
            this.RollingStepValue.Name = "RollingStepValue";
            this.RollingStepValue.Size = new Size(100, 21);

            // label26
            this.label26.AutoSize = true;
            this.label26.Location = new Point(390, 52);
            this.label26.Name = "label26";

            // UidCurrentValTbx
            this.UidCurrentValTbx.Location = new Point(470, 48);
            this.UidCurrentValTbx.Name = "UidCurrentValTbx";
            this.UidCurrentValTbx.Size = new Size(100, 21);

            // uidGroupBox
            this.uidGroupBox.Controls.Add(this.EnableUIDEncryptionCbx);
            this.uidGroupBox.Controls.Add(this.label9);
            this.uidGroupBox.Controls.Add(this.UidMode);
            this.uidGroupBox.Controls.Add(this.UIDModeCbx);
            this.uidGroupBox.Controls.Add(this.label10);
            this.uidGroupBox.Controls.Add(this.UIDAlgorithmCbx);
            this.uidGroupBox.Controls.Add(this.label11);
            this.uidGroupBox.Controls.Add(this.UIDStartAddrTxb);
            this.uidGroupBox.Controls.Add(this.label12);
            this.uidGroupBox.Controls.Add(this.UIDPwdLenTbx);
            this.uidGroupBox.Location = new Point(0, 252);
            this.uidGroupBox.Name = "uidGroupBox";
            this.uidGroupBox.Size = new Size(700, 104);

            // EnableUIDEncryptionCbx
            this.EnableUIDEncryptionCbx.AutoSize = true;
            this.EnableUIDEncryptionCbx.Location = new Point(10, 20);
            this.EnableUIDEncryptionCbx.Name = "EnableUIDEncryptionCbx";

            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new Point(10, 48);
            this.label9.Name = "label9";

            // UidMode
            this.UidMode.AutoSize = true;
            this.UidMode.Location = new Point(10, 78);
            this.UidMode.Name = "UidMode";

            // UIDModeCbx
            this.UIDModeCbx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.UIDModeCbx.Items.AddRange(new object[] { "0", "1" });
            this.UIDModeCbx.Location = new Point(60, 74);
            this.UIDModeCbx.Name = "UIDModeCbx";
            this.UIDModeCbx.Size = new Size(90, 20);
            this.UIDModeCbx.MouseLeave += new EventHandler(this.Cmb_MouseLeave);

            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new Point(165, 78);
            this.label10.Name = "label10";

            // UIDAlgorithmCbx
            this.UIDAlgorithmCbx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.UIDAlgorithmCbx.Items.AddRange(new object[] { "0", "1" });
            this.UIDAlgorithmCbx.Location = new Point(220, 74);
            this.UIDAlgorithmCbx.Name = "UIDAlgorithmCbx";
            this.UIDAlgorithmCbx.Size = new Size(90, 20);
            this.UIDAlgorithmCbx.MouseLeave += new EventHandler(this.Cmb_MouseLeave);

            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new Point(325, 78);
            this.label11.Name = "label11";

            // UIDStartAddrTxb
            this.UIDStartAddrTxb.Location = new Point(400, 74);
            this.UIDStartAddrTxb.Name = "UIDStartAddrTxb";
            this.UIDStartAddrTxb.Size = new Size(100, 21);

            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new Point(515, 78);
            this.label12.Name = "label12";

            // UIDPwdLenTbx
            this.UIDPwdLenTbx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.UIDPwdLenTbx.Items.AddRange(new object[] { "0", "32", "64" });
            this.UIDPwdLenTbx.Location = new Point(570, 74);
            this.UIDPwdLenTbx.Name = "UIDPwdLenTbx";
            this.UIDPwdLenTbx.Size = new Size(110, 20);
            this.UIDPwdLenTbx.MouseLeave += new EventHandler(this.Cmb_MouseLeave);

            // ConstantByte0 - ConstantByte11, uidStartByte0 - uidStartByte11, uidEndByte0 - uidEndByte11
            TextBox[] byteTbx = new TextBox[]
            {
                this.ConstantByte0, this.ConstantByte1, this.ConstantByte2, this.ConstantByte3, this.ConstantByte4, this.ConstantByte5,
                this.ConstantByte6, this.ConstantByte7, this.ConstantByte8, this.ConstantByte9, this.ConstantByte10, this.ConstantByte11,
                this.uidStartByte0, this.uidStartByte1, this.uidStartByte2, this.uidStartByte3, this.uidStartByte4, this.uidStartByte5,
                this.uidStartByte6, this.uidStartByte7, this.uidStartByte8, this.uidStartByte9, this.uidStartByte10, this.uidStartByte11,
                this.uidEndByte0, this.uidEndByte1, this.uidEndByte2, this.uidEndByte3, this.uidEndByte4, this.uidEndByte5,
                this.uidEndByte6, this.uidEndByte7, this.uidEndByte8, this.uidEndByte9, this.uidEndByte10, this.uidEndByte11
            };
            for (int i = 0; i < byteTbx.Length; i++)
            {
                byteTbx[i].Location = new Point(90 + i % 12 * 34, i < 24 ? 44 : 74);
                byteTbx[i].MaxLength = 2;
                byteTbx[i].Name = (i < 12 ? "ConstantByte" : i < 24 ? "uidStartByte" : "uidEndByte") + i % 12;
                byteTbx[i].Size = new Size(30, 21);
                (i < 12 ? this.uidGroupBox : this.uidRangeGroup).Controls.Add(byteTbx[i]);
            }

            // uidRangeGroup
            this.uidRangeGroup.Controls.Add(this.uidRangeEnableCbx);
            this.uidRangeGroup.Controls.Add(this.label15);
            this.uidRangeGroup.Controls.Add(this.label16);
            this.uidRangeGroup.Location = new Point(0, 360);
            this.uidRangeGroup.Name = "uidRangeGroup";
            this.uidRangeGroup.Size = new Size(700, 104);

            // uidRangeEnableCbx
            this.uidRangeEnableCbx.AutoSize = true;
            this.uidRangeEnableCbx.Location = new Point(10, 20);
            this.uidRangeEnableCbx.Name = "uidRangeEnableCbx";

            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new Point(10, 48);
            this.label15.Name = "label15";

            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new Point(10, 78);
            this.label16.Name = "label16";

            // groupBox4
            this.groupBox4.Controls.Add(this.cb_RandomEnable);
            this.groupBox4.Controls.Add(this.cb_RandomEnable1);
            this.groupBox4.Controls.Add(this.label18);
            this.groupBox4.Controls.Add(this.txb_RandomNumStartAdd1);
            this.groupBox4.Controls.Add(this.label21);
            this.groupBox4.Controls.Add(this.txb_RandomLen1);
            this.groupBox4.Controls.Add(this.cb_RandomEnable2);
            this.groupBox4.Controls.Add(this.label19);
            this.groupBox4.Controls.Add(this.txb_RandomNumStartAdd2);
            this.groupBox4.Controls.Add(this.label22);
            this.groupBox4.Controls.Add(this.txb_RandomLen2);
            this.groupBox4.Controls.Add(this.cb_RandomEnable3);
            this.groupBox4.Controls.Add(this.label20);
            this.groupBox4.Controls.Add(this.txb_RandomNumStartAdd3);
            this.groupBox4.Controls.Add(this.label23);
            this.groupBox4.Controls.Add(this.txb_RandomLen3);
            this.groupBox4.Location = new Point(0, 468);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(700, 130);

            // cb_RandomEnable
            this.cb_RandomEnable.AutoSize = true;
            this.cb_RandomEnable.Location = new Point(10, 20);
            this.cb_RandomEnable.Name = "cb_RandomEnable";

            // cb_RandomEnable1
            this.cb_RandomEnable1.AutoSize = true;
            this.cb_RandomEnable1.Location = new Point(10, 48);
            this.cb_RandomEnable1.Name = "cb_RandomEnable1";
            this.cb_RandomEnable1.Text = "1";

            // label18
            this.label18.AutoSize = true;
            this.label18.Location = new Point(100, 50);
            this.label18.Name = "label18";

            // txb_RandomNumStartAdd1
            this.txb_RandomNumStartAdd1.Location = new Point(190, 46);
            this.txb_RandomNumStartAdd1.Name = "txb_RandomNumStartAdd1";
            this.txb_RandomNumStartAdd1.Size = new Size(100, 21);

            // label21
            this.label21.AutoSize = true;
            this.label21.Location = new Point(310, 50);
            this.label21.Name = "label21";

            // txb_RandomLen1
            this.txb_RandomLen1.Location = new Point(380, 46);
            this.txb_RandomLen1.Name = "txb_RandomLen1";
            this.txb_RandomLen1.Size = new Size(80, 21);

            // cb_RandomEnable2
            this.cb_RandomEnable2.AutoSize = true;
            this.cb_RandomEnable2.Location = new Point(10, 76);
            this.cb_RandomEnable2.Name = "cb_RandomEnable2";
            this.cb_RandomEnable2.Text = "2";

            // label19
            this.label19.AutoSize = true;
            this.label19.Location = new Point(100, 78);
            this.label19.Name = "label19";

            // txb_RandomNumStartAdd2
            this.txb_RandomNumStartAdd2.Location = new Point(190, 74);
            this.txb_RandomNumStartAdd2.Name = "txb_RandomNumStartAdd2";
            this.txb_RandomNumStartAdd2.Size = new Size(100, 21);

            // label22
            this.label22.AutoSize = true;
            this.label22.Location = new Point(310, 78);
            this.label22.Name = "label22";

            // txb_RandomLen2
            this.txb_RandomLen2.Location = new Point(380, 74);
            this.txb_RandomLen2.Name = "txb_RandomLen2";
            this.txb_RandomLen2.Size = new Size(80, 21);

            // cb_RandomEnable3
            this.cb_RandomEnable3.AutoSize = true;
            this.cb_RandomEnable3.Location = new Point(10, 104);
            this.cb_RandomEnable3.Name = "cb_RandomEnable3";
            this.cb_RandomEnable3.Text = "3";

            // label20
            this.label20.AutoSize = true;
            this.label20.Location = new Point(100, 106);
            this.label20.Name = "label20";

            // txb_RandomNumStartAdd3
            this.txb_RandomNumStartAdd3.Location = new Point(190, 102);
            this.txb_RandomNumStartAdd3.Name = "txb_RandomNumStartAdd3";
            this.txb_RandomNumStartAdd3.Size = new Size(100, 21);

            // label23
            this.label23.AutoSize = true;
            this.label23.Location = new Point(310, 106);
            this.label23.Name = "label23";

            // txb_RandomLen3
            this.txb_RandomLen3.Location = new Point(380, 102);
            this.txb_RandomLen3.Name = "txb_RandomLen3";
            this.txb_RandomLen3.Size = new Size(80, 21);

            // groupBox5
            this.groupBox5.Controls.Add(this.txb_ConfigNote);
            this.groupBox5.Controls.Add(this.cb_isConfigRead);
            this.groupBox5.Location = new Point(0, 602);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(700, 52);

            // txb_ConfigNote
            this.txb_ConfigNote.Location = new Point(10, 20);
            this.txb_ConfigNote.Name = "txb_ConfigNote";
            this.txb_ConfigNote.Size = new Size(200, 21);

            // cb_isConfigRead
            this.cb_isConfigRead.AutoSize = true;
            this.cb_isConfigRead.Location = new Point(230, 22);
            this.cb_isConfigRead.Name = "cb_isConfigRead";

            // groupBox7
            this.groupBox7.Controls.Add(this.cb_ByteAddEnable);
            this.groupBox7.Controls.Add(this.dv_Data);
            this.groupBox7.Location = new Point(0, 658);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new Size(700, 170);

            // cb_ByteAddEnable
            this.cb_ByteAddEnable.AutoSize = true;
            this.cb_ByteAddEnable.Location = new Point(10, 20);
            this.cb_ByteAddEnable.Name = "cb_ByteAddEnable";

            // dv_Data
            this.dv_Data.AllowUserToAddRows = false;
            this.dv_Data.Columns.AddRange(new DataGridViewColumn[] { this.Column1, this.Column2 });
            this.dv_Data.Location = new Point(10, 44);
            this.dv_Data.Name = "dv_Data";
            this.dv_Data.RowHeadersVisible = false;
            this.dv_Data.Size = new Size(680, 116);
            this.Column1.Name = "Column1";
            this.Column1.Width = 200;
            this.Column2.Name = "Column2";
            this.Column2.Width = 200;

            // SaveConfigToUIBtn
            this.SaveConfigToUIBtn.Location = new Point(540, 604);
            this.SaveConfigToUIBtn.Name = "SaveConfigToUIBtn";
            this.SaveConfigToUIBtn.Size = new Size(100, 26);
            this.SaveConfigToUIBtn.UseVisualStyleBackColor = true;
            this.SaveConfigToUIBtn.Click += new EventHandler(this.SaveConfigToUIBtn_Click);

            // button1
            this.button1.DialogResult = DialogResult.Cancel;
            this.button1.Location = new Point(648, 604);
            this.button1.Name = "button1";
            this.button1.Size = new Size(100, 26);
            this.button1.UseVisualStyleBackColor = true;

            // DeviceFileViewForm
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.ClientSize = new Size(760, 640);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.paramPanel);
            this.Controls.Add(this.SaveConfigToUIBtn);
            this.Controls.Add(this.button1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "DeviceFileViewForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.FormClosed += new FormClosedEventHandler(this.DeviceFileViewForm_FormClosed);
            this.MouseWheel += new MouseEventHandler(this.DeviceFileViewForm_MouseWheel);
            this.groupBox6.ResumeLayout(false);
            this.paramPanel.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.uidGroupBox.ResumeLayout(false);
            this.uidRangeGroup.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            ((ISupportInitialize)(this.dv_Data)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
