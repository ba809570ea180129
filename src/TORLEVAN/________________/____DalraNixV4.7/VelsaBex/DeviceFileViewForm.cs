using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.IO.Ports;
using System.Management;
using System.Runtime.CompilerServices;
using System.Timers;
using System.Windows.Forms;
namespace VelsaBex
{
    public class DeviceFileViewForm : Form, IMessageFilter
    {
        private MainForm mainForm;
        private IcInfoClass icInfoClass;
        private bool isCancel;
        private bool isSTM8;
        private IContainer components;
        private Label label16;
        private Label label15;
        private TextBox uidEndByte7;
        private TextBox uidEndByte6;
        private TextBox uidEndByte5;
        private TextBox uidEndByte4;
        private TextBox uidEndByte11;
        private TextBox uidEndByte0;
        private TextBox uidEndByte10;
        private TextBox uidEndByte9;
        private TextBox ConstantByte5;
        private TextBox uidEndByte1;
        private TextBox uidEndByte2;
        private TextBox uidEndByte8;
        private TextBox uidEndByte3;
        private Label label11;
        private TextBox uidStartByte7;
        public CheckBox uidRangeEnableCbx;
        private Label UidMode;
        private Label label10;
        private TextBox ConstantByte4;
        public ComboBox UIDAlgorithmCbx;
        private TextBox ConstantByte11;
        private TextBox ConstantByte10;
        public TextBox UIDStartAddrTxb;
        private TextBox ConstantByte9;
        private TextBox uidStartByte6;
        private ListView deviceFileListView;
        private ColumnHeader fileNumber;
        private ColumnHeader fileName;
        private ColumnHeader startAddr;
        private ColumnHeader fileDate;
        private Label label12;
        private TextBox ConstantByte8;
        private TextBox uidStartByte5;
        private TextBox ConstantByte3;
        private TextBox uidStartByte4;
        private TextBox uidStartByte11;
        private TextBox uidStartByte0;
        private TextBox ConstantByte2;
        private TextBox ProgrameTimesAlreadyTbx;
        public ComboBox RollingModeCbx;
        private Label label3;
        private CheckBox AutoRunCbx;
        private Label label8;
        public TextBox UidCurrentValTbx;
        private CheckBox NeedCheckCbx;
        private ComboBox readProtectLevelCbx;
        public ComboBox RollingByteLenTbx;
        private Label label13;
        private ComboBox eraseTypeCbx;
        public CheckBox EnableRollingCodeCbx;
        private TextBox ProgrameTimesTbx;
        public TextBox RollingInitValueTbx;
        private Label label4;
        private Label label2;
        private CheckBox EnableProgrameTimeCbx;
        public TextBox RollingStartAddrTbx;
        private Label label1;
        public TextBox RollingStepValue;
        private CheckBox AutoStartProgrameCbx;
        private Label label9;
        private ComboBox cmb_SwdSpeed;
        private TextBox ConstantByte1;
        public CheckBox EnableUIDEncryptionCbx;
        private TextBox ConstantByte0;
        private GroupBox groupBox2;
        private Label label6;
        private Label label5;
        private Label label7;
        private GroupBox groupBox1;
        private Label label24;
        private CheckBox AutoRemoveReadProtCbx;
        private TextBox txb_RandomLen2;
        private TextBox txb_RandomLen1;
        private CheckBox cb_RandomEnable2;
        public ComboBox UIDModeCbx;
        private CheckBox cb_RandomEnable3;
        private CheckBox cb_RandomEnable1;
        private Label label18;
        private Label label19;
        private Label label20;
        private TextBox txb_RandomNumStartAdd3;
        private TextBox txb_RandomLen3;
        private GroupBox groupBox4;
        private Label label21;
        private TextBox txb_RandomNumStartAdd2;
        private Label label22;
        private TextBox txb_RandomNumStartAdd1;
        private Label label23;
        private CheckBox cb_RandomEnable;
        private Panel paramPanel;
        private GroupBox groupBox3;
        private ComboBox cmb_IcModel;
        private Label label25;
        private ComboBox icSeriesCbx;
        private Label label17;
        private ComboBox ManufacturerCbx;
        private Label label14;
        private GroupBox uidRangeGroup;
        private TextBox uidStartByte10;
        private TextBox uidStartByte1;
        private TextBox uidStartByte9;
        private TextBox uidStartByte2;
        private TextBox uidStartByte8;
        private TextBox uidStartByte3;
        private GroupBox uidGroupBox;
        private TextBox ConstantByte7;
        public ComboBox UIDPwdLenTbx;
        private TextBox ConstantByte6;
        private Button SaveConfigToUIBtn;
        private GroupBox groupBox5;
        private TextBox txb_ConfigNote;
        private Label label26;
        private ComboBox cmb_VoltageLevel;
        private CheckBox cb_isConfigRead;
        private GroupBox groupBox6;
        private Button button1;
        private GroupBox groupBox7;
        private DataGridView dv_Data;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private CheckBox cb_ByteAddEnable;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public bool PreFilterMessage(ref Message m)
        {
            return true;
        }
        public bool IsCancel
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return true;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
            }
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public DeviceFileViewForm(MainForm mform) : base()
        {
            
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void FormSample_MouseWheel(object sender, MouseEventArgs e)
        {
            
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void paramPanel_MouseEnter(object sender, EventArgs e)
        {
            
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void initParameters()
        {
            
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public int loadDeviceFileInfo()
        {
            return default(int);
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void loadParametersInfo()
        {
           
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void loadUidConstant()
        {
            
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void load()
        {
            
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void ManufacturerCbx_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetReadProtect()
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void icSeriesCbx_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SaveConfigToUIBtn_Click(object sender, EventArgs e)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeviceFileViewForm_FormClosed(object sender, FormClosedEventArgs e)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void SetDvDataLanguage()
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void Cmb_MouseLeave(object sender, EventArgs e)
        {

        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void Dispose(bool disposing)
        {
           
        }
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {

        }
    }
}
