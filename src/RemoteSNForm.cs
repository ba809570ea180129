/*
 * Lets the user build a list of serial numbers in a small fixed dialog. Each click on the button
 * adds the trimmed text box value to the list box. Closing the window by hand only hides it, so
 * the list lasts between showings.
 */
using System;
using System.Windows.Forms;

namespace VelsaBex
{
    /// <summary>
    /// 远程SN列表
    /// </summary>
    public class RemoteSNForm : Form
    {
        private System.Windows.Forms.TextBox snTbx;
        private System.Windows.Forms.Button addBtn;
        private System.Windows.Forms.ListBox snListBox;

        public RemoteSNForm()
        {
            InitializeComponent();
        }

        //添加SN到列表
        private void addBtn_Click(object sender, EventArgs e)
        {
            // Blank or whitespace-only input is ignored, and the text box keeps it.
            if (snTbx.Text.Trim() != "")
            {
                snListBox.Items.Add(snTbx.Text.Trim());
                snTbx.Clear();
            }
        }

        //主界面每次 Show() 同一窗口: 关闭时只隐藏
        private void RemoteSNForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only closes made by the user are cancelled. Other close reasons pass through, and
            // the form closes for real.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void InitializeComponent()
        {
            this.snTbx = new System.Windows.Forms.TextBox();
            this.addBtn = new System.Windows.Forms.Button();
            this.snListBox = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // snTbx
            // 
            this.snTbx.Location = new System.Drawing.Point(12, 12);
            this.snTbx.Name = "snTbx";
            this.snTbx.Size = new System.Drawing.Size(180, 21);
            this.snTbx.TabIndex = 0;
            // 
            // addBtn
            // 
            this.addBtn.Location = new System.Drawing.Point(198, 11);
            this.addBtn.Name = "addBtn";
            this.addBtn.Size = new System.Drawing.Size(75, 23);
            this.addBtn.TabIndex = 1;
            this.addBtn.Text = "添加";
            this.addBtn.UseVisualStyleBackColor = true;
            this.addBtn.Click += new System.EventHandler(this.addBtn_Click);
            // 
            // snListBox
            // 
            this.snListBox.ItemHeight = 12;
            this.snListBox.Location = new System.Drawing.Point(12, 40);
            this.snListBox.Name = "snListBox";
            this.snListBox.Size = new System.Drawing.Size(261, 160);
            this.snListBox.TabIndex = 2;
            // 
            // RemoteSNForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(285, 212);
            this.Controls.Add(this.snListBox);
            this.Controls.Add(this.addBtn);
            this.Controls.Add(this.snTbx);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RemoteSNForm";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "远程SN";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RemoteSNForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
