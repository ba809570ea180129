namespace VelsaBex
{
    partial class ProductInfoForm
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.RemoteSNTbx = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btn_CopySN = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.txb_DevSN = new System.Windows.Forms.TextBox();
            this.cb_GD32 = new System.Windows.Forms.CheckBox();
            this.cb_STM32 = new System.Windows.Forms.CheckBox();
            this.cb_STM8 = new System.Windows.Forms.CheckBox();
            this.btn_CopyDevSN = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.RemoteSNTbx);
            this.groupBox1.Controls.Add(this.btn_CopySN);
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(341, 84);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "控制器序列号";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "SN号:";
            // 
            // RemoteSNTbx
            // 
            this.RemoteSNTbx.Enabled = false;
            this.RemoteSNTbx.Location = new System.Drawing.Point(12, 44);
            this.RemoteSNTbx.Name = "RemoteSNTbx";
            this.RemoteSNTbx.Size = new System.Drawing.Size(323, 21);
            this.RemoteSNTbx.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.groupBox5);
            this.groupBox2.Location = new System.Drawing.Point(6, 97);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(342, 437);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "控制器系统支持的设备";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.cb_STM8);
            this.groupBox5.Controls.Add(this.cb_STM32);
            this.groupBox5.Controls.Add(this.cb_GD32);
            this.groupBox5.Controls.Add(this.label4);
            this.groupBox5.Controls.Add(this.txb_DevSN);
            this.groupBox5.Controls.Add(this.btn_CopyDevSN);
            this.groupBox5.Location = new System.Drawing.Point(4, 20);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(334, 411);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "已选择";
            // 
            // btn_CopySN
            // 
            this.btn_CopySN.Location = new System.Drawing.Point(273, 16);
            this.btn_CopySN.Name = "btn_CopySN";
            this.btn_CopySN.Size = new System.Drawing.Size(74, 23);
            this.btn_CopySN.TabIndex = 2;
            this.btn_CopySN.UseVisualStyleBackColor = true;
            this.btn_CopySN.Click += new System.EventHandler(this.btn_CopySN_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(17, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(77, 12);
            this.label4.TabIndex = 1;
            this.label4.Text = "设备软件SN号";
            // 
            // txb_DevSN
            // 
            this.txb_DevSN.Location = new System.Drawing.Point(99, 97);
            this.txb_DevSN.Name = "txb_DevSN";
            this.txb_DevSN.Size = new System.Drawing.Size(168, 21);
            this.txb_DevSN.TabIndex = 3;
            // 
            // cb_GD32
            // 
            this.cb_GD32.AutoSize = true;
            this.cb_GD32.Enabled = false;
            this.cb_GD32.Location = new System.Drawing.Point(20, 20);
            this.cb_GD32.Name = "cb_GD32";
            this.cb_GD32.Size = new System.Drawing.Size(72, 16);
            this.cb_GD32.TabIndex = 4;
            this.cb_GD32.Text = "支持GD32";
            this.cb_GD32.UseVisualStyleBackColor = true;
            // 
            // cb_STM32
            // 
            this.cb_STM32.AutoSize = true;
            this.cb_STM32.Enabled = false;
            this.cb_STM32.Location = new System.Drawing.Point(20, 42);
            this.cb_STM32.Name = "cb_STM32";
            this.cb_STM32.Size = new System.Drawing.Size(78, 16);
            this.cb_STM32.TabIndex = 5;
            this.cb_STM32.Text = "支持STM32";
            this.cb_STM32.UseVisualStyleBackColor = true;
            // 
            // cb_STM8
            // 
            this.cb_STM8.AutoSize = true;
            this.cb_STM8.Enabled = false;
            this.cb_STM8.Location = new System.Drawing.Point(20, 64);
            this.cb_STM8.Name = "cb_STM8";
            this.cb_STM8.Size = new System.Drawing.Size(72, 16);
            this.cb_STM8.TabIndex = 6;
            this.cb_STM8.Text = "支持STM8";
            this.cb_STM8.UseVisualStyleBackColor = true;
            // 
            // btn_CopyDevSN
            // 
            this.btn_CopyDevSN.Location = new System.Drawing.Point(255, 96);
            this.btn_CopyDevSN.Name = "btn_CopyDevSN";
            this.btn_CopyDevSN.Size = new System.Drawing.Size(74, 23);
            this.btn_CopyDevSN.TabIndex = 2;
            this.btn_CopyDevSN.UseVisualStyleBackColor = true;
            this.btn_CopyDevSN.Click += new System.EventHandler(this.btn_CopyDevSN_Click);
            // 
            // ProductInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(354, 540);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProductInfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "硬件信息";
            this.Load += new System.EventHandler(this.ProductInfoForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.TextBox RemoteSNTbx;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox cb_STM8;
        private System.Windows.Forms.CheckBox cb_STM32;
        private System.Windows.Forms.CheckBox cb_GD32;
        private System.Windows.Forms.Button btn_CopySN;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txb_DevSN;
        private System.Windows.Forms.Button btn_CopyDevSN;
    }
}
