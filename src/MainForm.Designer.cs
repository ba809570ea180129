namespace VelsaBex
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.REMOTEToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripDeleteFile = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DeleteFile = new System.Windows.Forms.ToolStripMenuItem();
            this.DeleteAll = new System.Windows.Forms.ToolStripMenuItem();
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.ProPage = new System.Windows.Forms.TabPage();
            this.DebugPage = new System.Windows.Forms.TabPage();
            this.offlineDeviceList = new System.Windows.Forms.GroupBox();
            this.deviceLists = new System.Windows.Forms.ComboBox();
            this.btn_Refresh = new System.Windows.Forms.Button();
            this.openDeviceBtn = new System.Windows.Forms.Button();
            this.btn_FrimeUpdate = new System.Windows.Forms.Button();
            this.readDeviceInfo = new System.Windows.Forms.Button();
            this.DevRemotListButton = new System.Windows.Forms.Button();
            this.btn_test = new System.Windows.Forms.Button();
            this.get_Version = new System.Windows.Forms.Button();
            this.currentDeviceType = new System.Windows.Forms.Label();
            this.bIdentifiadt = new System.Windows.Forms.Label();
            this.chipGroupBox = new System.Windows.Forms.GroupBox();
            this.lblManufacturer = new System.Windows.Forms.Label();
            this.ManufacturerCbx = new System.Windows.Forms.ComboBox();
            this.lblIcSeries = new System.Windows.Forms.Label();
            this.icSeriesCbx = new System.Windows.Forms.ComboBox();
            this.ICSeriesName = new System.Windows.Forms.Label();
            this.lbl_IcModel = new System.Windows.Forms.Label();
            this.cmb_IcModel = new System.Windows.Forms.ComboBox();
            this.lblPackage = new System.Windows.Forms.Label();
            this.PackageStyle = new System.Windows.Forms.ComboBox();
            this.licenseTip = new System.Windows.Forms.Label();
            this.BaseConfigGroup = new System.Windows.Forms.GroupBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lblEraseType = new System.Windows.Forms.Label();
            this.eraseTypeCbx = new System.Windows.Forms.ComboBox();
            this.lblReadProtect = new System.Windows.Forms.Label();
            this.readProtectLevelCbx = new System.Windows.Forms.ComboBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.NeedCheckCbx = new System.Windows.Forms.CheckBox();
            this.AutoRemoveReadProtCbx = new System.Windows.Forms.CheckBox();
            this.AutoStartProgrameCbx = new System.Windows.Forms.CheckBox();
            this.AutoRunCbx = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.EnableProgrameTimeCbx = new System.Windows.Forms.CheckBox();
            this.ProgrameTimesTbx = new System.Windows.Forms.TextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.SWDClockRate = new System.Windows.Forms.Label();
            this.cmb_SwdSpeed = new System.Windows.Forms.ComboBox();
            this.friquenceLabel = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.cmb_VoltageLevel = new System.Windows.Forms.ComboBox();
            this.cb_isConfigRead = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.text_OPTbyte = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txb_ConfigNote = new System.Windows.Forms.TextBox();
            this.btn_CleraNote = new System.Windows.Forms.Button();
            this.autoDeviceConfigTip = new System.Windows.Forms.CheckBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.fileListView = new System.Windows.Forms.ListView();
            this.columnNumber = new System.Windows.Forms.ColumnHeader();
            this.fileNameColumn = new System.Windows.Forms.ColumnHeader();
            this.fileSizeColumn = new System.Windows.Forms.ColumnHeader();
            this.startAddrColumn = new System.Windows.Forms.ColumnHeader();
            this.fileSpace = new System.Windows.Forms.ColumnHeader();
            this.fileProgrameStatus = new System.Windows.Forms.ColumnHeader();
            this.addFileBtn = new System.Windows.Forms.Button();
            this.deleteFileBtn = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.startProgramBtn = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.progressBarFileTransportText = new System.Windows.Forms.Label();
            this.fileSendProgressBar = new System.Windows.Forms.ProgressBar();
            this.fileSendProgress = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.text_UidEncryption = new System.Windows.Forms.Label();
            this.text_UidRange = new System.Windows.Forms.Label();
            this.txb_DevRemot = new System.Windows.Forms.TextBox();
            this.btn_addRemote = new System.Windows.Forms.Button();
            this.ProgramBox = new System.Windows.Forms.GroupBox();
            this.panelRemoteFile = new System.Windows.Forms.Panel();
            this.lblRemotePath = new System.Windows.Forms.Label();
            this.Edit_fileName = new System.Windows.Forms.TextBox();
            this.lblRemoteSN = new System.Windows.Forms.Label();
            this.activationRemotSN = new System.Windows.Forms.ComboBox();
            this.RemotePassword = new System.Windows.Forms.TextBox();
            this.cb_RemoteEncrypt = new System.Windows.Forms.CheckBox();
            this.btn_GenerateRemote = new System.Windows.Forms.Button();
            this.btn_LoadRemote = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.downLogTbx = new System.Windows.Forms.RichTextBox();
            this.btn_ClearLog = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.debug_GetData = new System.Windows.Forms.Button();
            this.btn_DebugClear = new System.Windows.Forms.Button();
            this.txb_DebugReceive = new System.Windows.Forms.TextBox();
            this.menuStrip1.SuspendLayout();
            this.contextMenuStripDeleteFile.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.ProPage.SuspendLayout();
            this.DebugPage.SuspendLayout();
            this.offlineDeviceList.SuspendLayout();
            this.chipGroupBox.SuspendLayout();
            this.BaseConfigGroup.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.ProgramBox.SuspendLayout();
            this.panelRemoteFile.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.REMOTEToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1000, 25);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // REMOTEToolStripMenuItem
            // 
            this.REMOTEToolStripMenuItem.Name = "REMOTEToolStripMenuItem";
            this.REMOTEToolStripMenuItem.Size = new System.Drawing.Size(83, 21);
            this.REMOTEToolStripMenuItem.Text = "Remote File";
            this.REMOTEToolStripMenuItem.Click += new System.EventHandler(this.RemoteBtn_Click);
            // 
            // contextMenuStripDeleteFile
            // 
            this.contextMenuStripDeleteFile.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DeleteFile,
            this.DeleteAll});
            this.contextMenuStripDeleteFile.Name = "contextMenuStripDeleteFile";
            this.contextMenuStripDeleteFile.Size = new System.Drawing.Size(137, 48);
            // 
            // DeleteFile
            // 
            this.DeleteFile.Name = "DeleteFile";
            this.DeleteFile.Size = new System.Drawing.Size(136, 22);
            this.DeleteFile.Text = "Delete File";
            this.DeleteFile.Click += new System.EventHandler(this.deleteFileMenuStrip_Click);
            // 
            // DeleteAll
            // 
            this.DeleteAll.Name = "DeleteAll";
            this.DeleteAll.Size = new System.Drawing.Size(136, 22);
            this.DeleteAll.Text = "Delete All";
            this.DeleteAll.Click += new System.EventHandler(this.deleteAllFileMenu_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControlMain.Controls.Add(this.ProPage);
            this.tabControlMain.Controls.Add(this.DebugPage);
            this.tabControlMain.Location = new System.Drawing.Point(0, 25);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(1000, 655);
            this.tabControlMain.TabIndex = 1;
            // 
            // ProPage
            // 
            this.ProPage.Controls.Add(this.offlineDeviceList);
            this.ProPage.Controls.Add(this.chipGroupBox);
            this.ProPage.Controls.Add(this.BaseConfigGroup);
            this.ProPage.Controls.Add(this.groupBox11);
            this.ProPage.Controls.Add(this.groupBox6);
            this.ProPage.Controls.Add(this.groupBox3);
            this.ProPage.Controls.Add(this.ProgramBox);
            this.ProPage.Controls.Add(this.groupBox1);
            this.ProPage.Location = new System.Drawing.Point(4, 22);
            this.ProPage.Name = "ProPage";
            this.ProPage.Padding = new System.Windows.Forms.Padding(3);
            this.ProPage.Size = new System.Drawing.Size(992, 629);
            this.ProPage.TabIndex = 0;
            this.ProPage.Text = "Programming";
            this.ProPage.UseVisualStyleBackColor = true;
            // 
            // DebugPage
            // 
            this.DebugPage.Controls.Add(this.button1);
            this.DebugPage.Controls.Add(this.button2);
            this.DebugPage.Controls.Add(this.button3);
            this.DebugPage.Controls.Add(this.button4);
            this.DebugPage.Controls.Add(this.button5);
            this.DebugPage.Controls.Add(this.button6);
            this.DebugPage.Controls.Add(this.button7);
            this.DebugPage.Controls.Add(this.debug_GetData);
            this.DebugPage.Controls.Add(this.btn_DebugClear);
            this.DebugPage.Controls.Add(this.txb_DebugReceive);
            this.DebugPage.Location = new System.Drawing.Point(4, 22);
            this.DebugPage.Name = "DebugPage";
            this.DebugPage.Padding = new System.Windows.Forms.Padding(3);
            this.DebugPage.Size = new System.Drawing.Size(992, 629);
            this.DebugPage.TabIndex = 1;
            this.DebugPage.Text = "Debug";
            this.DebugPage.UseVisualStyleBackColor = true;
            // 
            // offlineDeviceList
            // 
            this.offlineDeviceList.Controls.Add(this.deviceLists);
            this.offlineDeviceList.Controls.Add(this.btn_Refresh);
            this.offlineDeviceList.Controls.Add(this.openDeviceBtn);
            this.offlineDeviceList.Controls.Add(this.btn_FrimeUpdate);
            this.offlineDeviceList.Controls.Add(this.readDeviceInfo);
            this.offlineDeviceList.Controls.Add(this.DevRemotListButton);
            this.offlineDeviceList.Controls.Add(this.btn_test);
            this.offlineDeviceList.Controls.Add(this.get_Version);
            this.offlineDeviceList.Controls.Add(this.currentDeviceType);
            this.offlineDeviceList.Controls.Add(this.bIdentifiadt);
            this.offlineDeviceList.Location = new System.Drawing.Point(6, 6);
            this.offlineDeviceList.Name = "offlineDeviceList";
            this.offlineDeviceList.Size = new System.Drawing.Size(330, 148);
            this.offlineDeviceList.TabIndex = 0;
            this.offlineDeviceList.TabStop = false;
            this.offlineDeviceList.Text = "Device";
            // 
            // deviceLists
            // 
            this.deviceLists.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.deviceLists.FormattingEnabled = true;
            this.deviceLists.Location = new System.Drawing.Point(10, 20);
            this.deviceLists.Name = "deviceLists";
            this.deviceLists.Size = new System.Drawing.Size(204, 20);
            this.deviceLists.TabIndex = 0;
            this.deviceLists.SelectedIndexChanged += new System.EventHandler(this.deviceLists_SelectedIndexChanged);
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.Location = new System.Drawing.Point(220, 18);
            this.btn_Refresh.Name = "btn_Refresh";
            this.btn_Refresh.Size = new System.Drawing.Size(100, 23);
            this.btn_Refresh.TabIndex = 1;
            this.btn_Refresh.Text = "Refresh List";
            this.btn_Refresh.UseVisualStyleBackColor = true;
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // openDeviceBtn
            // 
            this.openDeviceBtn.Location = new System.Drawing.Point(10, 48);
            this.openDeviceBtn.Name = "openDeviceBtn";
            this.openDeviceBtn.Size = new System.Drawing.Size(100, 23);
            this.openDeviceBtn.TabIndex = 2;
            this.openDeviceBtn.Text = "Connect";
            this.openDeviceBtn.UseVisualStyleBackColor = true;
            this.openDeviceBtn.Click += new System.EventHandler(this.openDeviceBtn_Click);
            // 
            // btn_FrimeUpdate
            // 
            this.btn_FrimeUpdate.Location = new System.Drawing.Point(115, 48);
            this.btn_FrimeUpdate.Name = "btn_FrimeUpdate";
            this.btn_FrimeUpdate.Size = new System.Drawing.Size(100, 23);
            this.btn_FrimeUpdate.TabIndex = 3;
            this.btn_FrimeUpdate.Text = "Update Firmware";
            this.btn_FrimeUpdate.UseVisualStyleBackColor = true;
            this.btn_FrimeUpdate.Click += new System.EventHandler(this.btn_FrimeUpdate_Click);
            // 
            // readDeviceInfo
            // 
            this.readDeviceInfo.Location = new System.Drawing.Point(220, 48);
            this.readDeviceInfo.Name = "readDeviceInfo";
            this.readDeviceInfo.Size = new System.Drawing.Size(100, 23);
            this.readDeviceInfo.TabIndex = 4;
            this.readDeviceInfo.Text = "Read Device";
            this.readDeviceInfo.UseVisualStyleBackColor = true;
            this.readDeviceInfo.Click += new System.EventHandler(this.readDeviceInfo_Click);
            // 
            // DevRemotListButton
            // 
            this.DevRemotListButton.Location = new System.Drawing.Point(10, 77);
            this.DevRemotListButton.Name = "DevRemotListButton";
            this.DevRemotListButton.Size = new System.Drawing.Size(100, 23);
            this.DevRemotListButton.TabIndex = 5;
            this.DevRemotListButton.Text = "Select Device";
            this.DevRemotListButton.UseVisualStyleBackColor = true;
            this.DevRemotListButton.Click += new System.EventHandler(this.DevRemotListButton_Click);
            // 
            // btn_test
            // 
            this.btn_test.Location = new System.Drawing.Point(115, 77);
            this.btn_test.Name = "btn_test";
            this.btn_test.Size = new System.Drawing.Size(100, 23);
            this.btn_test.TabIndex = 6;
            this.btn_test.Text = "Test";
            this.btn_test.UseVisualStyleBackColor = true;
            this.btn_test.Click += new System.EventHandler(this.btn_test_Click);
            // 
            // get_Version
            // 
            this.get_Version.Location = new System.Drawing.Point(220, 77);
            this.get_Version.Name = "get_Version";
            this.get_Version.Size = new System.Drawing.Size(100, 23);
            this.get_Version.TabIndex = 7;
            this.get_Version.Text = "Get Version";
            this.get_Version.UseVisualStyleBackColor = true;
            // 
            // currentDeviceType
            // 
            this.currentDeviceType.AutoSize = true;
            this.currentDeviceType.Location = new System.Drawing.Point(10, 108);
            this.currentDeviceType.Name = "currentDeviceType";
            this.currentDeviceType.Size = new System.Drawing.Size(91, 12);
            this.currentDeviceType.TabIndex = 8;
            this.currentDeviceType.Text = "Device: Unknown";
            // 
            // bIdentifiadt
            // 
            this.bIdentifiadt.AutoSize = true;
            this.bIdentifiadt.Location = new System.Drawing.Point(10, 126);
            this.bIdentifiadt.Name = "bIdentifiadt";
            this.bIdentifiadt.Size = new System.Drawing.Size(85, 12);
            this.bIdentifiadt.TabIndex = 9;
            this.bIdentifiadt.Text = "Not identified";
            // 
            // chipGroupBox
            // 
            this.chipGroupBox.Controls.Add(this.lblManufacturer);
            this.chipGroupBox.Controls.Add(this.ManufacturerCbx);
            this.chipGroupBox.Controls.Add(this.lblIcSeries);
            this.chipGroupBox.Controls.Add(this.icSeriesCbx);
            this.chipGroupBox.Controls.Add(this.ICSeriesName);
            this.chipGroupBox.Controls.Add(this.lbl_IcModel);
            this.chipGroupBox.Controls.Add(this.cmb_IcModel);
            this.chipGroupBox.Controls.Add(this.lblPackage);
            this.chipGroupBox.Controls.Add(this.PackageStyle);
            this.chipGroupBox.Controls.Add(this.licenseTip);
            this.chipGroupBox.Location = new System.Drawing.Point(6, 158);
            this.chipGroupBox.Name = "chipGroupBox";
            this.chipGroupBox.Size = new System.Drawing.Size(330, 130);
            this.chipGroupBox.TabIndex = 1;
            this.chipGroupBox.TabStop = false;
            this.chipGroupBox.Text = "Chip";
            // 
            // lblManufacturer
            // 
            this.lblManufacturer.AutoSize = true;
            this.lblManufacturer.Location = new System.Drawing.Point(10, 24);
            this.lblManufacturer.Name = "lblManufacturer";
            this.lblManufacturer.Size = new System.Drawing.Size(79, 12);
            this.lblManufacturer.TabIndex = 0;
            this.lblManufacturer.Text = "Manufacturer:";
            // 
            // ManufacturerCbx
            // 
            this.ManufacturerCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ManufacturerCbx.FormattingEnabled = true;
            this.ManufacturerCbx.Location = new System.Drawing.Point(95, 20);
            this.ManufacturerCbx.Name = "ManufacturerCbx";
            this.ManufacturerCbx.Size = new System.Drawing.Size(225, 20);
            this.ManufacturerCbx.TabIndex = 1;
            this.ManufacturerCbx.SelectedIndexChanged += new System.EventHandler(this.ManufacturerCbx_SelectedIndexChanged);
            // 
            // lblIcSeries
            // 
            this.lblIcSeries.AutoSize = true;
            this.lblIcSeries.Location = new System.Drawing.Point(10, 52);
            this.lblIcSeries.Name = "lblIcSeries";
            this.lblIcSeries.Size = new System.Drawing.Size(61, 12);
            this.lblIcSeries.TabIndex = 2;
            this.lblIcSeries.Text = "IC Series:";
            // 
            // icSeriesCbx
            // 
            this.icSeriesCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.icSeriesCbx.FormattingEnabled = true;
            this.icSeriesCbx.Location = new System.Drawing.Point(95, 48);
            this.icSeriesCbx.Name = "icSeriesCbx";
            this.icSeriesCbx.Size = new System.Drawing.Size(150, 20);
            this.icSeriesCbx.TabIndex = 3;
            this.icSeriesCbx.SelectedIndexChanged += new System.EventHandler(this.icSeriesCbx_SelectedIndexChanged);
            // 
            // ICSeriesName
            // 
            this.ICSeriesName.AutoSize = true;
            this.ICSeriesName.Location = new System.Drawing.Point(251, 52);
            this.ICSeriesName.Name = "ICSeriesName";
            this.ICSeriesName.Size = new System.Drawing.Size(37, 12);
            this.ICSeriesName.TabIndex = 4;
            this.ICSeriesName.Text = "(none)";
            // 
            // lbl_IcModel
            // 
            this.lbl_IcModel.AutoSize = true;
            this.lbl_IcModel.Location = new System.Drawing.Point(10, 80);
            this.lbl_IcModel.Name = "lbl_IcModel";
            this.lbl_IcModel.Size = new System.Drawing.Size(37, 12);
            this.lbl_IcModel.TabIndex = 5;
            this.lbl_IcModel.Text = "Model:";
            // 
            // cmb_IcModel
            // 
            this.cmb_IcModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_IcModel.FormattingEnabled = true;
            this.cmb_IcModel.Location = new System.Drawing.Point(95, 76);
            this.cmb_IcModel.Name = "cmb_IcModel";
            this.cmb_IcModel.Size = new System.Drawing.Size(225, 20);
            this.cmb_IcModel.TabIndex = 6;
            this.cmb_IcModel.SelectedIndexChanged += new System.EventHandler(this.cmb_IcModel_SelectedIndexChanged);
            // 
            // lblPackage
            // 
            this.lblPackage.AutoSize = true;
            this.lblPackage.Location = new System.Drawing.Point(10, 108);
            this.lblPackage.Name = "lblPackage";
            this.lblPackage.Size = new System.Drawing.Size(49, 12);
            this.lblPackage.TabIndex = 7;
            this.lblPackage.Text = "Package:";
            // 
            // PackageStyle
            // 
            this.PackageStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PackageStyle.FormattingEnabled = true;
            this.PackageStyle.Items.AddRange(new object[] {
            "DIP8",
            "DIP24",
            "DIP32",
            "DIP40",
            "DIP48",
            "QFP44",
            "SOP8",
            "SOP16"});
            this.PackageStyle.Location = new System.Drawing.Point(95, 104);
            this.PackageStyle.Name = "PackageStyle";
            this.PackageStyle.Size = new System.Drawing.Size(90, 20);
            this.PackageStyle.TabIndex = 8;
            // 
            // licenseTip
            // 
            this.licenseTip.AutoSize = true;
            this.licenseTip.ForeColor = System.Drawing.Color.Red;
            this.licenseTip.Location = new System.Drawing.Point(191, 108);
            this.licenseTip.Name = "licenseTip";
            this.licenseTip.Size = new System.Drawing.Size(97, 12);
            this.licenseTip.TabIndex = 9;
            this.licenseTip.Text = "License required";
            // 
            // BaseConfigGroup
            // 
            this.BaseConfigGroup.Controls.Add(this.panel3);
            this.BaseConfigGroup.Controls.Add(this.lblReadProtect);
            this.BaseConfigGroup.Controls.Add(this.readProtectLevelCbx);
            this.BaseConfigGroup.Controls.Add(this.panel4);
            this.BaseConfigGroup.Controls.Add(this.panel6);
            this.BaseConfigGroup.Controls.Add(this.panel7);
            this.BaseConfigGroup.Controls.Add(this.panel8);
            this.BaseConfigGroup.Controls.Add(this.cb_isConfigRead);
            this.BaseConfigGroup.Controls.Add(this.label14);
            this.BaseConfigGroup.Controls.Add(this.text_OPTbyte);
            this.BaseConfigGroup.Controls.Add(this.label13);
            this.BaseConfigGroup.Controls.Add(this.txb_ConfigNote);
            this.BaseConfigGroup.Controls.Add(this.btn_CleraNote);
            this.BaseConfigGroup.Controls.Add(this.autoDeviceConfigTip);
            this.BaseConfigGroup.Location = new System.Drawing.Point(6, 292);
            this.BaseConfigGroup.Name = "BaseConfigGroup";
            this.BaseConfigGroup.Size = new System.Drawing.Size(330, 328);
            this.BaseConfigGroup.TabIndex = 2;
            this.BaseConfigGroup.TabStop = false;
            this.BaseConfigGroup.Text = "Basic Settings";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lblEraseType);
            this.panel3.Controls.Add(this.eraseTypeCbx);
            this.panel3.Location = new System.Drawing.Point(6, 16);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(318, 26);
            this.panel3.TabIndex = 0;
            // 
            // lblEraseType
            // 
            this.lblEraseType.AutoSize = true;
            this.lblEraseType.Location = new System.Drawing.Point(4, 7);
            this.lblEraseType.Name = "lblEraseType";
            this.lblEraseType.Size = new System.Drawing.Size(67, 12);
            this.lblEraseType.TabIndex = 0;
            this.lblEraseType.Text = "Erase type:";
            // 
            // eraseTypeCbx
            // 
            this.eraseTypeCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.eraseTypeCbx.FormattingEnabled = true;
            this.eraseTypeCbx.Location = new System.Drawing.Point(89, 3);
            this.eraseTypeCbx.Name = "eraseTypeCbx";
            this.eraseTypeCbx.Size = new System.Drawing.Size(225, 20);
            this.eraseTypeCbx.TabIndex = 1;
            this.eraseTypeCbx.SelectedIndexChanged += new System.EventHandler(this.eraseTypeCbx_SelectedIndexChanged);
            // 
            // lblReadProtect
            // 
            this.lblReadProtect.AutoSize = true;
            this.lblReadProtect.Location = new System.Drawing.Point(10, 51);
            this.lblReadProtect.Name = "lblReadProtect";
            this.lblReadProtect.Size = new System.Drawing.Size(79, 12);
            this.lblReadProtect.TabIndex = 1;
            this.lblReadProtect.Text = "Read protect:";
            // 
            // readProtectLevelCbx
            // 
            this.readProtectLevelCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.readProtectLevelCbx.FormattingEnabled = true;
            this.readProtectLevelCbx.Items.AddRange(new object[] {
            "Level 0",
            "Level 1"});
            this.readProtectLevelCbx.Location = new System.Drawing.Point(95, 47);
            this.readProtectLevelCbx.Name = "readProtectLevelCbx";
            this.readProtectLevelCbx.Size = new System.Drawing.Size(225, 20);
            this.readProtectLevelCbx.TabIndex = 2;
            this.readProtectLevelCbx.SelectedValueChanged += new System.EventHandler(this.readProtectLevelCbx_SelectedValueChanged);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.NeedCheckCbx);
            this.panel4.Controls.Add(this.AutoRemoveReadProtCbx);
            this.panel4.Controls.Add(this.AutoStartProgrameCbx);
            this.panel4.Controls.Add(this.AutoRunCbx);
            this.panel4.Location = new System.Drawing.Point(6, 72);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(318, 48);
            this.panel4.TabIndex = 3;
            // 
            // NeedCheckCbx
            // 
            this.NeedCheckCbx.AutoSize = true;
            this.NeedCheckCbx.Location = new System.Drawing.Point(4, 4);
            this.NeedCheckCbx.Name = "NeedCheckCbx";
            this.NeedCheckCbx.Size = new System.Drawing.Size(141, 16);
            this.NeedCheckCbx.TabIndex = 0;
            this.NeedCheckCbx.Text = "Verify after program";
            this.NeedCheckCbx.UseVisualStyleBackColor = true;
            this.NeedCheckCbx.CheckedChanged += new System.EventHandler(this.NeedCheckCbx_CheckedChanged);
            // 
            // AutoRemoveReadProtCbx
            // 
            this.AutoRemoveReadProtCbx.AutoSize = true;
            this.AutoRemoveReadProtCbx.Location = new System.Drawing.Point(160, 4);
            this.AutoRemoveReadProtCbx.Name = "AutoRemoveReadProtCbx";
            this.AutoRemoveReadProtCbx.Size = new System.Drawing.Size(135, 16);
            this.AutoRemoveReadProtCbx.TabIndex = 1;
            this.AutoRemoveReadProtCbx.Text = "Remove read protect";
            this.AutoRemoveReadProtCbx.UseVisualStyleBackColor = true;
            this.AutoRemoveReadProtCbx.CheckedChanged += new System.EventHandler(this.AutoRemoveReadProtCbx_CheckedChanged);
            // 
            // AutoStartProgrameCbx
            // 
            this.AutoStartProgrameCbx.AutoSize = true;
            this.AutoStartProgrameCbx.Location = new System.Drawing.Point(4, 27);
            this.AutoStartProgrameCbx.Name = "AutoStartProgrameCbx";
            this.AutoStartProgrameCbx.Size = new System.Drawing.Size(129, 16);
            this.AutoStartProgrameCbx.TabIndex = 2;
            this.AutoStartProgrameCbx.Text = "Auto start program";
            this.AutoStartProgrameCbx.UseVisualStyleBackColor = true;
            this.AutoStartProgrameCbx.CheckedChanged += new System.EventHandler(this.AutoStartProgrameCbx_CheckedChanged);
            // 
            // AutoRunCbx
            // 
            this.AutoRunCbx.AutoSize = true;
            this.AutoRunCbx.Location = new System.Drawing.Point(160, 27);
            this.AutoRunCbx.Name = "AutoRunCbx";
            this.AutoRunCbx.Size = new System.Drawing.Size(123, 16);
            this.AutoRunCbx.TabIndex = 3;
            this.AutoRunCbx.Text = "Run after program";
            this.AutoRunCbx.UseVisualStyleBackColor = true;
            this.AutoRunCbx.CheckedChanged += new System.EventHandler(this.AutoRunCbx_CheckedChanged);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.EnableProgrameTimeCbx);
            this.panel6.Controls.Add(this.ProgrameTimesTbx);
            this.panel6.Location = new System.Drawing.Point(6, 122);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(318, 26);
            this.panel6.TabIndex = 4;
            // 
            // EnableProgrameTimeCbx
            // 
            this.EnableProgrameTimeCbx.AutoSize = true;
            this.EnableProgrameTimeCbx.Location = new System.Drawing.Point(4, 5);
            this.EnableProgrameTimeCbx.Name = "EnableProgrameTimeCbx";
            this.EnableProgrameTimeCbx.Size = new System.Drawing.Size(135, 16);
            this.EnableProgrameTimeCbx.TabIndex = 0;
            this.EnableProgrameTimeCbx.Text = "Limit program count";
            this.EnableProgrameTimeCbx.UseVisualStyleBackColor = true;
            this.EnableProgrameTimeCbx.CheckedChanged += new System.EventHandler(this.EnableProgrameTimeCbx_CheckedChanged);
            // 
            // ProgrameTimesTbx
            // 
            this.ProgrameTimesTbx.Location = new System.Drawing.Point(160, 2);
            this.ProgrameTimesTbx.Name = "ProgrameTimesTbx";
            this.ProgrameTimesTbx.Size = new System.Drawing.Size(100, 21);
            this.ProgrameTimesTbx.TabIndex = 1;
            this.ProgrameTimesTbx.Text = "0";
            this.ProgrameTimesTbx.TextChanged += new System.EventHandler(this.ProgrameTimesTbx_TextChanged);
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.SWDClockRate);
            this.panel7.Controls.Add(this.cmb_SwdSpeed);
            this.panel7.Controls.Add(this.friquenceLabel);
            this.panel7.Location = new System.Drawing.Point(6, 150);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(318, 26);
            this.panel7.TabIndex = 5;
            // 
            // SWDClockRate
            // 
            this.SWDClockRate.AutoSize = true;
            this.SWDClockRate.Location = new System.Drawing.Point(4, 7);
            this.SWDClockRate.Name = "SWDClockRate";
            this.SWDClockRate.Size = new System.Drawing.Size(61, 12);
            this.SWDClockRate.TabIndex = 0;
            this.SWDClockRate.Text = "SWD clock:";
            // 
            // cmb_SwdSpeed
            // 
            this.cmb_SwdSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_SwdSpeed.FormattingEnabled = true;
            this.cmb_SwdSpeed.Location = new System.Drawing.Point(89, 3);
            this.cmb_SwdSpeed.Name = "cmb_SwdSpeed";
            this.cmb_SwdSpeed.Size = new System.Drawing.Size(130, 20);
            this.cmb_SwdSpeed.TabIndex = 1;
            this.cmb_SwdSpeed.SelectedIndexChanged += new System.EventHandler(this.cmb_SwdSpeed_SelectedIndexChanged);
            // 
            // friquenceLabel
            // 
            this.friquenceLabel.AutoSize = true;
            this.friquenceLabel.Location = new System.Drawing.Point(225, 7);
            this.friquenceLabel.Name = "friquenceLabel";
            this.friquenceLabel.Size = new System.Drawing.Size(55, 12);
            this.friquenceLabel.TabIndex = 2;
            this.friquenceLabel.Text = "Frequency";
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.label7);
            this.panel8.Controls.Add(this.cmb_VoltageLevel);
            this.panel8.Location = new System.Drawing.Point(6, 178);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(318, 26);
            this.panel8.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(4, 7);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 12);
            this.label7.TabIndex = 0;
            this.label7.Text = "IC voltage:";
            // 
            // cmb_VoltageLevel
            // 
            this.cmb_VoltageLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_VoltageLevel.FormattingEnabled = true;
            this.cmb_VoltageLevel.Items.AddRange(new object[] {
            "2.0V",
            "3.0V",
            "3.3V",
            "3.6V",
            "5.0V"});
            this.cmb_VoltageLevel.Location = new System.Drawing.Point(89, 3);
            this.cmb_VoltageLevel.Name = "cmb_VoltageLevel";
            this.cmb_VoltageLevel.Size = new System.Drawing.Size(130, 20);
            this.cmb_VoltageLevel.TabIndex = 1;
            this.cmb_VoltageLevel.SelectedIndexChanged += new System.EventHandler(this.cmb_VoltageLevel_SelectedIndexChanged);
            // 
            // cb_isConfigRead
            // 
            this.cb_isConfigRead.AutoSize = true;
            this.cb_isConfigRead.Location = new System.Drawing.Point(10, 212);
            this.cb_isConfigRead.Name = "cb_isConfigRead";
            this.cb_isConfigRead.Size = new System.Drawing.Size(111, 16);
            this.cb_isConfigRead.TabIndex = 7;
            this.cb_isConfigRead.Text = "Config readable";
            this.cb_isConfigRead.UseVisualStyleBackColor = true;
            this.cb_isConfigRead.CheckedChanged += new System.EventHandler(this.cb_isConfigRead_CheckedChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(10, 240);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(55, 12);
            this.label14.TabIndex = 8;
            this.label14.Text = "OPT Bytes";
            // 
            // text_OPTbyte
            // 
            this.text_OPTbyte.AutoSize = true;
            this.text_OPTbyte.Cursor = System.Windows.Forms.Cursors.Hand;
            this.text_OPTbyte.ForeColor = System.Drawing.Color.Blue;
            this.text_OPTbyte.Location = new System.Drawing.Point(95, 240);
            this.text_OPTbyte.Name = "text_OPTbyte";
            this.text_OPTbyte.Size = new System.Drawing.Size(55, 12);
            this.text_OPTbyte.TabIndex = 9;
            this.text_OPTbyte.Text = "OPT bytes";
            this.text_OPTbyte.Click += new System.EventHandler(this.text_OPTbyte_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(10, 268);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 12);
            this.label13.TabIndex = 10;
            this.label13.Text = "Config note:";
            // 
            // txb_ConfigNote
            // 
            this.txb_ConfigNote.Location = new System.Drawing.Point(95, 264);
            this.txb_ConfigNote.Name = "txb_ConfigNote";
            this.txb_ConfigNote.Size = new System.Drawing.Size(140, 21);
            this.txb_ConfigNote.TabIndex = 11;
            this.txb_ConfigNote.TextChanged += new System.EventHandler(this.txb_ConfigNote_TextChanged);
            // 
            // btn_CleraNote
            // 
            this.btn_CleraNote.Location = new System.Drawing.Point(241, 263);
            this.btn_CleraNote.Name = "btn_CleraNote";
            this.btn_CleraNote.Size = new System.Drawing.Size(79, 23);
            this.btn_CleraNote.TabIndex = 12;
            this.btn_CleraNote.Text = "Clear Note";
            this.btn_CleraNote.UseVisualStyleBackColor = true;
            this.btn_CleraNote.Click += new System.EventHandler(this.btn_CleraNote_Click);
            // 
            // autoDeviceConfigTip
            // 
            this.autoDeviceConfigTip.AutoSize = true;
            this.autoDeviceConfigTip.Location = new System.Drawing.Point(10, 296);
            this.autoDeviceConfigTip.Name = "autoDeviceConfigTip";
            this.autoDeviceConfigTip.Size = new System.Drawing.Size(129, 16);
            this.autoDeviceConfigTip.TabIndex = 13;
            this.autoDeviceConfigTip.Text = "Auto device config";
            this.autoDeviceConfigTip.UseVisualStyleBackColor = true;
            this.autoDeviceConfigTip.Visible = false;
            // 
            // groupBox11
            // 
            this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox11.Controls.Add(this.fileListView);
            this.groupBox11.Controls.Add(this.addFileBtn);
            this.groupBox11.Controls.Add(this.deleteFileBtn);
            this.groupBox11.Location = new System.Drawing.Point(342, 6);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(644, 190);
            this.groupBox11.TabIndex = 3;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "File List";
            // 
            // fileListView
            // 
            this.fileListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fileListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnNumber,
            this.fileNameColumn,
            this.fileSizeColumn,
            this.startAddrColumn,
            this.fileSpace,
            this.fileProgrameStatus});
            this.fileListView.ContextMenuStrip = this.contextMenuStripDeleteFile;
            this.fileListView.FullRowSelect = true;
            this.fileListView.GridLines = true;
            this.fileListView.HideSelection = false;
            this.fileListView.Location = new System.Drawing.Point(8, 18);
            this.fileListView.MultiSelect = false;
            this.fileListView.Name = "fileListView";
            this.fileListView.Size = new System.Drawing.Size(628, 134);
            this.fileListView.TabIndex = 0;
            this.fileListView.UseCompatibleStateImageBehavior = false;
            this.fileListView.View = System.Windows.Forms.View.Details;
            // 
            // columnNumber
            // 
            this.columnNumber.Text = "No.";
            this.columnNumber.Width = 40;
            // 
            // fileNameColumn
            // 
            this.fileNameColumn.Text = "File";
            this.fileNameColumn.Width = 170;
            // 
            // fileSizeColumn
            // 
            this.fileSizeColumn.Text = "Size";
            this.fileSizeColumn.Width = 80;
            // 
            // startAddrColumn
            // 
            this.startAddrColumn.Text = "Start Address";
            this.startAddrColumn.Width = 100;
            // 
            // fileSpace
            // 
            this.fileSpace.Text = "Range";
            this.fileSpace.Width = 150;
            // 
            // fileProgrameStatus
            // 
            this.fileProgrameStatus.Text = "Status";
            this.fileProgrameStatus.Width = 70;
            // 
            // addFileBtn
            // 
            this.addFileBtn.Location = new System.Drawing.Point(8, 158);
            this.addFileBtn.Name = "addFileBtn";
            this.addFileBtn.Size = new System.Drawing.Size(100, 25);
            this.addFileBtn.TabIndex = 1;
            this.addFileBtn.Text = "Open File";
            this.addFileBtn.UseVisualStyleBackColor = true;
            this.addFileBtn.Click += new System.EventHandler(this.addFileBtn_Click);
            // 
            // deleteFileBtn
            // 
            this.deleteFileBtn.Location = new System.Drawing.Point(114, 158);
            this.deleteFileBtn.Name = "deleteFileBtn";
            this.deleteFileBtn.Size = new System.Drawing.Size(100, 25);
            this.deleteFileBtn.TabIndex = 2;
            this.deleteFileBtn.Text = "Delete File";
            this.deleteFileBtn.UseVisualStyleBackColor = true;
            this.deleteFileBtn.Click += new System.EventHandler(this.deleteFileBtn_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.startProgramBtn);
            this.groupBox6.Controls.Add(this.label8);
            this.groupBox6.Controls.Add(this.progressBarFileTransportText);
            this.groupBox6.Controls.Add(this.fileSendProgressBar);
            this.groupBox6.Controls.Add(this.fileSendProgress);
            this.groupBox6.Location = new System.Drawing.Point(342, 200);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(644, 100);
            this.groupBox6.TabIndex = 4;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "Program";
            // 
            // startProgramBtn
            // 
            this.startProgramBtn.Location = new System.Drawing.Point(8, 20);
            this.startProgramBtn.Name = "startProgramBtn";
            this.startProgramBtn.Size = new System.Drawing.Size(120, 66);
            this.startProgramBtn.TabIndex = 0;
            this.startProgramBtn.Text = "Start Program";
            this.startProgramBtn.UseVisualStyleBackColor = true;
            this.startProgramBtn.Click += new System.EventHandler(this.startProgramBtn_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(140, 24);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(73, 12);
            this.label8.TabIndex = 1;
            this.label8.Text = "Device code:";
            // 
            // progressBarFileTransportText
            // 
            this.progressBarFileTransportText.AutoSize = true;
            this.progressBarFileTransportText.Location = new System.Drawing.Point(140, 46);
            this.progressBarFileTransportText.Name = "progressBarFileTransportText";
            this.progressBarFileTransportText.Size = new System.Drawing.Size(43, 12);
            this.progressBarFileTransportText.TabIndex = 2;
            this.progressBarFileTransportText.Text = "No file";
            // 
            // fileSendProgressBar
            // 
            this.fileSendProgressBar.Location = new System.Drawing.Point(140, 64);
            this.fileSendProgressBar.Name = "fileSendProgressBar";
            this.fileSendProgressBar.Size = new System.Drawing.Size(440, 20);
            this.fileSendProgressBar.TabIndex = 3;
            // 
            // fileSendProgress
            // 
            this.fileSendProgress.AutoSize = true;
            this.fileSendProgress.Location = new System.Drawing.Point(588, 68);
            this.fileSendProgress.Name = "fileSendProgress";
            this.fileSendProgress.Size = new System.Drawing.Size(13, 12);
            this.fileSendProgress.TabIndex = 4;
            this.fileSendProgress.Text = "0%";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label9);
            this.groupBox3.Controls.Add(this.label11);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Controls.Add(this.text_UidEncryption);
            this.groupBox3.Controls.Add(this.text_UidRange);
            this.groupBox3.Controls.Add(this.txb_DevRemot);
            this.groupBox3.Controls.Add(this.btn_addRemote);
            this.groupBox3.Location = new System.Drawing.Point(342, 304);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(316, 110);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "UID / Rolling Code";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label9.ForeColor = System.Drawing.Color.Blue;
            this.label9.Location = new System.Drawing.Point(10, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(79, 12);
            this.label9.TabIndex = 0;
            this.label9.Text = "Rolling code:";
            this.label9.Click += new System.EventHandler(this.label9_Click);
            // 
            // text_UidEncryption
            // 
            this.text_UidEncryption.AutoSize = true;
            this.text_UidEncryption.Cursor = System.Windows.Forms.Cursors.Hand;
            this.text_UidEncryption.ForeColor = System.Drawing.Color.Blue;
            this.text_UidEncryption.Location = new System.Drawing.Point(200, 24);
            this.text_UidEncryption.Name = "text_UidEncryption";
            this.text_UidEncryption.Size = new System.Drawing.Size(89, 12);
            this.text_UidEncryption.TabIndex = 5;
            this.text_UidEncryption.Text = "UID encryption";
            this.text_UidEncryption.Click += new System.EventHandler(this.text_UidEncryption_Click);
            // 
            // text_UidRange
            // 
            this.text_UidRange.AutoSize = true;
            this.text_UidRange.Cursor = System.Windows.Forms.Cursors.Hand;
            this.text_UidRange.ForeColor = System.Drawing.Color.Blue;
            this.text_UidRange.Location = new System.Drawing.Point(200, 48);
            this.text_UidRange.Name = "text_UidRange";
            this.text_UidRange.Size = new System.Drawing.Size(59, 12);
            this.text_UidRange.TabIndex = 6;
            this.text_UidRange.Text = "UID range";
            this.text_UidRange.Click += new System.EventHandler(this.text_UidRange_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(10, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(67, 12);
            this.label11.TabIndex = 1;
            this.label11.Text = "Roll times:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(67, 12);
            this.label10.TabIndex = 2;
            this.label10.Text = "Remote No.:";
            // 
            // txb_DevRemot
            // 
            this.txb_DevRemot.Location = new System.Drawing.Point(100, 72);
            this.txb_DevRemot.Name = "txb_DevRemot";
            this.txb_DevRemot.Size = new System.Drawing.Size(120, 21);
            this.txb_DevRemot.TabIndex = 3;
            this.txb_DevRemot.Text = "Local";
            // 
            // btn_addRemote
            // 
            this.btn_addRemote.Location = new System.Drawing.Point(226, 71);
            this.btn_addRemote.Name = "btn_addRemote";
            this.btn_addRemote.Size = new System.Drawing.Size(80, 23);
            this.btn_addRemote.TabIndex = 4;
            this.btn_addRemote.Text = "Add Remote";
            this.btn_addRemote.UseVisualStyleBackColor = true;
            this.btn_addRemote.Click += new System.EventHandler(this.btn_addRemote_Click);
            // 
            // ProgramBox
            // 
            this.ProgramBox.Controls.Add(this.panelRemoteFile);
            this.ProgramBox.Location = new System.Drawing.Point(664, 304);
            this.ProgramBox.Name = "ProgramBox";
            this.ProgramBox.Size = new System.Drawing.Size(322, 110);
            this.ProgramBox.TabIndex = 6;
            this.ProgramBox.TabStop = false;
            this.ProgramBox.Text = "Remote File";
            // 
            // panelRemoteFile
            // 
            this.panelRemoteFile.Controls.Add(this.lblRemotePath);
            this.panelRemoteFile.Controls.Add(this.Edit_fileName);
            this.panelRemoteFile.Controls.Add(this.lblRemoteSN);
            this.panelRemoteFile.Controls.Add(this.activationRemotSN);
            this.panelRemoteFile.Controls.Add(this.RemotePassword);
            this.panelRemoteFile.Controls.Add(this.cb_RemoteEncrypt);
            this.panelRemoteFile.Controls.Add(this.btn_GenerateRemote);
            this.panelRemoteFile.Controls.Add(this.btn_LoadRemote);
            this.panelRemoteFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelRemoteFile.Name = "panelRemoteFile";
            this.panelRemoteFile.Size = new System.Drawing.Size(310, 88);
            this.panelRemoteFile.TabIndex = 0;
            // 
            // lblRemotePath
            // 
            this.lblRemotePath.AutoSize = true;
            this.lblRemotePath.Location = new System.Drawing.Point(4, 8);
            this.lblRemotePath.Name = "lblRemotePath";
            this.lblRemotePath.Size = new System.Drawing.Size(67, 12);
            this.lblRemotePath.TabIndex = 0;
            this.lblRemotePath.Text = "Output dir:";
            // 
            // Edit_fileName
            // 
            this.Edit_fileName.Location = new System.Drawing.Point(80, 4);
            this.Edit_fileName.Name = "Edit_fileName";
            this.Edit_fileName.Size = new System.Drawing.Size(226, 21);
            this.Edit_fileName.TabIndex = 1;
            // 
            // lblRemoteSN
            // 
            this.lblRemoteSN.AutoSize = true;
            this.lblRemoteSN.Location = new System.Drawing.Point(4, 36);
            this.lblRemoteSN.Name = "lblRemoteSN";
            this.lblRemoteSN.Size = new System.Drawing.Size(67, 12);
            this.lblRemoteSN.TabIndex = 2;
            this.lblRemoteSN.Text = "Lock to SN:";
            // 
            // activationRemotSN
            // 
            this.activationRemotSN.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.activationRemotSN.FormattingEnabled = true;
            this.activationRemotSN.Items.AddRange(new object[] {
            "NO SN",
            "SN"});
            this.activationRemotSN.Location = new System.Drawing.Point(80, 32);
            this.activationRemotSN.Name = "activationRemotSN";
            this.activationRemotSN.Size = new System.Drawing.Size(100, 20);
            this.activationRemotSN.TabIndex = 3;
            this.activationRemotSN.SelectedIndexChanged += new System.EventHandler(this.activationRemotSN_SelectedIndexChanged);
            // 
            // RemotePassword
            // 
            this.RemotePassword.Location = new System.Drawing.Point(186, 32);
            this.RemotePassword.Name = "RemotePassword";
            this.RemotePassword.ReadOnly = true;
            this.RemotePassword.Size = new System.Drawing.Size(120, 21);
            this.RemotePassword.TabIndex = 4;
            // 
            // cb_RemoteEncrypt
            // 
            this.cb_RemoteEncrypt.AutoSize = true;
            this.cb_RemoteEncrypt.Location = new System.Drawing.Point(80, 62);
            this.cb_RemoteEncrypt.Name = "cb_RemoteEncrypt";
            this.cb_RemoteEncrypt.Size = new System.Drawing.Size(66, 16);
            this.cb_RemoteEncrypt.TabIndex = 5;
            this.cb_RemoteEncrypt.Text = "Encrypt";
            this.cb_RemoteEncrypt.UseVisualStyleBackColor = true;
            // 
            // btn_GenerateRemote
            // 
            this.btn_GenerateRemote.Location = new System.Drawing.Point(231, 59);
            this.btn_GenerateRemote.Name = "btn_GenerateRemote";
            this.btn_GenerateRemote.Size = new System.Drawing.Size(75, 23);
            this.btn_GenerateRemote.TabIndex = 6;
            this.btn_GenerateRemote.Text = "Generate";
            this.btn_GenerateRemote.UseVisualStyleBackColor = true;
            this.btn_GenerateRemote.Click += new System.EventHandler(this.btn_GenerateRemote_Click);
            // 
            // btn_LoadRemote
            // 
            this.btn_LoadRemote.Location = new System.Drawing.Point(150, 59);
            this.btn_LoadRemote.Name = "btn_LoadRemote";
            this.btn_LoadRemote.Size = new System.Drawing.Size(75, 23);
            this.btn_LoadRemote.TabIndex = 7;
            this.btn_LoadRemote.Text = "Load";
            this.btn_LoadRemote.UseVisualStyleBackColor = true;
            this.btn_LoadRemote.Click += new System.EventHandler(this.btn_LoadRemote_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.btn_ClearLog);
            this.groupBox1.Location = new System.Drawing.Point(342, 418);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(644, 202);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Log";
            this.groupBox1.Click += new System.EventHandler(this.groupBox1_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.downLogTbx);
            this.groupBox5.Location = new System.Drawing.Point(6, 16);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(540, 180);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Log Info";
            // 
            // downLogTbx
            // 
            this.downLogTbx.BackColor = System.Drawing.SystemColors.Window;
            this.downLogTbx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.downLogTbx.Location = new System.Drawing.Point(3, 17);
            this.downLogTbx.Name = "downLogTbx";
            this.downLogTbx.ReadOnly = true;
            this.downLogTbx.Size = new System.Drawing.Size(534, 160);
            this.downLogTbx.TabIndex = 0;
            this.downLogTbx.Text = "";
            // 
            // btn_ClearLog
            // 
            this.btn_ClearLog.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ClearLog.Location = new System.Drawing.Point(552, 22);
            this.btn_ClearLog.Name = "btn_ClearLog";
            this.btn_ClearLog.Size = new System.Drawing.Size(86, 25);
            this.btn_ClearLog.TabIndex = 1;
            this.btn_ClearLog.Text = "Clear Log";
            this.btn_ClearLog.UseVisualStyleBackColor = true;
            this.btn_ClearLog.Click += new System.EventHandler(this.btn_ClearLog_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(8, 8);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 25);
            this.button1.TabIndex = 0;
            this.button1.Text = "SN Data";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(134, 8);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 25);
            this.button2.TabIndex = 1;
            this.button2.Text = "Get SN";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(260, 8);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(120, 25);
            this.button3.TabIndex = 2;
            this.button3.Text = "Read License";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(386, 8);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(120, 25);
            this.button4.TabIndex = 3;
            this.button4.Text = "Get State";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(512, 8);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(120, 25);
            this.button5.TabIndex = 4;
            this.button5.Text = "Base Info";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // button6
            // 
            this.button6.Location = new System.Drawing.Point(8, 39);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(120, 25);
            this.button6.TabIndex = 5;
            this.button6.Text = "Buzzer";
            this.button6.UseVisualStyleBackColor = true;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // button7
            // 
            this.button7.Location = new System.Drawing.Point(134, 39);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(120, 25);
            this.button7.TabIndex = 6;
            this.button7.Text = "Machine Signal";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            // 
            // debug_GetData
            // 
            this.debug_GetData.Location = new System.Drawing.Point(260, 39);
            this.debug_GetData.Name = "debug_GetData";
            this.debug_GetData.Size = new System.Drawing.Size(120, 25);
            this.debug_GetData.TabIndex = 7;
            this.debug_GetData.Text = "Read Data";
            this.debug_GetData.UseVisualStyleBackColor = true;
            this.debug_GetData.Click += new System.EventHandler(this.debug_GetData_Click);
            // 
            // btn_DebugClear
            // 
            this.btn_DebugClear.Location = new System.Drawing.Point(386, 39);
            this.btn_DebugClear.Name = "btn_DebugClear";
            this.btn_DebugClear.Size = new System.Drawing.Size(120, 25);
            this.btn_DebugClear.TabIndex = 8;
            this.btn_DebugClear.Text = "Clear Buffer";
            this.btn_DebugClear.UseVisualStyleBackColor = true;
            this.btn_DebugClear.Click += new System.EventHandler(this.btn_DebugClear_Click);
            // 
            // txb_DebugReceive
            // 
            this.txb_DebugReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txb_DebugReceive.Location = new System.Drawing.Point(8, 72);
            this.txb_DebugReceive.Multiline = true;
            this.txb_DebugReceive.Name = "txb_DebugReceive";
            this.txb_DebugReceive.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txb_DebugReceive.Size = new System.Drawing.Size(976, 549);
            this.txb_DebugReceive.TabIndex = 9;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 680);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.tabControlMain);
            this.Icon = global::VelsaBex.Properties.Resources.DalraNix;
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "DalraNix";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.contextMenuStripDeleteFile.ResumeLayout(false);
            this.tabControlMain.ResumeLayout(false);
            this.ProPage.ResumeLayout(false);
            this.ProPage.PerformLayout();
            this.DebugPage.ResumeLayout(false);
            this.DebugPage.PerformLayout();
            this.offlineDeviceList.ResumeLayout(false);
            this.offlineDeviceList.PerformLayout();
            this.chipGroupBox.ResumeLayout(false);
            this.chipGroupBox.PerformLayout();
            this.BaseConfigGroup.ResumeLayout(false);
            this.BaseConfigGroup.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ProgramBox.ResumeLayout(false);
            this.ProgramBox.PerformLayout();
            this.panelRemoteFile.ResumeLayout(false);
            this.panelRemoteFile.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem REMOTEToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripDeleteFile;
        private System.Windows.Forms.ToolStripMenuItem DeleteFile;
        private System.Windows.Forms.ToolStripMenuItem DeleteAll;
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage ProPage;
        private System.Windows.Forms.TabPage DebugPage;
        private System.Windows.Forms.GroupBox offlineDeviceList;
        private System.Windows.Forms.ComboBox deviceLists;
        private System.Windows.Forms.Button btn_Refresh;
        private System.Windows.Forms.Button openDeviceBtn;
        private System.Windows.Forms.Button btn_FrimeUpdate;
        private System.Windows.Forms.Button readDeviceInfo;
        private System.Windows.Forms.Button DevRemotListButton;
        private System.Windows.Forms.Button btn_test;
        private System.Windows.Forms.Button get_Version;
        private System.Windows.Forms.Label currentDeviceType;
        private System.Windows.Forms.Label bIdentifiadt;
        private System.Windows.Forms.GroupBox chipGroupBox;
        private System.Windows.Forms.Label lblManufacturer;
        private System.Windows.Forms.ComboBox ManufacturerCbx;
        private System.Windows.Forms.Label lblIcSeries;
        private System.Windows.Forms.ComboBox icSeriesCbx;
        private System.Windows.Forms.Label ICSeriesName;
        private System.Windows.Forms.Label lbl_IcModel;
        private System.Windows.Forms.ComboBox cmb_IcModel;
        private System.Windows.Forms.Label lblPackage;
        private System.Windows.Forms.ComboBox PackageStyle;
        private System.Windows.Forms.Label licenseTip;
        private System.Windows.Forms.GroupBox BaseConfigGroup;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblEraseType;
        private System.Windows.Forms.ComboBox eraseTypeCbx;
        private System.Windows.Forms.Label lblReadProtect;
        private System.Windows.Forms.ComboBox readProtectLevelCbx;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.CheckBox NeedCheckCbx;
        private System.Windows.Forms.CheckBox AutoRemoveReadProtCbx;
        private System.Windows.Forms.CheckBox AutoStartProgrameCbx;
        private System.Windows.Forms.CheckBox AutoRunCbx;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.CheckBox EnableProgrameTimeCbx;
        private System.Windows.Forms.TextBox ProgrameTimesTbx;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label SWDClockRate;
        private System.Windows.Forms.ComboBox cmb_SwdSpeed;
        private System.Windows.Forms.Label friquenceLabel;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cmb_VoltageLevel;
        private System.Windows.Forms.CheckBox cb_isConfigRead;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label text_OPTbyte;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txb_ConfigNote;
        private System.Windows.Forms.Button btn_CleraNote;
        private System.Windows.Forms.CheckBox autoDeviceConfigTip;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.ListView fileListView;
        private System.Windows.Forms.ColumnHeader columnNumber;
        private System.Windows.Forms.ColumnHeader fileNameColumn;
        private System.Windows.Forms.ColumnHeader fileSizeColumn;
        private System.Windows.Forms.ColumnHeader startAddrColumn;
        private System.Windows.Forms.ColumnHeader fileSpace;
        private System.Windows.Forms.ColumnHeader fileProgrameStatus;
        private System.Windows.Forms.Button addFileBtn;
        private System.Windows.Forms.Button deleteFileBtn;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button startProgramBtn;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label progressBarFileTransportText;
        private System.Windows.Forms.ProgressBar fileSendProgressBar;
        private System.Windows.Forms.Label fileSendProgress;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label text_UidEncryption;
        private System.Windows.Forms.Label text_UidRange;
        private System.Windows.Forms.TextBox txb_DevRemot;
        private System.Windows.Forms.Button btn_addRemote;
        private System.Windows.Forms.GroupBox ProgramBox;
        private System.Windows.Forms.Panel panelRemoteFile;
        private System.Windows.Forms.Label lblRemotePath;
        private System.Windows.Forms.TextBox Edit_fileName;
        private System.Windows.Forms.Label lblRemoteSN;
        private System.Windows.Forms.ComboBox activationRemotSN;
        private System.Windows.Forms.TextBox RemotePassword;
        private System.Windows.Forms.CheckBox cb_RemoteEncrypt;
        private System.Windows.Forms.Button btn_GenerateRemote;
        private System.Windows.Forms.Button btn_LoadRemote;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.RichTextBox downLogTbx;
        private System.Windows.Forms.Button btn_ClearLog;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button debug_GetData;
        private System.Windows.Forms.Button btn_DebugClear;
        private System.Windows.Forms.TextBox txb_DebugReceive;
    }
}
