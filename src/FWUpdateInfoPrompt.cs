/*
 * Declares a Windows Forms dialog with a label, check box, text box, group box and two buttons,
 * plus a public isprompt flag that other code can read or set; its constructor takes a list of
 * strings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace VelsaBex
{
    public class FWUpdateInfoPrompt : Form
    {
        private IContainer components = null;
        private Label label2;
        private CheckBox checkBox1;
        private Button button2;
        private TextBox textBox1;
        private GroupBox groupBox1;
        private Button button1;
        public bool isprompt;

        public FWUpdateInfoPrompt(List<string> updainfo)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        private void FWUpdateInfoPrompt_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void FWUpdateInfoPrompt_Load(object sender, EventArgs e)
        {
        }

        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit Dispose call and not from a
            // finalizer, and only when it exists; the base call always runs so the form releases
            // its own window handle and controls.
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
        }
    }
}
