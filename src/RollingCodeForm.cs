/*
 * Edits the rolling-code settings held in a ParameterConfigObject through a modal dialog. The
 * caller must set ParamConfigObj and AddrWidth before the form loads, because Load copies the
 * object's values into the controls and the start-address check uses AddrWidth. Save validates the
 * three hex fields and closes with DialogResult OK. FormClosed then writes the controls back into
 * the same object, so closing any other way, such as with Escape, leaves it unchanged. Each hex
 * text box also checks itself as it is typed into.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace VelsaBex
{
    public partial class RollingCodeForm : Form
    {
        private ParameterConfigObject paramConfigObj; //参数设置对象
        private int addrWidth = 0;//地址宽度(3字节或4字节)，每个芯片都不一样

        public int AddrWidth
        {
            set { addrWidth = value; }
            get { return addrWidth; }
        }
        public ParameterConfigObject ParamConfigObj
        {
            set { paramConfigObj = value; }
            get { return paramConfigObj; }
        }

        /// <summary>
        /// 滚动码使能状态
        /// </summary>
        public int Enable
        {
            // Reads straight from the shared object, so after an OK close it reflects the saved
            // state.
            get { return paramConfigObj.RollingCodeEnabled; }
        }

        /// <summary>
        /// 滚动码起始地址
        /// </summary>
        public uint rollCode
        {
            get { return paramConfigObj.RollingCodeStartAddr; }
        }

        #region PUBLIC FUNCTIONS
        public RollingCodeForm()
        {
            InitializeComponent();
        }

        private void RollingCodeForm_Load(object sender, EventArgs e)
        {
            //上次保存的结果不带到这次 (Mono 的 ShowDialog 不清除它)
            this.DialogResult = DialogResult.None;
            loadParameters();
        }

         /// <summary>
        /// 初始化各个参数
        /// </summary>
        public void initePrameters()
        {
            // Index 0 is the "Add" item in the designer's mode list.
            RollingModeCbx.SelectedIndex = 0;
        }


        /// <summary>
        /// 检查参数的合法性
        /// </summary>
        public bool checkParameter()
        {
            // The chained conditionals stop at the first failing field, so only one message is
            // shown. The start-address limit is addrWidth * 2 hex digits, two per byte, for
            // example 6 for a 3-byte address. The other two fields are limited to 2.
            string message = ControlUtils.checkHexNumberValue(RollingStartAddrTbx.Text, 1, addrWidth * 2) == false ? "The parameter length of Rolling-Start-Addr exceeds the maximum 3(or 4) bytes!"
                : ControlUtils.checkHexNumberValue(RollingInitValueTbx.Text, 1, 2) == false ? "The Rolling-Init-Value exceeds the maximum one byte!"
                : ControlUtils.checkHexNumberValue(RollingStepValue.Text, 1, 2) == false ? "The Rolling-Step-value exceeds the maximum one byte!" : null;
            if (message != null)
            {
                MessageBox.Show(message);
            }
            return message == null;
        }
        #endregion   

        #region PRIVATE FUNCTIONS

        private void loadParameters() 
        {
            // Setting Checked raises EnableRollingCodeCbx_CheckedChanged only when the value
            // changes. The designer starts every field disabled, so the fields are enabled only
            // when the stored flag is 1.
            EnableRollingCodeCbx.Checked = paramConfigObj.RollingCodeEnabled == 1;
            // This reverses the save encoding, where the high nibble is the byte count from 1 to
            // 4. For example, 0x24 >> 4 = 2 gives index 1, the "2" item.
            RollingByteLenTbx.SelectedIndex = (paramConfigObj.RollingCodeLen >> 4) - 1;
            RollingStartAddrTbx.Text = paramConfigObj.RollingCodeStartAddr.ToString("X");
            RollingInitValueTbx.Text = paramConfigObj.RollingCodeInitVal.ToString("X");
            RollingModeCbx.SelectedIndex = paramConfigObj.RollingCodeMode;
            RollingStepValue.Text = paramConfigObj.RollingCodeStepVal.ToString("X");
        }

        private void saveParameters()
        {
            // The length byte below stores byte count n as n * 0x12 = n * 0x10 + 2n. For example,
            // 2 bytes gives 0x24, which is high nibble 2 and low nibble 4 hex digits.
            paramConfigObj.RollingCodeEnabled = (byte)(EnableRollingCodeCbx.Checked ? 1 : 0);
            //高4位字节数, 低4位16进制位数
            paramConfigObj.RollingCodeLen = (byte)((RollingByteLenTbx.SelectedIndex + 1) * 0x12);
            // Prefixing "0" makes an empty box parse as 0 and does not change the value of other
            // hex text.
            paramConfigObj.RollingCodeStartAddr = Convert.ToUInt32("0" + RollingStartAddrTbx.Text, 16);
            paramConfigObj.RollingCodeInitVal = Convert.ToUInt32("0" + RollingInitValueTbx.Text, 16);
            paramConfigObj.RollingCodeMode = (byte)RollingModeCbx.SelectedIndex;
            paramConfigObj.RollingCodeStepVal = Convert.ToUInt32("0" + RollingStepValue.Text, 16);
        }
        #endregion


        #region 事件
        private void saveBtn_Click(object sender, EventArgs e)
        {
            if (checkParameter() == false)
                return;
            // Setting OK here is what lets FormClosed save. A failed checkParameter returns before
            // this, so the form stays open.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void RollingCodeForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            //escape active
            if (e.KeyChar == (char)27)
            {
                // Character 27 is Escape, and the designer's KeyPreview lets the form see it
                // whichever control has focus. The form closes without OK, so nothing is saved.
                Close();
            }
        }

        private void RollingCodeForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this.DialogResult == DialogResult.OK)
            {
                saveParameters();
            }
        }

        private void EnableRollingCodeCbx_CheckedChanged(object sender, EventArgs e)
        {
            RollingByteLenTbx.Enabled = (sender as CheckBox).Checked;
            RollingStartAddrTbx.Enabled = (sender as CheckBox).Checked;
            RollingInitValueTbx.Enabled = (sender as CheckBox).Checked;
            RollingModeCbx.Enabled = (sender as CheckBox).Checked;
            RollingStepValue.Enabled = (sender as CheckBox).Checked;
        }

        private void RollingStartAddrTbx_TextChanged(object sender, EventArgs e)
        {
            if (ControlUtils.checkHexNumberValue(RollingStartAddrTbx.Text, 1, addrWidth * 2) == false)
            {
                MessageBox.Show("The parameter length of Rolling-Start-Addr exceeds the maximum 3(or 4) bytes!");
                // Removes the last character typed. Assigning Text raises TextChanged again, so
                // the shortened text is checked once more.
                RollingStartAddrTbx.Text = RollingStartAddrTbx.Text.Substring(0, RollingStartAddrTbx.Text.Length - 1);
            }
        }

        private void RollingInitValueTbx_TextChanged(object sender, EventArgs e)
        {
            if (ControlUtils.checkHexNumberValue(RollingInitValueTbx.Text, 1, 2) == false)
            {
                MessageBox.Show("The Rolling-Init-Value exceeds the maximum one byte!");
                RollingInitValueTbx.Text = RollingInitValueTbx.Text.Substring(0, RollingInitValueTbx.Text.Length - 1);
            }
        }

        private void RollingStepValue_TextChanged(object sender, EventArgs e)
        {
            if (ControlUtils.checkHexNumberValue(RollingStepValue.Text, 1, 2) == false)
            {
                MessageBox.Show("The Rolling-Step-value exceeds the maximum one byte!");
                RollingStepValue.Text = RollingStepValue.Text.Substring(0, RollingStepValue.Text.Length - 1);
            }
        }

        private void RollingText_MouseEnter(object sender, EventArgs e)
        {
            // One handler serves all three text boxes, and the sender's Name picks the hint shown
            // in rollingNote.
            if ((sender as Control).Name.Contains("RollingStartAddr"))
            {
                rollingNote.Text = "Rolling-Start-Addr";
            }
            else if ((sender as Control).Name.Contains("RollingInitValue"))
            {
                rollingNote.Text = "Rolling-Init-Value";
            }
            else if ((sender as Control).Name.Contains("RollingStep"))
            {
                rollingNote.Text = "Rolling-Step";
            }
           
        }

        #endregion
    }

}
