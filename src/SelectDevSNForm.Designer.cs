namespace VelsaBex
{
    partial class SelectDevSNForm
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
            this.label1 = new System.Windows.Forms.Label();
            this.txb_DevSN = new System.Windows.Forms.TextBox();
            this.btn_CopySN = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "设备软件SN号";
            // 
            // txb_DevSN
            // 
            this.txb_DevSN.Location = new System.Drawing.Point(92, 13);
            this.txb_DevSN.Name = "txb_DevSN";
            this.txb_DevSN.Size = new System.Drawing.Size(168, 21);
            this.txb_DevSN.TabIndex = 1;
            // 
            // btn_CopySN
            // 
            this.btn_CopySN.Location = new System.Drawing.Point(266, 12);
            this.btn_CopySN.Name = "btn_CopySN";
            this.btn_CopySN.Size = new System.Drawing.Size(75, 23);
            this.btn_CopySN.TabIndex = 2;
            this.btn_CopySN.UseVisualStyleBackColor = true;
            this.btn_CopySN.Click += new System.EventHandler(this.btn_CopySN_Click);
            // 
            // SelectDevSNForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(353, 51);
            this.Controls.Add(this.btn_CopySN);
            this.Controls.Add(this.txb_DevSN);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectDevSNForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "选择设备SN号";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SelectDevSN_FormClosed);
            this.Load += new System.EventHandler(this.SelectDevSNForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txb_DevSN;
        private System.Windows.Forms.Button btn_CopySN;
    }
}
