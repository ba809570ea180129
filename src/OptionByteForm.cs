/*
 * Shows a dialog that lays out option-bit fields from the parameter configuration as grid rows and
 * writes the chosen values back into the byte list held by MainForm. On load, dvLoadData pulls
 * each field's current value out of the byte list and adds either one row per field or a group of
 * rows with one row per selectable value, marking the current choice with the back color (235,
 * 235, 235). That back color is the only record of the selection. FormClosing finds each field's
 * group with GetDescribeRow, reads which row is marked, rebuilds the bytes by masking and
 * shifting, and asks MainForm to write its config file. GetDescribeRow must count rows exactly as
 * dvLoadData adds them, or both the closing write and the highlight handler read the wrong rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace VelsaBex
{
    /* 软件Option位处理界面 */
    public partial class OptionByteForm : Form
    {
        /// <summary>
        /// Taken from MainForm in the constructor; it supplies the field descriptions and the
        /// language, and receives the enable flag from CheckData.
        /// </summary>
        ParameterConfigObject paramConfigObj;
        MainForm mainform;
        /// <summary>
        /// Assigned from MainForm in loadParameters, so dvLoadData and FormClosing need the form to
        /// have loaded first; FormClosing rewrites each entry's ByteValue and hands the list back.
        /// </summary>
        public List<ByteAddrInfo> DefaultByteAddrList;
        public ParameterConfigObject ParamConfigObj
        {
            get { return paramConfigObj; }
            set { paramConfigObj = value; }
        }
        public OptionByteForm(MainForm mf)
        {
            this.InitializeComponent();
            this.paramConfigObj = mf.ParameterConfigObject;
            this.mainform = mf;
        }
        private void OptionByteForm_Load(object sender, EventArgs e)
        {
            // The grid is filled before the texts are set; loadParameters also fetches
            // DefaultByteAddrList, which later handlers read.
            this.loadParameters();
            this.SetDvDataLanguage();
        }
        private void loadParameters()
        {
            // Only the value 1 counts as enabled; any other stored value leaves the box unchecked.
            if (this.paramConfigObj.ByteAddrEnagble == 1)
            {
                this.cb_ByteAddEnable.Checked = true;
            }
            else
            {
                this.cb_ByteAddEnable.Checked = false;
            }
            DefaultByteAddrList = mainform.DefaultByteAddrList;
            // 设置DataGridView的数据源
            this.dv_Data.Rows.Clear();
            this.dvLoadData();
        }
        private void dvLoadData()
        {
            uint[] addrValue = new uint[100];
            uint[] enable = new uint[20];
            /* 读取地址值 */
            for (int i = 0; i < DefaultByteAddrList.Count; i++)
            {
                // Bytes are placed by each entry's Bit, so Bit must be below 100 and Seating below
                // 20 or these lines throw; ByteAddrEnableObject is read by the same index i, so it
                // needs at least as many items as DefaultByteAddrList.
                addrValue[DefaultByteAddrList[i].Bit] = DefaultByteAddrList[i].ByteValue;
                enable[DefaultByteAddrList[i].Seating] = this.paramConfigObj.ByteAddrEnableObject[i];
            }
            for (int m = 0; m < this.paramConfigObj.ByteAddrDescribe.Count; m++)
            {
                /* 设置读取值 */
                uint bitDec = GetbbyteAddrValue((uint)this.paramConfigObj.ByteAddrDescribe[m].DescribeBit);
                // Extracts the field: shift right by its start bit, then mask to its width.
                // Example: byte 0x5A, bit 3, DescribeBit 2 gives mask 0x3, 0x5A >> 3 = 0xB, 0xB &
                // 0x3 = 3.
                uint value = (addrValue[this.paramConfigObj.ByteAddrDescribe[m].addrValue] >> (int)this.paramConfigObj.ByteAddrDescribe[m].bit) & bitDec;
                // A decoded value with no matching label falls back to index 0, so Value must hold
                // at least one item.
                value = value >= this.paramConfigObj.ByteAddrDescribe[m].Value.Count ? 0 : value;
                /* 设置对应值的描述 */
                string describe = "( " + (this.paramConfigObj.LanguageTypeObj == LanguageType.Chinese ? "当前" : "current") + ": " + this.paramConfigObj.ByteAddrDescribe[m].Value[(int)value] + " )";
                /* 创建表格行 */
                DataGridViewRow row = new DataGridViewRow();
                row.CreateCells(this.dv_Data);
                row.Cells[0].Style.BackColor = Color.FromArgb(248, 248, 248);
                row.Cells[1].Style.WrapMode = DataGridViewTriState.True;          // 单元格内容自动换行 
                // A field with at most one description takes one row showing the label plus its
                // current value; nothing here marks that row with the 235 color, so FormClosing
                // leaves that field as it was read.
                if (this.paramConfigObj.ByteAddrDescribe[m].Describe.Count <= 1)
                {
                    /* 单行显示: 将描述与选定值结合显示 */
                    row.Cells[0].Value = this.paramConfigObj.ByteAddrDescribe[m].Describe[0] + describe + " ";
                    row.Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                    row.Cells[1].Value = this.paramConfigObj.ByteAddrDescribe[m].Value[(int)value];
                }
                else
                {
                    /* 多行显示: 需要显示描述与选定值 */
                    int lineNumber = (this.paramConfigObj.ByteAddrDescribe[m].Value.Count < 3) ? this.paramConfigObj.ByteAddrDescribe[m].Value.Count : 3;
                    row.CreateCells(this.dv_Data);
                    // Blank rows go first: lineNumber - 2 of them, so two values add none and
                    // three or more add one.
                    for (int j = 1; j < lineNumber - 1; j++)
                    {
                        this.dv_Data.Rows.Add();
                        this.dv_Data.Rows[this.dv_Data.Rows.Count - 1].Cells[0].Style.BackColor = Color.FromArgb(248, 248, 248);
                        this.dv_Data.Rows[this.dv_Data.Rows.Count - 1].Cells[1].Style.WrapMode = DataGridViewTriState.True;
                    }
                    // One row per value, up to the shorter of the two lists; the row whose index
                    // equals the decoded value gets the 235 color in both cells, which FormClosing
                    // and the change handler look for. A fresh row is created after each add
                    // because one DataGridViewRow instance cannot be added to a grid twice.
                    for (int j = 0; j < this.paramConfigObj.ByteAddrDescribe[m].Describe.Count && j < this.paramConfigObj.ByteAddrDescribe[m].Value.Count; j++)
                    {
                        row.Cells[0].Value = this.paramConfigObj.ByteAddrDescribe[m].Describe[j];
                        row.Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        row.Cells[1].Value = this.paramConfigObj.ByteAddrDescribe[m].Value[j];
                        if (j == (int)value)
                        {
                            row.Cells[0].Style.BackColor = Color.FromArgb(235, 235, 235);
                            row.Cells[1].Style.BackColor = Color.FromArgb(235, 235, 235);
                        }
                        else
                        {
                            row.Cells[0].Style.BackColor = Color.FromArgb(248, 248, 248);
                        }
                        this.dv_Data.Rows.Add(row);
                        row.Cells[1].Style.WrapMode = DataGridViewTriState.True;
                        row = new DataGridViewRow();
                        row.CreateCells(this.dv_Data);
                    }
                    // With more than three values a trailing row shows the current label;
                    // otherwise the empty row from the loop is added below, so every multi-row
                    // field ends with exactly one extra row, as GetDescribeRow counts.
                    if (this.paramConfigObj.ByteAddrDescribe[m].Value.Count > 3)
                    {
                        row.Cells[0].Value = "......" + describe;
                        row.Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                        row.Cells[1].Value = "......";
                    }
                }
                this.dv_Data.Rows.Add(row);
            }
        }
        /// <summary>
        /// Turns a field width in bits into a mask of that many low bits, e.g. 5 gives 0x1f; widths
        /// outside 0 to 16 give 0, so such a field reads as 0 and clears nothing before the new
        /// value is ORed in on close.
        /// </summary>
        private uint GetbbyteAddrValue(uint value)
        {
            switch (value)
            {
                case 0:
                    return 0x0;
                case 1:
                    return 0x1;
                case 2:
                    return 0x3;
                case 3:
                    return 0x7;
                case 4:
                    return 0xf;
                case 5:
                    return 0x1f;
                case 6:
                    return 0x3f;
                case 7:
                    return 0x7f;
                case 8:
                    return 0xff;
                case 9:
                    return 0x1ff;
                case 10:
                    return 0x3ff;
                case 11:
                    return 0x7ff;
                case 12:
                    return 0xfff;
                case 13:
                    return 0x1fff;
                case 14:
                    return 0x3fff;
                case 15:
                    return 0x7fff;
                case 16:
                    return 0xffff;
                default:
                    return 0x0;
            }
        }
        private void OptionByteForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            /*按下了Enter键*/
            if (e.KeyChar == '\r' && this.Focused == true)
            {
                // Enter moves forward to the next control with a tab stop, among direct children
                // only, wrapping at the end.
                this.SelectNextControl(this.ActiveControl, true, true, false, true);
                e.Handled = true;       // 不让系统再处理
            }
        }

        private void OptionByteForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancel skips the write; btn_Ok sets OK and so reaches the code below.
            if (this.DialogResult == DialogResult.Cancel)
            {
                return;
            }
            /* 设置对应芯片的Option位 */
            uint[] optionValue = new uint[20];  
            // Bytes are indexed here by Seating, while dvLoadData reads them by Bit; Seating must
            // be below 20.
            for(int i = 0; i < DefaultByteAddrList.Count; i++)
            {
                optionValue[DefaultByteAddrList[i].Seating] = DefaultByteAddrList[i].ByteValue;
            }
            uint one = 0x0;         // 每一行的读到的值
            uint tmp = 0x0;         // 备用
            uint bit = 0x0;         // 数据位有效的位数
            uint addrReg = 0x0;     // 修改存储器的地址
            /* 每一行的处理 */
            for(int m = 0; m < this.paramConfigObj.ByteAddrDescribe.Count; m++ )
            {
                bit = GetbbyteAddrValue((uint)this.paramConfigObj.ByteAddrDescribe[m].DescribeBit);
                addrReg = this.paramConfigObj.ByteAddrDescribe[m].addrValue;
                // Index of this field's first value row, so row + n is the row for value n.
                int row = this.GetDescribeRow(m);
                for(int n = 0; n < this.paramConfigObj.ByteAddrDescribe[m].Describe.Count && n < this.paramConfigObj.ByteAddrDescribe[m].Value.Count; n++ )
                {
                    // The index n of the marked row becomes the field value. Example: mask 0x3,
                    // bit 4, n = 2: the slot is ANDed with ~0x30, then ORed with 0x20.
                    if((this.dv_Data.Rows[row + n].Cells[1].Style.BackColor).Equals(Color.FromArgb(235, 235, 235)))
                    {
                        tmp = bit<<(int)this.paramConfigObj.ByteAddrDescribe[m].bit;
                        tmp &= 0xffffffff;
                        tmp = ~tmp;
                        optionValue[addrReg] = optionValue[addrReg] & tmp;
                        one = (uint)n << (int)this.paramConfigObj.ByteAddrDescribe[m].bit;
                        optionValue[addrReg] = one | optionValue[addrReg];
                    }
                }
            }
            /*  存储对应的值到文件 */
            for (int i = 0; i < DefaultByteAddrList.Count; i++)
            {
                // Copies the rebuilt bytes back by Seating, so entries sharing a Seating receive
                // the same value.
                DefaultByteAddrList[i].ByteValue = optionValue[DefaultByteAddrList[i].Seating];
            }
            mainform.DefaultByteAddrList = DefaultByteAddrList;
            try
            {
                // Only IOException is caught; after the message the form still closes, since
                // e.Cancel is never set, and other exceptions propagate.
                mainform.WriteConfigData(mainform.INI_CONFIGPATH);
            }
            catch(IOException ex)
            {
                if (this.paramConfigObj.LanguageTypeObj == LanguageType.English)
                {
                    MessageBox.Show(ex.Message, "Information", MessageBoxButtons.OK);
                }
                else
                {
                    MessageBox.Show("写Byte地址值到配置文件失败!", "Information", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // CheckData stores the enable flag before Close triggers FormClosing, which then
            // writes the config.
            if(this.CheckData())
            {
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
        }
        
        private void btn_Rest_Click(object sender, EventArgs e)
        {
            // Reloads through the config object, then rebuilds the grid from it and the same
            // DefaultByteAddrList; rows are cleared first because dvLoadData only appends.
            this.paramConfigObj.ReadArithmeticOperationByteAddr();
            this.dv_Data.Rows.Clear();
            this.dvLoadData();
        }

        private void btn_Canle_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void dv_Data_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            /* 计算属性的行列编号: (行, 列) */
            int rowIndex = e.RowIndex < 0 ? 0 : e.RowIndex;
            int colIndex = e.ColumnIndex < 0 ? 0 : e.ColumnIndex;
            /* 设置所选单元格背景颜色 */
            if(this.dv_Data.Rows.Count > 0 && (this.dv_Data.CurrentCell.ColumnIndex == 1))
            {
                if((this.dv_Data.CurrentRow.Cells[0].Style.BackColor).Equals(Color.FromArgb(235, 235, 235)))
                {
                    this.dv_Data.CurrentCell.Selected = false;
                    /* 设置指定所选行其它单元格背景颜色 */
                    for (int n = 0; n < this.paramConfigObj.ByteAddrDescribe.Count; n++)
                    {
                        int row = this.GetDescribeRow(n);
                        int count = Math.Min(this.paramConfigObj.ByteAddrDescribe[n].Describe.Count, this.paramConfigObj.ByteAddrDescribe[n].Value.Count);
                        for (int m = 0; m < count; m++)
                        {
                            if ((this.dv_Data.Rows[row + m].Cells[0].Style.BackColor).Equals(Color.FromArgb(235, 235, 235)))
                            {
                                this.dv_Data.Rows[row + m].Cells[0].Style.BackColor = Color.FromArgb(248, 248, 248);
                                this.dv_Data.Rows[row + m].Cells[1].Style.BackColor = Color.FromArgb(248, 248, 248);
                                if (rowIndex >= row && rowIndex < (row + count))
                                {
                                    this.dv_Data.Rows[rowIndex].Cells[0].Style.BackColor = Color.FromArgb(235, 235, 235);
                                    this.dv_Data.Rows[rowIndex].Cells[1].Style.BackColor = Color.FromArgb(235, 235, 235);
                                }
                            }
                            else
                            {
                                this.dv_Data.Rows[row + m].Cells[0].Style.BackColor = Color.FromArgb(248, 248, 248);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 描述m的第一个取值行: dvLoadData 中之前各描述所占的行, 加上本描述取值前的空行
        /// </summary>
        private int GetDescribeRow(int m)
        {
            int row = 0;
            for (int i = 0; i <= m; i++)
            {
                ByteAddrDescribe describe = this.paramConfigObj.ByteAddrDescribe[i];
                // Example: a one-description field, then one with 4 descriptions and 4 values,
                // then m = 2 with 2 of each. i = 0 adds 1; i = 1 adds blank 1 + 4 rows + 1
                // trailing = 6; i = 2 adds only its blank max(2 - 2, 0) = 0, giving row 7.
                int blank = describe.Describe.Count <= 1 ? 0 : Math.Max(Math.Min(describe.Value.Count, 3) - 2, 0);
                row += i == m ? blank : describe.Describe.Count <= 1 ? 1 : blank + Math.Min(describe.Describe.Count, describe.Value.Count) + 1;
            }
            return row;
        }
        private void cb_ByteAddEnable_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked darkens the grid's default background; cells whose own style sets
            // BackColor, such as the label column and marked rows, keep their color because a
            // cell's own style overrides DefaultCellStyle.
            this.dvStyle(this.cb_ByteAddEnable.Checked == false ? SystemColors.ControlDark : SystemColors.Control);
        }
        /// <summary>
        /// DataGridView样式设置
        /// </summary>
        private void dvStyle(Color color)
        {
            /* 设置DataGridView标题背景色 */
            this.dv_Data.ColumnHeadersDefaultCellStyle.BackColor = color;
            /* 设置DataGridView单元格背景色 */
            this.dv_Data.DefaultCellStyle.BackColor = color;
        }
        /// <summary>
        /// Always returns true; its only effect is copying the check box into ByteAddrEnagble as 1
        /// or 0.
        /// </summary>
        private bool CheckData()
        {
            /* Option位使能状态 */
            if(this.cb_ByteAddEnable.Checked)
            {
                this.paramConfigObj.ByteAddrEnagble = 1;
            }
            else
            {
                this.paramConfigObj.ByteAddrEnagble = 0;
            }
            return true;
        }
        private void SetDvDataLanguage()
        {
            // Any language other than English gets the Chinese texts.
            if (this.paramConfigObj.LanguageTypeObj == LanguageType.English)
            {
                Column1.HeaderText = "Describe";
                Column2.HeaderText = "Set";
                btn_Ok.Text = "OK";
                btn_Canle.Text = "Cancle";
                btn_Rest.Text = "Reset";
            }
            else
            {
                Column1.HeaderText = "描述";
                Column2.HeaderText = "设置";
                btn_Ok.Text = "确定";
                btn_Canle.Text = "取消";
                btn_Rest.Text = "恢复";
            }
        }
    }
}
