/*
 * Shows the connected device's serial numbers and supported chip families by querying
 * mainForm.dalranix with the shared mainForm.dalraNixDev handle. The Load handler fills the
 * controller SN and the three read-only chip check boxes. The public load() repeats those queries
 * and also fills the device software SN. The two copy buttons put text from those boxes on the
 * clipboard, one of them only a fixed slice of the device SN.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace VelsaBex
{
    public partial class ProductInfoForm : Form
    {
        /// <summary>
        /// Owner form. Every query reads its dalranix and dalraNixDev members, so it must not be
        /// null before the form loads.
        /// </summary>
        private MainForm mainForm;
        public ProductInfoForm(MainForm mf)
        {
            InitializeComponent();
            mainForm = mf;

            DalraNix.LanguageOption.Dictionary.formlanguage(this, DalraNix.LanguageOption.Dictionary.LanguageType);
        }

        private void ProductInfoForm_Load(object sender, EventArgs e)
        {
            uint length = 50;
            byte[] buf = new byte[length];
            // Passing buf[0] by ref gives the callee the start of the 50-byte array. A positive
            // return is taken as the byte count to decode, so a return of 12 shows bytes 0–11 as
            // ASCII.
            int ret = mainForm.dalranix.Scsi_Get_Connected_Dev_SN(mainForm.dalraNixDev, ref buf[0], length);
            if (ret <= 0)
            {
                // A zero or negative return disables the box and shows a fixed not-found text.
                RemoteSNTbx.Enabled = false;
                RemoteSNTbx.Text = "没获取到SN";
            }
            else
            {
                RemoteSNTbx.Enabled = true;
                RemoteSNTbx.Text = System.Text.Encoding.ASCII.GetString(buf, 0, ret);
            }

            byte[] supportFlag = new byte[2];
            // Only the first of the two bytes is read. Unlike the SN query, a return of zero
            // counts as success here.
            ret = mainForm.dalranix.Cmd_Get_Dev_CPU_Support_Flag(mainForm.dalraNixDev, ref supportFlag[0]);
            if (ret < 0)
            {
                cb_GD32.Checked = false;
                cb_STM32.Checked = false;
                cb_STM8.Checked = false;
            }
            else
            {
                // Bit 0x01 sets GD32, 0x02 sets STM32 and 0x04 sets STM8, so a flag byte of 0x05
                // checks GD32 and STM8.
                cb_GD32.Checked = (supportFlag[0] & 0x01) > 0 ? true : false;
                cb_STM32.Checked = (supportFlag[0] & 0x02) > 0 ? true : false;
                cb_STM8.Checked = (supportFlag[0] & 0x04) > 0 ? true : false;
            }
        }
        /// <summary>
        /// Runs the same queries as the Load handler plus the device software SN, but leaves
        /// RemoteSNTbx.Enabled unchanged. It can be called from outside to refresh an open form.
        /// </summary>
        public void load()
        {
            uint length = 50;
            byte[] buf = new byte[length];
            int ret = mainForm.dalranix.Scsi_Get_Connected_Dev_SN(mainForm.dalraNixDev, ref buf[0], length);
            if (ret <= 0)
            {
                RemoteSNTbx.Text = "没获取到SN";
            }
            else
            {
                RemoteSNTbx.Text = System.Text.Encoding.ASCII.GetString(buf, 0, ret);
            }

            // Reuses the 50-byte buffer with a 30-byte limit. length goes in by ref, and its value
            // after the call, not ret, sets how many bytes are decoded.
            length = 30;
            ret = mainForm.dalranix.Cmd_Get_DevSN(mainForm.dalraNixDev, ref buf[0], ref length);
            if (ret <= 0)
            {
                txb_DevSN.Text = "没获取到SN";
            }
            else
            {
                txb_DevSN.Text = System.Text.Encoding.ASCII.GetString(buf, 0, (int)length);
            }

            byte[] supportFlag = new byte[2];
            ret = mainForm.dalranix.Cmd_Get_Dev_CPU_Support_Flag(mainForm.dalraNixDev, ref supportFlag[0]);
            if (ret < 0)
            {
                cb_GD32.Checked = false;
                cb_STM32.Checked = false;
                cb_STM8.Checked = false;
            }
            else
            {
                cb_GD32.Checked = (supportFlag[0] & 0x01) > 0 ? true : false;
                cb_STM32.Checked = (supportFlag[0] & 0x02) > 0 ? true : false;
                cb_STM8.Checked = (supportFlag[0] & 0x04) > 0 ? true : false;
            }
        }

        private void btn_CopyDevSN_Click(object sender, EventArgs e)
        {
            // Texts shorter than 16 characters copy nothing, and this also covers the
            // seven-character not-found text.
            if (txb_DevSN.Text.Length < 16)
            {
                return;
            }
            // Joins characters 3–6, 8–11 and 12–15, skipping the first three and the eighth, so a
            // 16-character text gives a 12-character string.
            string txtStrs = txb_DevSN.Text.Substring(3, 4) + txb_DevSN.Text.Substring(8, 4) + txb_DevSN.Text.Substring(12, 4);
            Clipboard.SetDataObject(txtStrs);
        }

        private void btn_CopySN_Click(object sender, EventArgs e)
        {
            // Copies the box text as shown, including the not-found text.
            Clipboard.SetDataObject(RemoteSNTbx.Text); 
        }
    }
}
