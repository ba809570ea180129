namespace VelsaBex
{
    partial class RollingCodeForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.RollingModeCbx = new System.Windows.Forms.ComboBox();
            this.rollingGroupBox = new System.Windows.Forms.GroupBox();
            this.RollingByteLenTbx = new System.Windows.Forms.ComboBox();
            this.label13 = new System.Windows.Forms.Label();
            this.EnableRollingCodeCbx = new System.Windows.Forms.CheckBox();
            this.RollingStepValue = new System.Windows.Forms.TextBox();
            this.RollingStartAddrTbx = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.RollingInitValueTbx = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.rollingNote = new System.Windows.Forms.Label();
            this.saveBtn = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.rollingGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // rollingGroupBox
            // 
            this.rollingGroupBox.Controls.Add(this.EnableRollingCodeCbx);
            this.rollingGroupBox.Controls.Add(this.label1);
            this.rollingGroupBox.Controls.Add(this.RollingByteLenTbx);
            this.rollingGroupBox.Controls.Add(this.label2);
            this.rollingGroupBox.Controls.Add(this.RollingStartAddrTbx);
            this.rollingGroupBox.Controls.Add(this.label3);
            this.rollingGroupBox.Controls.Add(this.RollingInitValueTbx);
            this.rollingGroupBox.Controls.Add(this.label6);
            this.rollingGroupBox.Controls.Add(this.RollingModeCbx);
            this.rollingGroupBox.Controls.Add(this.label7);
            this.rollingGroupBox.Controls.Add(this.RollingStepValue);
            this.rollingGroupBox.Controls.Add(this.label13);
            this.rollingGroupBox.Controls.Add(this.rollingNote);
            this.rollingGroupBox.Location = new System.Drawing.Point(12, 12);
            this.rollingGroupBox.Name = "rollingGroupBox";
            this.rollingGroupBox.Size = new System.Drawing.Size(360, 230);
            this.rollingGroupBox.TabIndex = 0;
            this.rollingGroupBox.TabStop = false;
            this.rollingGroupBox.Text = "Rolling Code";
            // 
            // EnableRollingCodeCbx
            // 
            this.EnableRollingCodeCbx.AutoSize = true;
            this.EnableRollingCodeCbx.Location = new System.Drawing.Point(16, 22);
            this.EnableRollingCodeCbx.Name = "EnableRollingCodeCbx";
            this.EnableRollingCodeCbx.Size = new System.Drawing.Size(132, 16);
            this.EnableRollingCodeCbx.TabIndex = 0;
            this.EnableRollingCodeCbx.Text = "Enable Rolling Code";
            this.EnableRollingCodeCbx.UseVisualStyleBackColor = true;
            this.EnableRollingCodeCbx.CheckedChanged += new System.EventHandler(this.EnableRollingCodeCbx_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(16, 52);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "Byte Length:";
            // 
            // RollingByteLenTbx
            // 
            this.RollingByteLenTbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RollingByteLenTbx.Enabled = false;
            this.RollingByteLenTbx.FormattingEnabled = true;
            this.RollingByteLenTbx.Items.AddRange(new object[] { "1", "2", "3", "4" });
            this.RollingByteLenTbx.Location = new System.Drawing.Point(150, 48);
            this.RollingByteLenTbx.Name = "RollingByteLenTbx";
            this.RollingByteLenTbx.Size = new System.Drawing.Size(190, 20);
            this.RollingByteLenTbx.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(16, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(89, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "Start Address:";
            // 
            // RollingStartAddrTbx
            // 
            this.RollingStartAddrTbx.Enabled = false;
            this.RollingStartAddrTbx.Location = new System.Drawing.Point(150, 76);
            this.RollingStartAddrTbx.Name = "RollingStartAddrTbx";
            this.RollingStartAddrTbx.Size = new System.Drawing.Size(190, 21);
            this.RollingStartAddrTbx.TabIndex = 4;
            this.RollingStartAddrTbx.TextChanged += new System.EventHandler(this.RollingStartAddrTbx_TextChanged);
            this.RollingStartAddrTbx.MouseEnter += new System.EventHandler(this.RollingText_MouseEnter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 12);
            this.label3.TabIndex = 5;
            this.label3.Text = "Init Value:";
            // 
            // RollingInitValueTbx
            // 
            this.RollingInitValueTbx.Enabled = false;
            this.RollingInitValueTbx.Location = new System.Drawing.Point(150, 104);
            this.RollingInitValueTbx.Name = "RollingInitValueTbx";
            this.RollingInitValueTbx.Size = new System.Drawing.Size(190, 21);
            this.RollingInitValueTbx.TabIndex = 6;
            this.RollingInitValueTbx.TextChanged += new System.EventHandler(this.RollingInitValueTbx_TextChanged);
            this.RollingInitValueTbx.MouseEnter += new System.EventHandler(this.RollingText_MouseEnter);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(16, 136);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 12);
            this.label6.TabIndex = 7;
            this.label6.Text = "Mode:";
            // 
            // RollingModeCbx
            // 
            this.RollingModeCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.RollingModeCbx.Enabled = false;
            this.RollingModeCbx.FormattingEnabled = true;
            this.RollingModeCbx.Items.AddRange(new object[] { "Add", "Subtract" });
            this.RollingModeCbx.Location = new System.Drawing.Point(150, 132);
            this.RollingModeCbx.Name = "RollingModeCbx";
            this.RollingModeCbx.Size = new System.Drawing.Size(190, 20);
            this.RollingModeCbx.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(16, 164);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 12);
            this.label7.TabIndex = 9;
            this.label7.Text = "Step:";
            // 
            // RollingStepValue
            // 
            this.RollingStepValue.Enabled = false;
            this.RollingStepValue.Location = new System.Drawing.Point(150, 160);
            this.RollingStepValue.Name = "RollingStepValue";
            this.RollingStepValue.Size = new System.Drawing.Size(190, 21);
            this.RollingStepValue.TabIndex = 10;
            this.RollingStepValue.TextChanged += new System.EventHandler(this.RollingStepValue_TextChanged);
            this.RollingStepValue.MouseEnter += new System.EventHandler(this.RollingText_MouseEnter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(16, 196);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 12);
            this.label13.TabIndex = 11;
            this.label13.Text = "Note:";
            // 
            // rollingNote
            // 
            this.rollingNote.AutoSize = true;
            this.rollingNote.Location = new System.Drawing.Point(60, 196);
            this.rollingNote.Name = "rollingNote";
            this.rollingNote.Size = new System.Drawing.Size(0, 12);
            this.rollingNote.TabIndex = 12;
            // 
            // saveBtn
            // 
            this.saveBtn.Location = new System.Drawing.Point(297, 252);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(75, 25);
            this.saveBtn.TabIndex = 1;
            this.saveBtn.Text = "Save";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // RollingCodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 289);
            this.Controls.Add(this.rollingGroupBox);
            this.Controls.Add(this.saveBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RollingCodeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rolling Code";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RollingCodeForm_FormClosed);
            this.Load += new System.EventHandler(this.RollingCodeForm_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.RollingCodeForm_KeyPress);
            this.rollingGroupBox.ResumeLayout(false);
            this.rollingGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ComboBox RollingModeCbx;
        private System.Windows.Forms.GroupBox rollingGroupBox;
        public System.Windows.Forms.ComboBox RollingByteLenTbx;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.CheckBox EnableRollingCodeCbx;
        public System.Windows.Forms.TextBox RollingStepValue;
        public System.Windows.Forms.TextBox RollingStartAddrTbx;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox RollingInitValueTbx;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label rollingNote;
        private System.Windows.Forms.Button saveBtn;
        private System.Windows.Forms.Label label1;
    }
}
