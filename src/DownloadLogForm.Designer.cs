using System.Drawing;

namespace VelsaBex
{
    partial class DownloadLogForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.LogClearBtn = new System.Windows.Forms.ToolStripMenuItem();
            this.logContextMenuStripClear = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.downLogTbx = new System.Windows.Forms.RichTextBox();
            this.logContextMenuStripClear.SuspendLayout();
            this.SuspendLayout();
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(19, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 13);
            this.label2.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 28);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 13);
            this.label1.TabIndex = 5;
            // 
            // LogClearBtn
            // 
            this.LogClearBtn.Name = "LogClearBtn";
            this.LogClearBtn.Size = new System.Drawing.Size(125, 22);
            this.LogClearBtn.Text = "Clear Log";
            this.LogClearBtn.Click += new System.EventHandler(this.LogClearBtn_Click);
            // 
            // logContextMenuStripClear
            // 
            this.logContextMenuStripClear.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.LogClearBtn});
            this.logContextMenuStripClear.Name = "logContextMenuStrip";
            this.logContextMenuStripClear.Size = new System.Drawing.Size(126, 26);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(510, 48);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(110, 64);
            this.button1.TabIndex = 15;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // downLogTbx
            // 
            this.downLogTbx.ContextMenuStrip = this.logContextMenuStripClear;
            this.downLogTbx.Location = new System.Drawing.Point(0, 128);
            this.downLogTbx.Name = "downLogTbx";
            this.downLogTbx.ReadOnly = true;
            this.downLogTbx.Size = new System.Drawing.Size(624, 193);
            this.downLogTbx.TabIndex = 16;
            this.downLogTbx.Text = "";
            // 
            // DownloadLogForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(621, 324);
            this.Controls.Add(this.downLogTbx);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Name = "DownloadLogForm";
            this.Text = "Programing Process";
            this.Load += new System.EventHandler(this.DownloadLogForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DownloadLogForm_FormClosed);
            this.logContextMenuStripClear.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem LogClearBtn;
        private System.Windows.Forms.ContextMenuStrip logContextMenuStripClear;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.RichTextBox downLogTbx;
    }
}
