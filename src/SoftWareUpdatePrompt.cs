/*
 * Shows update notes in a read-only multiline box and asks the user to choose Update or Cancel,
 * which set DialogResult to OK or Cancel before closing. The closing handler copies the "Do not
 * prompt again" checkbox into isprompt, so a caller reads that field after the dialog closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace VelsaBex
{
    public class SoftWareUpdatePrompt : Form
    {
        /// <summary>
        /// True when the user ticked the checkbox; set on every close path, including the title-bar
        /// close box.
        /// </summary>
        public bool isprompt = false;

        private System.ComponentModel.IContainer components = null;
        private Label label2;
        private TextBox textBox1;
        private GroupBox groupBox1;
        private CheckBox checkBox1;
        private Button button2;
        private Button button1;

        public SoftWareUpdatePrompt(List<string> updainfo)
        {
            InitializeComponent();
            // A null list leaves the notes box empty; each string becomes its own line.
            if (updainfo != null)
            {
                foreach (string line in updainfo)
                {
                    textBox1.AppendText(line + Environment.NewLine);
                }
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void SoftWareUpdatePrompt_FormClosing(object sender, FormClosingEventArgs e)
        {
            isprompt = checkBox1.Checked;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label2 = new Label();
            this.textBox1 = new TextBox();
            this.groupBox1 = new GroupBox();
            this.checkBox1 = new CheckBox();
            this.button2 = new Button();
            this.button1 = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "A new software version is available.";
            //
            // textBox1
            //
            this.textBox1.Dock = DockStyle.Fill;
            this.textBox1.Location = new System.Drawing.Point(3, 17);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = ScrollBars.Vertical;
            this.textBox1.Size = new System.Drawing.Size(378, 180);
            this.textBox1.TabIndex = 0;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Location = new System.Drawing.Point(12, 30);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(384, 200);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Update notes";
            //
            // checkBox1
            //
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(12, 243);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(120, 16);
            this.checkBox1.TabIndex = 2;
            this.checkBox1.Text = "Do not prompt again";
            this.checkBox1.UseVisualStyleBackColor = true;
            //
            // button2
            //
            this.button2.Location = new System.Drawing.Point(321, 238);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 4;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new EventHandler(this.button2_Click);
            //
            // button1
            //
            this.button1.Location = new System.Drawing.Point(240, 238);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 3;
            this.button1.Text = "Update";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.button1_Click);
            //
            // SoftWareUpdatePrompt
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(408, 273);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.checkBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label2);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SoftWareUpdatePrompt";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Software Update";
            this.FormClosing += new FormClosingEventHandler(this.SoftWareUpdatePrompt_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
