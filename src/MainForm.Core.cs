/*
 * Builds the main window. The constructor creates the command manager, protocol handler, device
 * wrappers and child setting forms, then reads the INI config. Load fills the controls and checks
 * for a software update, and FormClosing saves the settings. A single ParameterConfigObject is
 * shared with four setting forms through its property setter. appendLog moves to the UI thread and
 * writes timestamped, coloured lines to the log box, and mirrors them to the log window while it
 * is open.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VelsaBex
{
    public partial class MainForm
    {
        internal CommandManager commandManager;
        public DalraNixDll dalranix;
        public int dalraNixDev = 0;
        public GbDll gbDll;
        public bool bEditSN = false;

        /// <summary>
        /// 参数设置对象(主界面与各设置窗口共用)
        /// </summary>
        public ParameterConfigObject ParameterConfigObject
        {
            get { return parameterConfigObject; }
            set
            {
                // Each of the four forms gets the same instance, so an edit made in any one of
                // them is seen by all; those forms must exist before the first assignment.
                parameterConfigObject = value;
                this.optionByteForm.ParamConfigObj = value;
                this.rollingCodeForm.ParamConfigObj = value;
                this.uidEncryptionForm.ParamConfigObj = value;
                this.uidRangeForm.ParamConfigObj = value;
            }
        }

        public MainForm()
        {
            InitializeComponent();
            this.commandManager = new CommandManager();
            // Indexed by appendLog's colorNum: 0 is black and 5 is orange, and any other value
            // throws IndexOutOfRangeException.
            this.colorList = new Color[] { Color.Black, Color.Red, Color.Blue, Color.Green, Color.Brown, Color.Orange };
            // Needs commandManager, so it must come after it.
            this.manageProtocal = new ManageProtocal_mini(this.commandManager, this);
            this.sendEntity = new FrameEntity();
            this.recEntity = new FrameEntity();
            this.commandManagerInit();
            this.HidDriver = new Hid();
            this.dalranix = new DalraNixDll();
            this.gbDll = new GbDll();
            this.icInfoClass = new IcInfoClass();
            this.addrlist = new List<addressValid>();
            this.manufacturerIDAll = new ManufacturerId();
            // Both IDs are 0xff for the entry named by the PRODUCER_INVALID command's text in the
            // current language.
            this.manufacturerIDAll.manufacturerId = 0xff;
            this.manufacturerIDAll.ICSeriesId = 0xff;
            this.manufacturerIDAll.manufacturerName = this.commandManager.GetCommand("PRODUCER_INVALID").Desc[LanguageType];
            this.rollingCodeForm = new RollingCodeForm();
            this.uidEncryptionForm = new UidEncryptionForm();
            this.uidRangeForm = new UidRangeForm();
            this.remoteSNForm = new RemoteSNForm();
            this.selectDevSN = new SelectDevSNForm(this);
            this.downloadLogForm = new DownloadLogForm();
            this.firmwareUpdateForm = new FirmwareUpdateForm(this);
            this.optionByteForm = new OptionByteForm(this);
            this.deviceConfigForm = new DeviceFileViewForm(this);
            // Set through the property, after the child forms above are created, so that they
            // receive the same object.
            this.ParameterConfigObject = new ParameterConfigObject(this.commandManager);
            this.ReadConfigData(this.INI_CONFIGPATH);
            this.Load += new EventHandler(this.MainForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            this.EraserAddData();
            this.SetSWDLanguage();
            this.SetReadProtectLevelCbx();
            this.SetcmbVoltageLevel();
            this.SetFileListView();
            this.setMainformLanguage();
            this.loadManufacturer();
            this.UpdateDevsList();
            this.LoadSetting();
            this.fileSendProgressInit();
            this.changeOpenCloseButtonStatus(false);
            this.CheckSoftwareUpdate();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.SaveSet();
        }

        /// <summary>
        /// 提示框
        /// </summary>
        public void MessageTip(string message, string title, string button)
        {
            MessageBox.Show(message, title, MessageBoxButtons.OK);
        }

        /// <summary>
        /// 日志字体: 每个字号一个
        /// </summary>
        private Dictionary<int, Font> logFonts = new Dictionary<int, Font>();

        /// <summary>
        /// 日志: 颜色序号, 字号, 内容
        /// </summary>
        public void appendLog(int colorNum, int fontSize, string statusMessage)
        {
            // Calls from other threads are sent to the UI thread with a blocking Invoke and
            // return; the rest of the method runs only on the UI thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new Action<int, int, string>(appendLog), colorNum, fontSize, statusMessage);
                return;
            }
            // Putting the caret at the end makes the colour and font that follow apply only to the
            // appended text.
            this.downLogTbx.SelectionStart = this.downLogTbx.TextLength;
            this.downLogTbx.SelectionColor = this.colorList[colorNum];
            // One Font is cached for each size and reused; the size is scaled by 0.9, so 10
            // becomes 9 points.
            if (!this.logFonts.ContainsKey(fontSize))
            {
                this.logFonts[fontSize] = new Font(this.downLogTbx.Font.FontFamily, fontSize * 0.9f);
            }
            this.downLogTbx.SelectionFont = this.logFonts[fontSize];
            this.downLogTbx.AppendText(String.Format("{0} {1} \r\n", DateTime.Now.ToString(), statusMessage));
            this.downLogTbx.ScrollToCaret();
            // Both values are cast to byte, so a number above 255 wraps, for example 260 becomes
            // 4.
            if (UDBTest.frmLogOpen)
            {
                this.downloadLogForm.appendLog((byte)colorNum, (byte)fontSize, statusMessage);
            }
        }

        public int getLan()
        {
            return LanguageType;
        }

        public void EnableDeviceUI()
        {
            // Enabling or disabling the form applies to all its child controls as well.
            this.Enabled = true;
        }

        public void DisableDeviceUI()
        {
            this.Enabled = false;
        }
    }
}
