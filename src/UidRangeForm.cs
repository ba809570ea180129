/*
 * Edits the enable flag and the 12-byte start and end UID bounds stored in a
 * ParameterConfigObject. ParamConfigObj must be set before the form loads, because Load copies its
 * values into a check box and 24 two-digit hex text boxes. Save checks every box first and writes
 * back only when all of them pass. It then closes with DialogResult.OK, so a ShowDialog caller can
 * tell a save from a dismissal.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace VelsaBex
{
    /// <summary>
    /// UID范围设置
    /// </summary>
    public class UidRangeForm : Form
    {
        public CheckBox uidRangeEnableCbx;

        private IContainer components;
        private GroupBox uidRangeGroup;
        private Label label15;
        private Label label16;
        /// <summary>
        /// Both arrays are filled in InitializeComponent. The start boxes take tab order 1 to 12
        /// and the end boxes 13 to 24.
        /// </summary>
        private TextBox[] uidStartBytes = new TextBox[12];
        private TextBox[] uidEndBytes = new TextBox[12];
        private Button saveBtn;

        private ParameterConfigObject paramConfigObj;

        public ParameterConfigObject ParamConfigObj
        {
            get { return paramConfigObj; }
            set { paramConfigObj = value; }
        }

        /// <summary>
        /// UID范围起始值(低4字节)
        /// </summary>
        public uint startAddr
        {
            // Takes bytes 0 to 3 in machine byte order. On a little-endian machine, bytes 01 02 03
            // 04 give 0x04030201.
            get { return BitConverter.ToUInt32(paramConfigObj.UidRangeStart, 0); }
        }

        public UidRangeForm()
        {
            InitializeComponent();
        }

        private void UidRangeForm_Load(object sender, EventArgs e)
        {
            // Any value other than 1 shows the box as unchecked.
            uidRangeEnableCbx.Checked = paramConfigObj.UidRangeEnable == 1;
            for (int i = 0; i < 12; i++)
            {
                uidStartBytes[i].Text = paramConfigObj.UidRangeStart[i].ToString("X2");
                uidEndBytes[i].Text = paramConfigObj.UidRangeEnd[i].ToString("X2");
            }
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            // Start boxes are tested before end boxes. The first failing box gets focus, and
            // nothing in paramConfigObj changes.
            TextBox wrong = uidStartBytes.Concat(uidEndBytes).FirstOrDefault(tbx => ControlUtils.checkHexNumberValue(tbx.Text, 1, 2) == false);
            if (wrong != null)
            {
                wrong.Focus();
                return;
            }
            paramConfigObj.UidRangeEnable = (byte)(uidRangeEnableCbx.Checked ? 1 : 0);
            for (int i = 0; i < 12; i++)
            {
                // The "0" prefix keeps one-digit input parseable: "A" becomes "0A", which is 10.
                paramConfigObj.UidRangeStart[i] = Convert.ToByte("0" + uidStartBytes[i].Text, 16);
                paramConfigObj.UidRangeEnd[i] = Convert.ToByte("0" + uidEndBytes[i].Text, 16);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uidRangeGroup = new GroupBox();
            this.uidRangeEnableCbx = new CheckBox();
            this.label15 = new Label();
            this.label16 = new Label();
            this.saveBtn = new Button();
            this.uidRangeGroup.SuspendLayout();
            this.SuspendLayout();

            // uidRangeGroup
            this.uidRangeGroup.Controls.Add(this.uidRangeEnableCbx);
            this.uidRangeGroup.Controls.Add(this.label15);
            this.uidRangeGroup.Controls.Add(this.label16);
            this.uidRangeGroup.Location = new Point(12, 12);
            this.uidRangeGroup.Name = "uidRangeGroup";
            this.uidRangeGroup.Size = new Size(536, 116);
            this.uidRangeGroup.TabIndex = 0;
            this.uidRangeGroup.TabStop = false;
            this.uidRangeGroup.Text = "UID range";

            // uidRangeEnableCbx
            this.uidRangeEnableCbx.AutoSize = true;
            this.uidRangeEnableCbx.Location = new Point(16, 24);
            this.uidRangeEnableCbx.Name = "uidRangeEnableCbx";
            this.uidRangeEnableCbx.Size = new Size(60, 16);
            this.uidRangeEnableCbx.TabIndex = 0;
            this.uidRangeEnableCbx.Text = "Enable";
            this.uidRangeEnableCbx.UseVisualStyleBackColor = true;

            // label15
            this.label15.AutoSize = true;
            this.label15.Location = new Point(16, 56);
            this.label15.Name = "label15";
            this.label15.Size = new Size(60, 12);
            this.label15.Text = "Start UID";

            // label16
            this.label16.AutoSize = true;
            this.label16.Location = new Point(16, 86);
            this.label16.Name = "label16";
            this.label16.Size = new Size(60, 12);
            this.label16.Text = "End UID";

            // uidStartByte0 - uidStartByte11, uidEndByte0 - uidEndByte11
            for (int i = 0; i < 12; i++)
            {
                this.uidStartBytes[i] = new TextBox();
                this.uidStartBytes[i].Location = new Point(100 + i * 36, 52);
                this.uidStartBytes[i].MaxLength = 2;
                this.uidStartBytes[i].Name = "uidStartByte" + i;
                this.uidStartBytes[i].Size = new Size(30, 21);
                this.uidStartBytes[i].TabIndex = 1 + i;
                this.uidRangeGroup.Controls.Add(this.uidStartBytes[i]);

                this.uidEndBytes[i] = new TextBox();
                this.uidEndBytes[i].Location = new Point(100 + i * 36, 82);
                this.uidEndBytes[i].MaxLength = 2;
                this.uidEndBytes[i].Name = "uidEndByte" + i;
                this.uidEndBytes[i].Size = new Size(30, 21);
                this.uidEndBytes[i].TabIndex = 13 + i;
                this.uidRangeGroup.Controls.Add(this.uidEndBytes[i]);
            }

            // saveBtn
            this.saveBtn.Location = new Point(473, 138);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new Size(75, 23);
            this.saveBtn.TabIndex = 1;
            this.saveBtn.Text = "Save";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new EventHandler(this.saveBtn_Click);

            // UidRangeForm
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(560, 173);
            this.Controls.Add(this.uidRangeGroup);
            this.Controls.Add(this.saveBtn);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UidRangeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "UID range";
            this.Load += new EventHandler(this.UidRangeForm_Load);
            this.uidRangeGroup.ResumeLayout(false);
            this.uidRangeGroup.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
