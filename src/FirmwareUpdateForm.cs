/*
 * Updates the downloader firmware each time the form is shown, by calling mf.UpdateDeviceFirmware
 * on the UI thread and putting the returned text in label1. A user close is cancelled and the form
 * is hidden instead, so the same instance is kept and the next Show starts another update.
 */
using System;
using System.Windows.Forms;

namespace VelsaBex
{
    /// <summary>
    /// 下载器固件升级: 显示时把离线固件发送给下载器, 显示结果
    /// </summary>
    public class FirmwareUpdateForm : Form
    {
        public int firwareType;
        private MainForm mf;
        private Label label1;

        public FirmwareUpdateForm(MainForm mf)
        {
            this.mf = mf;
            InitializeComponent();
        }

        private void FirmwareUpdateForm_VisibleChanged(object sender, EventArgs e)
        {
            // VisibleChanged also fires on Hide, so the update runs only when the form turns
            // visible.
            if (this.Visible)
            {
                this.label1.Text = this.mf.UpdateDeviceFirmware();
            }
        }

        private void FirmwareUpdateForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                this.Hide();
            }
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 0;
            //
            // FirmwareUpdateForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(300, 60);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FirmwareUpdateForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Firmware Update";
            this.VisibleChanged += new EventHandler(this.FirmwareUpdateForm_VisibleChanged);
            this.FormClosing += new FormClosingEventHandler(this.FirmwareUpdateForm_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
