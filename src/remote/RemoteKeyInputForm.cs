/*
 * A dialog for entering a remote key. On Load it disables the main form's device controls and
 * picks the tip text by language code, and on close, whatever the route, it re-enables them. The
 * radio buttons set IsCustom (device key or custom key), the text box gates the Save button, and a
 * successful Save copies the text to InputKey and clears IsCancel before closing. Callers read
 * IsCancel, IsCustom and InputKey after the dialog closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace VelsaBex
{
    public class RemoteKeyInputForm : Form
    {
        //主程序
        private MainForm mainForm;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lab_Tip;
        private System.Windows.Forms.RadioButton rb_Custom;
        private System.Windows.Forms.RadioButton rb_DevKey;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox keyInputTbx;
        private System.Windows.Forms.Button saveBtn;

        public RemoteKeyInputForm(MainForm mform)
        {
            InitializeComponent();
            mainForm = mform;
        }

        /// <summary>
        /// Starts true, so any close other than a successful Save leaves it reporting a cancel.
        /// </summary>
        private bool isCancel = true;

        /// <summary>
        /// 输入的秘钥
        /// </summary>
        private string inputKey;
        /// <summary>
        /// 输入的秘钥
        /// </summary>
        public string InputKey { get { return inputKey; } set { inputKey = value; } }
        /// <summary> 
        /// 是否触发了取消按钮
        /// </summary>
        public bool IsCancel { get { return isCancel; } set { isCancel = value; } }


        /// <summary>
        /// 是否使用自定义密钥
        /// </summary>
        private bool isCustom;
        /// <summary>
        /// 是否使用自定义密钥
        /// </summary>
        public bool IsCustom { get { return isCustom; } set { isCustom = value; } }

        /// <summary>
        /// 校验填写的参数，如果通过则返回true，未通过返回false
        /// </summary>
        public bool checkParameter()
        {
            // Accepts 8 to 16 characters: for example, 7 characters shows the message and returns
            // false, while 8 or 16 return true.
            if (!string.IsNullOrEmpty(keyInputTbx.Text) && keyInputTbx.Text.Length >= 8 && keyInputTbx.Text.Length <= 16)
            {
                return true;
            }
            else
            {
                MessageBox.Show("密钥为8至16个字符");
                return false;
            }
        }
        //保存按钮
        private void saveBtn_Click(object sender, EventArgs e)
        {
            if (checkParameter())
            {
                inputKey = keyInputTbx.Text;
                // Cleared before Close so that, once the form has closed, the caller sees a
                // completed save rather than a cancel.
                IsCancel = false;
                this.Close();
            }
        }

        private void RemoteKeyInputForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Undoes the DisableDeviceUI call made in Load, and runs however the dialog is closed.
            mainForm.EnableDeviceUI();
        }


        //form启动
        private void RemoteKeyInputForm_Load(object sender, EventArgs e)
        {
            //禁用主界面的按钮，防止误操作
            mainForm.DisableDeviceUI();

            // Code 1 gives the English tip; 0 and any other value give the Chinese text, the same
            // text that InitializeComponent sets.
            switch (mainForm.getLan())
            {
                case 0:
                    {
                        lab_Tip.Text = "秘钥由用户自己保管，需要记在使用正确的车辆上";
                    }
                    break;
                case 1:
                    {
                        lab_Tip.Text = "The key is kept by the user and needs to be recorded on the correct vehicle";
                    }
                    break;
                default:
                    {
                        lab_Tip.Text = "秘钥由用户自己保管，需要记在使用正确的车辆上";
                    }
                    break;
            }

        }

        private void keyInputTbx_TextChanged(object sender, EventArgs e)
        {
            // Only the lower bound is checked here; MaxLength 16 limits typing, and checkParameter
            // enforces both bounds on Save.
            if (!string.IsNullOrEmpty(keyInputTbx.Text) && keyInputTbx.Text.Length >= 8 )
            {
                saveBtn.Enabled = true;
            }
            else
            {
                saveBtn.Enabled = false;
            }

        }

        /// <summary>
        /// rb_DevKey starts checked in InitializeComponent, which matches isCustom's default of
        /// false.
        /// </summary>
        private void rb_DevKey_CheckedChanged(object sender, EventArgs e)
        {
            isCustom = false;
        }
        private void rb_Custom_CheckedChanged(object sender, EventArgs e)
        {
            isCustom = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// saveBtn starts disabled and stays so until TextChanged sees at least 8 characters.
        /// </summary>
        private void InitializeComponent()
        {
            this.lab_Tip = new System.Windows.Forms.Label();
            this.rb_Custom = new System.Windows.Forms.RadioButton();
            this.rb_DevKey = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.keyInputTbx = new System.Windows.Forms.TextBox();
            this.saveBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lab_Tip
            // 
            this.lab_Tip.ForeColor = System.Drawing.Color.Red;
            this.lab_Tip.Location = new System.Drawing.Point(12, 9);
            this.lab_Tip.Name = "lab_Tip";
            this.lab_Tip.Size = new System.Drawing.Size(330, 36);
            this.lab_Tip.TabIndex = 0;
            this.lab_Tip.Text = "秘钥由用户自己保管，需要记在使用正确的车辆上";
            // 
            // rb_DevKey
            // 
            this.rb_DevKey.AutoSize = true;
            this.rb_DevKey.Checked = true;
            this.rb_DevKey.Location = new System.Drawing.Point(24, 52);
            this.rb_DevKey.Name = "rb_DevKey";
            this.rb_DevKey.Size = new System.Drawing.Size(71, 16);
            this.rb_DevKey.TabIndex = 1;
            this.rb_DevKey.TabStop = true;
            this.rb_DevKey.Text = "设备密钥";
            this.rb_DevKey.UseVisualStyleBackColor = true;
            this.rb_DevKey.CheckedChanged += new System.EventHandler(this.rb_DevKey_CheckedChanged);
            // 
            // rb_Custom
            // 
            this.rb_Custom.AutoSize = true;
            this.rb_Custom.Location = new System.Drawing.Point(150, 52);
            this.rb_Custom.Name = "rb_Custom";
            this.rb_Custom.Size = new System.Drawing.Size(83, 16);
            this.rb_Custom.TabIndex = 2;
            this.rb_Custom.Text = "自定义密钥";
            this.rb_Custom.UseVisualStyleBackColor = true;
            this.rb_Custom.CheckedChanged += new System.EventHandler(this.rb_Custom_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 3;
            this.label1.Text = "密钥：";
            // 
            // keyInputTbx
            // 
            this.keyInputTbx.Location = new System.Drawing.Point(70, 80);
            this.keyInputTbx.MaxLength = 16;
            this.keyInputTbx.Name = "keyInputTbx";
            this.keyInputTbx.Size = new System.Drawing.Size(200, 21);
            this.keyInputTbx.TabIndex = 4;
            this.keyInputTbx.TextChanged += new System.EventHandler(this.keyInputTbx_TextChanged);
            // 
            // saveBtn
            // 
            this.saveBtn.Enabled = false;
            this.saveBtn.Location = new System.Drawing.Point(135, 115);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(75, 23);
            this.saveBtn.TabIndex = 5;
            this.saveBtn.Text = "保存";
            this.saveBtn.UseVisualStyleBackColor = true;
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // RemoteKeyInputForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 150);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.keyInputTbx);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rb_Custom);
            this.Controls.Add(this.rb_DevKey);
            this.Controls.Add(this.lab_Tip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemoteKeyInputForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "输入密钥";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.RemoteKeyInputForm_FormClosed);
            this.Load += new System.EventHandler(this.RemoteKeyInputForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
