/*
 * Edits a chip's UID encryption settings, which live in a ParameterConfigObject as a 12-byte
 * constant and an 8-byte UIDConfig record. The caller assigns ParamConfigObj, then loadUidConstant
 * and loadParameters copy the stored bytes into the controls. On Save, checkParameters validates
 * the text, then saveUidConstant and saveParameters write the controls back into the same arrays,
 * and the dialog closes with DialogResult.OK. Labels switch between Chinese and English on
 * MainForm.LanguageType, and a form-level key filter limits typing to hex digits. Change handlers
 * relabel the length list from the chip's address width and warn when the chosen length would
 * cross the top address byte.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelsaBex
{
    public partial class UidEncryptionForm : Form
    {
        /// <summary>
        /// Despite its name, this is a drop-down list: index 0, 1 and 2 map to the length codes 0,
        /// 32 and 64 stored in UIDConfig[3].
        /// </summary>
        public ComboBox UIDPwdLenTbx;
        public ComboBox UIDModeCbx;
        public ComboBox UIDAlgorithmCbx;
        public TextBox UIDStartAddrTxb;
        public CheckBox EnableUIDEncryptionCbx;

        private IContainer components;
        private TextBox ConstantByte0;
        private TextBox ConstantByte1;
        private TextBox ConstantByte2;
        private TextBox ConstantByte3;
        private TextBox ConstantByte4;
        private TextBox ConstantByte5;
        private TextBox ConstantByte6;
        private TextBox ConstantByte7;
        private TextBox ConstantByte8;
        private TextBox ConstantByte9;
        private TextBox ConstantByte10;
        private TextBox ConstantByte11;
        private GroupBox uidGroupBox;
        private Label UidMode;
        private Label label9;
        private Label label10;
        private Label label11;
        private Label label12;
        private Button saveBtn;
        private Label UIDEnyptionNote;

        /// <summary>
        /// Must be assigned before the load methods run. It is set to null again when the form
        /// closes, which makes the change handlers return early.
        /// </summary>
        private ParameterConfigObject paramConfigObj;

        /// <summary>
        /// Holds the chip address width in bytes, ceil(ParamConfigObj.AddrWidth / 8), not in bits.
        /// It is reset to 0 when the address box empties, so the next non-empty text relabels the
        /// length list.
        /// </summary>
        private int addrWidth;

        public int AddrWidth
        {
            get { return addrWidth; }
            set { addrWidth = value; }
        }

        public ParameterConfigObject ParamConfigObj
        {
            get { return paramConfigObj; }
            set { paramConfigObj = value; }
        }

        /// <summary>
        /// Reads the application-wide setting live: 0 selects Chinese text, and other values select
        /// English.
        /// </summary>
        public int LanguageType
        {
            get { return MainForm.LanguageType; }
        }

        /// <summary>
        /// UID加密使能状态
        /// </summary>
        public int Enable
        {
            get { return EnableUIDEncryptionCbx.Checked ? 1 : 0; }
        }

        /// <summary>
        /// UID存储起始地址
        /// </summary>
        public uint remosterAddr
        {
            // Parses the box as hex, so "1A" gives 26, and an empty box gives 0. Non-hex text
            // makes Convert throw.
            get { return UIDStartAddrTxb.Text.Length == 0 ? 0 : Convert.ToUInt32(UIDStartAddrTxb.Text, 16); }
        }

        /// <summary>
        /// 关闭UID加密
        /// </summary>
        public void OFF()
        {
            EnableUIDEncryptionCbx.Checked = false;
        }

        public UidEncryptionForm()
        {
            InitializeComponent();
        }

        private void UidEncryptionForm_Load(object sender, EventArgs e)
        {
            initePrameters();
        }


        /// <summary>
        /// For LanguageType 0 every caption is replaced with Chinese. Otherwise only the note text
        /// is set, and the other captions keep the English text from InitializeComponent.
        /// </summary>
        public void initePrameters()
        {
            if (LanguageType == 0)
            {
                uidGroupBox.Text = "芯片唯一序列号（UID）加密设置";
                label9.Text = "固定密码";
                UidMode.Text = "模式";
                label10.Text = "算法";
                label11.Text = "起始地址";
                label12.Text = "长度";

                saveBtn.Text = "保存";
                this.Text = "芯片唯一序列号（UID）加密设置";

                UIDEnyptionNote.Text = "起始地址按字节编址，为芯片存储芯片序列号的起始地址，起始地址为常数时，地址固定；起始地址为操作模式时，地址跟随芯片操作模式改变；96bit UID：读时，地址每次自动加4，写时，地址保持为起始地址不变；\r\n长度填写8-96，起始地址为常数时，地址+长度/8，不能超过芯片的最大地址；起始地址为操作模式时，根据芯片支持的操作模式，自动计算地址；";
            }
            else
            {
                UIDEnyptionNote.Text = "Start address is byte-addressable,which is starting address for chip ID storage.While start address is constant,address will not change.For operation mode start address,address will change with operationm mode.UID is 96bit,for read,address will plus 4 every time automaticly,for write,address won't change;Length should be filled with 8-96。For constant start address,address plus length/8 should not exceed max address of chip.For operation mode start address,address will be auto-computed according chip support operaton mode.";
            }
          
            

        }

        private void changeConstantBytesStatus(bool enabled)
        {
            ConstantByte0.Enabled = enabled;
            ConstantByte1.Enabled = enabled;
            ConstantByte2.Enabled = enabled;
            ConstantByte3.Enabled = enabled;
            ConstantByte4.Enabled = enabled;
            ConstantByte5.Enabled = enabled;
            ConstantByte6.Enabled = enabled;
            ConstantByte7.Enabled = enabled;
            ConstantByte8.Enabled = enabled;
            ConstantByte9.Enabled = enabled;
            ConstantByte10.Enabled = enabled;
            ConstantByte11.Enabled = enabled;
        }

        public void loadUidConstant()
        {
            // Indexes 0 through 11 directly, so UidConstant must already hold at least 12 bytes.
            // Each byte is shown as two uppercase hex digits, for example 10 becomes "0A".
            byte[] uidConstant = this.paramConfigObj.UidConstant;

            ConstantByte0.Text = uidConstant[0].ToString("X2");
            ConstantByte1.Text = uidConstant[1].ToString("X2");
            ConstantByte2.Text = uidConstant[2].ToString("X2");
            ConstantByte3.Text = uidConstant[3].ToString("X2");
            ConstantByte4.Text = uidConstant[4].ToString("X2");
            ConstantByte5.Text = uidConstant[5].ToString("X2");
            ConstantByte6.Text = uidConstant[6].ToString("X2");
            ConstantByte7.Text = uidConstant[7].ToString("X2");
            ConstantByte8.Text = uidConstant[8].ToString("X2");
            ConstantByte9.Text = uidConstant[9].ToString("X2");
            ConstantByte10.Text = uidConstant[10].ToString("X2");
            ConstantByte11.Text = uidConstant[11].ToString("X2");
        }

        public void loadParameters()
        {
            // With a fresh all-zero record, the form shows encryption disabled, mode and algorithm
            // at index 0, address "0" and length index 0.
            if (paramConfigObj.UIDConfig == null)
                paramConfigObj.UIDConfig = new byte[8];

            byte[] uidConfig = paramConfigObj.UIDConfig;

            EnableUIDEncryptionCbx.Checked = uidConfig[0] == 1;

            // Stored indexes that the list cannot show fall back to the first entry instead of
            // throwing.
            if (uidConfig[1] < UIDModeCbx.Items.Count)
                UIDModeCbx.SelectedIndex = uidConfig[1];
            else
                UIDModeCbx.SelectedIndex = 0;

            if (uidConfig[2] < UIDAlgorithmCbx.Items.Count)
                UIDAlgorithmCbx.SelectedIndex = uidConfig[2];
            else
                UIDAlgorithmCbx.SelectedIndex = 0;

            // Bytes 4 to 7 hold the start address little-endian. For example, bytes 34 12 00 00
            // give 0x1234, displayed as "1234".
            uint startAddr = ((uint)uidConfig[7] << 24) | ((uint)uidConfig[6] << 16) | ((uint)uidConfig[5] << 8) | (uint)uidConfig[4];

            UIDStartAddrTxb.Text = startAddr.ToString("X");

            // Any length code other than 0 or 64 is shown as the 32 entry (index 1).
            if (uidConfig[3] == 0)
                UIDPwdLenTbx.SelectedIndex = 0;
            else if (uidConfig[3] == 64)
                UIDPwdLenTbx.SelectedIndex = 2;
            else
                UIDPwdLenTbx.SelectedIndex = 1;
        }


        public void saveUidConstant()
        {
            byte[] uidConstant = new byte[12];

            // A blank byte box is saved as 0xFF. Non-hex text would throw here, which is why
            // saveBtn_Click runs checkParameters first.
            uidConstant[0] = ConstantByte0.Text.Length == 0 ? (byte)0xFF : Convert.ToByte(this.ConstantByte0.Text, 16);
            uidConstant[1] = ConstantByte1.Text.Length == 0 ? (byte)0xFF : Convert.ToByte(this.ConstantByte1.Text, 16);
            uidConstant[2] = ConstantByte2.Text.Length == 0 ? (byte)0xFF : Convert.ToByte(this.ConstantByte2.Text, 16);
            uidConstant[3] = ConstantByte3.Text.Length == 0 ? (byte)0xFF : Convert.ToByte(this.ConstantByte3.Text, 16);
            uidConstant[4] = ConstantByte4.Text.Length == 0 ? (byte)0xFF : Convert.ToByte(this.ConstantByte4.Text, 16);
            uidConstant[5] = ConstantByte5.Text.Length == 0 ? (byte)0xFF : Convert.ToByte(this.ConstantByte5.Text, 16);
            uidConstant[6] = ConstantByte6.Text.Length == 0 ? (byte)0xFF : Convert.ToByte(this.ConstantByte6.Text, 16);
            uidConstant[7] = ConstantByte7.Text.Length == 0 ? (byte)0xFF : Convert.ToByte(this.ConstantByte7.Text, 16);
            uidConstant[8] = ConstantByte8.Text.Length == 0 ? (byte)0xFF : Convert.ToByte(this.ConstantByte8.Text, 16);
            uidConstant[9] = ConstantByte9.Text.Length == 0 ? (byte)0xFF : Convert.ToByte(this.ConstantByte9.Text, 16);
            uidConstant[10] = ConstantByte10.Text.Length == 0 ? (byte)0xFF : Convert.ToByte(this.ConstantByte10.Text, 16);
            uidConstant[11] = ConstantByte11.Text.Length == 0 ? (byte)0xFF : Convert.ToByte(this.ConstantByte11.Text, 16);

            // Copies into the existing UidConstant array instead of replacing it, so other holders
            // of that array reference see the new bytes.
            for (int i = 0; i < 12; i++)
                paramConfigObj.UidConstant[i] = uidConstant[i];

        }

        public void saveParameters()
        {
            // Writes into the existing UIDConfig array, so loadParameters (or the caller) must
            // have created it. The layout mirrors loadParameters: [0] enable, [1] mode, [2]
            // algorithm, [3] length code, [4..7] address.
            paramConfigObj.UIDConfig[0] = (byte)(EnableUIDEncryptionCbx.Checked == true ? 1 : 0);
            paramConfigObj.UIDConfig[1] = (byte)(UIDModeCbx.SelectedIndex);
            paramConfigObj.UIDConfig[2] = (byte)(UIDAlgorithmCbx.SelectedIndex);

            uint uidstartaddr;

            if (UIDStartAddrTxb.Text.Length == 0)
                uidstartaddr = 0;
            else
                uidstartaddr = Convert.ToUInt32(UIDStartAddrTxb.Text, 16);

            // Splits the address least significant byte first. For example, 0x1234 stores 34 12 00
            // 00 in bytes 4 to 7.
            paramConfigObj.UIDConfig[4] = (byte)(uidstartaddr & 0xFF);
            paramConfigObj.UIDConfig[5] = (byte)((uidstartaddr >> 8) & 0xFF);
            paramConfigObj.UIDConfig[6] = (byte)((uidstartaddr >> 16) & 0xFF);
            paramConfigObj.UIDConfig[7] = (byte)((uidstartaddr >> 24) & 0xFF);
            
            // Reverses the mapping in loadParameters: index 0 stores 0, index 2 stores 64, and
            // index 1 stores 32.
            paramConfigObj.UIDConfig[3] = (byte)(UIDPwdLenTbx.SelectedIndex == 0 ? 0 : UIDPwdLenTbx.SelectedIndex == 2 ? 64 : 32);
        }

        public bool checkParameters()
        {
            if (EnableUIDEncryptionCbx.Checked == true)
            {
                // Rounds the chip's bit width up to whole bytes. Each byte allows two hex
                // characters, so an AddrWidth of 17 gives 3 bytes and a limit of 6 characters. The
                // local shadows the field of the same name.
                int addrWidth = (int)Math.Ceiling((float)ParamConfigObj.AddrWidth / 8);
                if (UIDStartAddrTxb.Text.Length > addrWidth * 2)
                {
                    String str = String.Format("起始地址长度不能超过{0}字节", addrWidth);

                    if (this.LanguageType != 0)
                        str = String.Format("Start address length is no more than {0} bytes", addrWidth);

                    MessageBox.Show(this, str, LanguageType == 0 ? "提示" : "Prompt");
                    return false;
                }
            }
            // This hex check covers all twelve constant bytes and the address, and it runs even
            // when encryption is disabled.
            foreach (TextBox tbx in new TextBox[] { ConstantByte0, ConstantByte1, ConstantByte2, ConstantByte3, ConstantByte4, ConstantByte5,
                ConstantByte6, ConstantByte7, ConstantByte8, ConstantByte9, ConstantByte10, ConstantByte11, UIDStartAddrTxb })
            {
                if (ControlUtils.checkHexNumberValue(tbx.Text, 1, 8) == false)
                {
                    MessageBox.Show(this, LanguageType == 0 ? "请输入16进制数" : "Please enter a hexadecimal number", LanguageType == 0 ? "提示" : "Prompt");
                    return false;
                }
            }

            return true;
        }

        private void UIDStartAddrTxb_TextChanged(object sender, EventArgs e)
        {
            if (paramConfigObj == null)
                return;

            TextBox startAddrTxb = sender as TextBox;
            // An emptied address box puts the plain "0" back as the first length entry.
            if (startAddrTxb.Text.Length == 0)
            {
                UIDPwdLenTbx.Items[0] = "0";
                this.addrWidth = 0;
            }
            else
            {
                // The first entry is relabelled only when the byte width changes. With AddrWidth
                // 17 it reads "Constant address:24" in English, which is used when LanguageType is
                // 1.
                int newAddrWidth = (int)Math.Ceiling((float)ParamConfigObj.AddrWidth / 8);
                if (this.addrWidth != newAddrWidth)
                {
                    this.addrWidth = newAddrWidth;
                    string str = "常数地址:" + this.addrWidth * 8;

                    if (this.LanguageType == 1)
                        str = "Constant address:" + this.addrWidth * 8;

                    UIDPwdLenTbx.Items[0] = str;
                }
            }

            // Strips pasted or typed newlines and puts the caret at the end. Assigning Text raises
            // this handler again, but the second pass finds no newline and stops.
            if (startAddrTxb.Text.Contains("\n"))
            {
                startAddrTxb.Text = startAddrTxb.Text.Replace("\n", "");
                UIDStartAddrTxb.Focus();
                UIDStartAddrTxb.SelectionStart = UIDStartAddrTxb.Text.Length ;
            }
        }

        private void UIDPwdLenTbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UIDStartAddrTxb == null || UIDPwdLenTbx == null || paramConfigObj == null)
                return;

            // Nothing to check when both the address and the length choice are at their defaults.
            if (UIDStartAddrTxb.Text.Length == 0 && UIDPwdLenTbx.SelectedIndex == 0)
                return;

            uint startAddr;
            if(UIDStartAddrTxb.Text.Length == 0)
                startAddr = 0;
            else
                startAddr = Convert.ToUInt32(UIDStartAddrTxb.Text, 16);

            // Masks the top 8 bits of the chip address. For example, AddrWidth 16 gives 0xFF00.
            uint hiaddr = 0xFFu << (ParamConfigObj.AddrWidth - 8);
            uint startAddrValue;

            // Computes the address of the last byte covered: index 0 spans 12 bytes (+11), index 2
            // spans 8 bytes (+7), and index 1 spans 4 bytes (+3).
            if (UIDPwdLenTbx.SelectedIndex == 0)
                startAddrValue = startAddr + 11;
            else if (UIDPwdLenTbx.SelectedIndex == 2)
                startAddrValue = startAddr + 7;
            else
                startAddrValue = startAddr + 3;

            // Warns if the span crosses into another top byte. For example, with a 0xFF00 mask,
            // start 0x00FA plus 11 is 0x0105, so the top bytes 0x00 and 0x01 differ. The selection
            // is kept despite the message.
            if ((startAddr & hiaddr) != (startAddrValue & hiaddr))
            {
                String str = "起始地址和密码长度超过芯片容量";


                if (this.LanguageType != 0)
                    str = "Star address and password length exceed chip capacity";

                MessageBox.Show(this, str, LanguageType == 0 ? "提示" : "Prompt");
                return;
            }
        }

        /// <summary>
        /// Greys out or restores the mode, algorithm, address and length controls. The twelve
        /// constant-byte boxes stay as they are.
        /// </summary>
        private void EnableUIDEncryptionCbx_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox cbx = sender as CheckBox;
            if (cbx.Checked == false)
            {
                UIDModeCbx.Enabled = false;
                UIDAlgorithmCbx.Enabled = false;
                UIDStartAddrTxb.Enabled = false;
                UIDPwdLenTbx.Enabled = false;
            }
            else
            {
                // Filling in "0" raises UIDStartAddrTxb_TextChanged, which relabels the first
                // length entry for the chip's width.
                if (UIDStartAddrTxb.Text.Trim().Length == 0)
                    UIDStartAddrTxb.Text = "0";

                UIDModeCbx.Enabled = true;
                UIDAlgorithmCbx.Enabled = true;
                UIDStartAddrTxb.Enabled = true;
                UIDPwdLenTbx.Enabled = true;
            }
        }


        /// <summary>
        /// Validation must pass before either save method runs, because both parse hex with Convert
        /// and would throw on bad text.
        /// </summary>
        private void saveBtn_Click(object sender, EventArgs e)
        {
            if (!checkParameters())
                return;

            saveUidConstant();
            saveParameters();
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void UidEncryptionForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPreview lets the form see keys for every child control first. Characters from 97
            // upward are shifted down by 32, so 'a' becomes 'A'.
            char keyChar = e.KeyChar >= 97 ? (char)(e.KeyChar - 32) : e.KeyChar;
            // Accepts 0-9, A-F and backspace. Any other key is marked handled, so it never reaches
            // the focused box.
            if ((keyChar < 0x30 || keyChar > 0x39) && keyChar != '\b')
            {
                if (keyChar < 0x41 || keyChar > 0x46)
                {
                    e.Handled = true;
                    return;
                }
            }
            e.KeyChar = keyChar;
        }

        private void UidEncryptionForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Dropping the reference makes the text and selection handlers exit early on any later
            // events.
            paramConfigObj = null;
            this.Close();
        }

        private void ConstantByte_TextChanged(object sender, EventArgs e)
        {
            TextBox tbx = sender as TextBox;
            if (tbx.Text.Contains("\n"))
            {
                // Shared by all twelve constant boxes. It removes newlines the same way the
                // address handler does.
                tbx.Text = tbx.Text.Replace("\n", "");
                tbx.Focus();
                tbx.SelectionStart = tbx.Text.Length;
            }
        }

        /// <summary>
        /// Hovering the note label moves focus to the form itself.
        /// </summary>
        private void UIDEnyption_MouseEnter(object sender, EventArgs e)
        {
            this.Focus();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The twelve constant boxes sit in one row 36 pixels apart, each limited to 2 characters
        /// and tab stops 1 to 12. The first length entry "0" is rewritten at run time by the
        /// address handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.uidGroupBox = new GroupBox();
            this.EnableUIDEncryptionCbx = new CheckBox();
            this.label9 = new Label();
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
            this.UidMode = new Label();
            this.UIDModeCbx = new ComboBox();
            this.label10 = new Label();
            this.UIDAlgorithmCbx = new ComboBox();
            this.label11 = new Label();
            this.UIDStartAddrTxb = new TextBox();
            this.label12 = new Label();
            this.UIDPwdLenTbx = new ComboBox();
            this.UIDEnyptionNote = new Label();
            this.saveBtn = new Button();
            this.uidGroupBox.SuspendLayout();
            this.SuspendLayout();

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
            this.uidGroupBox.Controls.Add(this.UIDEnyptionNote);
            this.uidGroupBox.Location = new Point(12, 12);
            this.uidGroupBox.Name = "uidGroupBox";
            this.uidGroupBox.Size = new Size(536, 270);
            this.uidGroupBox.TabIndex = 0;
            this.uidGroupBox.TabStop = false;
            this.uidGroupBox.Text = "UID encryption setting";

            // EnableUIDEncryptionCbx
            this.EnableUIDEncryptionCbx.AutoSize = true;
            this.EnableUIDEncryptionCbx.Location = new Point(16, 24);
            this.EnableUIDEncryptionCbx.Name = "EnableUIDEncryptionCbx";
            this.EnableUIDEncryptionCbx.Size = new Size(60, 16);
            this.EnableUIDEncryptionCbx.TabIndex = 0;
            this.EnableUIDEncryptionCbx.Text = "Enable";
            this.EnableUIDEncryptionCbx.UseVisualStyleBackColor = true;
            this.EnableUIDEncryptionCbx.CheckedChanged += new EventHandler(this.EnableUIDEncryptionCbx_CheckedChanged);

            // label9
            this.label9.AutoSize = true;
            this.label9.Location = new Point(16, 56);
            this.label9.Name = "label9";
            this.label9.Size = new Size(80, 12);
            this.label9.Text = "Fixed password";

            // ConstantByte0 - ConstantByte11
            TextBox[] constantBytes = new TextBox[]
            {
                this.ConstantByte0, this.ConstantByte1, this.ConstantByte2, this.ConstantByte3,
                this.ConstantByte4, this.ConstantByte5, this.ConstantByte6, this.ConstantByte7,
                this.ConstantByte8, this.ConstantByte9, this.ConstantByte10, this.ConstantByte11
            };
            for (int i = 0; i < constantBytes.Length; i++)
            {
                constantBytes[i].Location = new Point(100 + i * 36, 52);
                constantBytes[i].MaxLength = 2;
                constantBytes[i].Name = "ConstantByte" + i;
                constantBytes[i].Size = new Size(30, 21);
                constantBytes[i].TabIndex = 1 + i;
                constantBytes[i].TextChanged += new EventHandler(this.ConstantByte_TextChanged);
                this.uidGroupBox.Controls.Add(constantBytes[i]);
            }

            // UidMode
            this.UidMode.AutoSize = true;
            this.UidMode.Location = new Point(16, 92);
            this.UidMode.Name = "UidMode";
            this.UidMode.Size = new Size(30, 12);
            this.UidMode.Text = "Mode";

            // UIDModeCbx
            this.UIDModeCbx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.UIDModeCbx.Items.AddRange(new object[] { "0", "1" });
            this.UIDModeCbx.Location = new Point(100, 88);
            this.UIDModeCbx.Name = "UIDModeCbx";
            this.UIDModeCbx.Size = new Size(150, 20);
            this.UIDModeCbx.TabIndex = 13;

            // label10
            this.label10.AutoSize = true;
            this.label10.Location = new Point(280, 92);
            this.label10.Name = "label10";
            this.label10.Size = new Size(60, 12);
            this.label10.Text = "Algorithm";

            // UIDAlgorithmCbx
            this.UIDAlgorithmCbx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.UIDAlgorithmCbx.Items.AddRange(new object[] { "0", "1" });
            this.UIDAlgorithmCbx.Location = new Point(360, 88);
            this.UIDAlgorithmCbx.Name = "UIDAlgorithmCbx";
            this.UIDAlgorithmCbx.Size = new Size(150, 20);
            this.UIDAlgorithmCbx.TabIndex = 14;

            // label11
            this.label11.AutoSize = true;
            this.label11.Location = new Point(16, 126);
            this.label11.Name = "label11";
            this.label11.Size = new Size(80, 12);
            this.label11.Text = "Start address";

            // UIDStartAddrTxb
            this.UIDStartAddrTxb.Location = new Point(100, 122);
            this.UIDStartAddrTxb.Name = "UIDStartAddrTxb";
            this.UIDStartAddrTxb.Size = new Size(150, 21);
            this.UIDStartAddrTxb.TabIndex = 15;
            this.UIDStartAddrTxb.TextChanged += new EventHandler(this.UIDStartAddrTxb_TextChanged);

            // label12
            this.label12.AutoSize = true;
            this.label12.Location = new Point(280, 126);
            this.label12.Name = "label12";
            this.label12.Size = new Size(40, 12);
            this.label12.Text = "Length";

            // UIDPwdLenTbx
            this.UIDPwdLenTbx.DropDownStyle = ComboBoxStyle.DropDownList;
            this.UIDPwdLenTbx.Items.AddRange(new object[] { "0", "32", "64" });
            this.UIDPwdLenTbx.Location = new Point(360, 122);
            this.UIDPwdLenTbx.Name = "UIDPwdLenTbx";
            this.UIDPwdLenTbx.Size = new Size(150, 20);
            this.UIDPwdLenTbx.TabIndex = 16;
            this.UIDPwdLenTbx.SelectedIndexChanged += new EventHandler(this.UIDPwdLenTbx_SelectedIndexChanged);

            // UIDEnyptionNote
            this.UIDEnyptionNote.Location = new Point(16, 160);
            this.UIDEnyptionNote.Name = "UIDEnyptionNote";
            this.UIDEnyptionNote.Size = new Size(504, 100);
            this.UIDEnyptionNote.MouseEnter += new EventHandler(this.UIDEnyption_MouseEnter);

            // saveBtn
            this.saveBtn.Location = new Point(473, 292);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new Size(75, 23);
            this.saveBtn.TabIndex = 1;
            this.saveBtn.Text = "Save";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new EventHandler(this.saveBtn_Click);

            // UidEncryptionForm
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(560, 327);
            this.Controls.Add(this.uidGroupBox);
            this.Controls.Add(this.saveBtn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UidEncryptionForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "UID encryption setting";
            this.Load += new EventHandler(this.UidEncryptionForm_Load);
            this.KeyPress += new KeyPressEventHandler(this.UidEncryptionForm_KeyPress);
            this.FormClosed += new FormClosedEventHandler(this.UidEncryptionForm_FormClosed);
            this.uidGroupBox.ResumeLayout(false);
            this.uidGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
