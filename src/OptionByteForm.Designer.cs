namespace VelsaBex
{
    partial class OptionByteForm
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionByteForm));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dv_Data = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.btn_Canle = new System.Windows.Forms.Button();
            this.btn_Rest = new System.Windows.Forms.Button();
            this.cb_ByteAddEnable = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dv_Data)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dv_Data);
            this.groupBox1.Location = new System.Drawing.Point(13, 31);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(2);
            this.groupBox1.Size = new System.Drawing.Size(533, 255);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ByteAddr";
            // 
            // dv_Data
            // 
            this.dv_Data.AllowUserToResizeColumns = false;
            this.dv_Data.AllowUserToResizeRows = false;
            this.dv_Data.BackgroundColor = System.Drawing.SystemColors.Window;
            this.dv_Data.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dv_Data.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dv_Data.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Custom;
            this.dv_Data.ColumnHeadersHeight = 22;
            this.dv_Data.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dv_Data.ColumnHeadersVisible = false;
            this.dv_Data.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dv_Data.DefaultCellStyle = dataGridViewCellStyle1;
            this.dv_Data.Location = new System.Drawing.Point(22, 21);
            this.dv_Data.Margin = new System.Windows.Forms.Padding(2);
            this.dv_Data.MultiSelect = false;
            this.dv_Data.Name = "dv_Data";
            this.dv_Data.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dv_Data.RowHeadersWidth = 5;
            this.dv_Data.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dv_Data.RowTemplate.Height = 20;
            this.dv_Data.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dv_Data.Size = new System.Drawing.Size(493, 222);
            this.dv_Data.TabIndex = 0;
            this.dv_Data.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dv_Data_CellValueChanged);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "描述";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 300;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "设置";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.Width = 170;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(100, 304);
            this.btn_Ok.Margin = new System.Windows.Forms.Padding(2);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(67, 24);
            this.btn_Ok.TabIndex = 1;
            this.btn_Ok.Text = "确定";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_Canle
            // 
            this.btn_Canle.Location = new System.Drawing.Point(258, 304);
            this.btn_Canle.Margin = new System.Windows.Forms.Padding(2);
            this.btn_Canle.Name = "btn_Canle";
            this.btn_Canle.Size = new System.Drawing.Size(67, 24);
            this.btn_Canle.TabIndex = 2;
            this.btn_Canle.Text = "取消";
            this.btn_Canle.UseVisualStyleBackColor = true;
            this.btn_Canle.Click += new System.EventHandler(this.btn_Canle_Click);
            // 
            // btn_Rest
            // 
            this.btn_Rest.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btn_Rest.Location = new System.Drawing.Point(416, 304);
            this.btn_Rest.Margin = new System.Windows.Forms.Padding(2);
            this.btn_Rest.Name = "btn_Rest";
            this.btn_Rest.Size = new System.Drawing.Size(67, 24);
            this.btn_Rest.TabIndex = 3;
            this.btn_Rest.Text = "恢复";
            this.btn_Rest.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_Rest.UseVisualStyleBackColor = true;
            this.btn_Rest.Click += new System.EventHandler(this.btn_Rest_Click);
            // 
            // cb_ByteAddEnable
            // 
            this.cb_ByteAddEnable.AutoSize = true;
            this.cb_ByteAddEnable.Location = new System.Drawing.Point(13, 7);
            this.cb_ByteAddEnable.Margin = new System.Windows.Forms.Padding(2);
            this.cb_ByteAddEnable.Name = "cb_ByteAddEnable";
            this.cb_ByteAddEnable.Size = new System.Drawing.Size(90, 16);
            this.cb_ByteAddEnable.TabIndex = 4;
            this.cb_ByteAddEnable.Text = "Option-Byte";
            this.cb_ByteAddEnable.UseVisualStyleBackColor = true;
            this.cb_ByteAddEnable.CheckedChanged += new System.EventHandler(this.cb_ByteAddEnable_CheckedChanged);
            // 
            // OptionByteForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 341);
            this.Controls.Add(this.cb_ByteAddEnable);
            this.Controls.Add(this.btn_Rest);
            this.Controls.Add(this.btn_Canle);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = global::VelsaBex.Properties.Resources.DalraNix;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionByteForm";
            this.Text = "Option-Byte";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OptionByteForm_FormClosing);
            this.Load += new System.EventHandler(this.OptionByteForm_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OptionByteForm_KeyPress);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dv_Data)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.ComponentModel.IContainer components = null;    
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dv_Data;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Button btn_Canle;
        private System.Windows.Forms.Button btn_Rest;
        private System.Windows.Forms.CheckBox cb_ByteAddEnable;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
