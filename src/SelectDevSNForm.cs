/*
 * Reads a device ID through mainForm.dalranix when the form loads and shows it as the device
 * software SN, with a button to copy it. Closing the form clears mainForm.bEditSN on the owner.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace VelsaBex
{
    public partial class SelectDevSNForm : Form
    {
        private MainForm mainForm;
        public SelectDevSNForm(MainForm mForm)
        {
            InitializeComponent();

            mainForm = mForm;

            DalraNix.LanguageOption.Dictionary.formlanguage(this, DalraNix.LanguageOption.Dictionary.LanguageType);
        }

        public void load()
        {
            uint length = 30;
            byte[] sBuf = new byte[30];
            // This call takes no device handle. length goes in as the 30-byte buffer size, and its
            // value after the call sets how many bytes are decoded as ASCII.
            int ret = mainForm.dalranix.Hid_Get_Device_Id(ref sBuf[0], ref length);
            if (ret <= 0)
            {
                txb_DevSN.Text = "没获取到SN";
            }
            else
            {
                txb_DevSN.Text = System.Text.Encoding.ASCII.GetString(sBuf, 0, (int)length);
            }
        }

        private void SelectDevSN_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Cleared on every close, whatever the close reason.
            mainForm.bEditSN = false;
        }

        private void btn_CopySN_Click(object sender, EventArgs e)
        {
            Clipboard.SetDataObject(txb_DevSN.Text);
        }

        private void SelectDevSNForm_Load(object sender, EventArgs e)
        {
            // Load fires once per form instance, so the public load() is the way to read the ID
            // again.
            load();
        }
    }
}
