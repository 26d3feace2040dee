namespace xe043Appli
{
    partial class Form_Main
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form_Main));
            this.buttonTrigger = new System.Windows.Forms.Button();
            this.buttonChangeFormSize = new System.Windows.Forms.Button();
            this.panelMeasDisply_CH1 = new System.Windows.Forms.Panel();
            this.panelMeasDisply_CH2 = new System.Windows.Forms.Panel();
            this.groupBoxMeasDisp = new System.Windows.Forms.GroupBox();
            this.labelCommunicationTime = new System.Windows.Forms.Label();
            this.groupBoxDespSetting = new System.Windows.Forms.GroupBox();
            this.label53 = new System.Windows.Forms.Label();
            this.comboBoxMeasFormat = new System.Windows.Forms.ComboBox();
            this.comboBoxTriggertype = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDownInterval = new System.Windows.Forms.NumericUpDown();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.radioButtonDisplayUpdate_OFF = new System.Windows.Forms.RadioButton();
            this.radioButtonDisplayUpdate_ON = new System.Windows.Forms.RadioButton();
            this.groupBoxMeasCH2 = new System.Windows.Forms.GroupBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.copyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxMeasCH1 = new System.Windows.Forms.GroupBox();
            this.labelRemote = new System.Windows.Forms.Label();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.toolToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.commandTestToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pDFManualToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPageCommand = new System.Windows.Forms.TabPage();
            this.groupBoxTimeout = new System.Windows.Forms.GroupBox();
            this.radioButtonTimeout_30s = new System.Windows.Forms.RadioButton();
            this.radioButtonTimeout_10s = new System.Windows.Forms.RadioButton();
            this.radioButtonTimeout_1s = new System.Windows.Forms.RadioButton();
            this.GroupBox2 = new System.Windows.Forms.GroupBox();
            this.buttonClearComm = new System.Windows.Forms.Button();
            this.textBoxComLog = new System.Windows.Forms.TextBox();
            this.GroupBox1 = new System.Windows.Forms.GroupBox();
            this.buttonSend = new System.Windows.Forms.Button();
            this.comboBoxCOMM = new System.Windows.Forms.ComboBox();
            this.tabPageLog = new System.Windows.Forms.TabPage();
            this.buttonClear = new System.Windows.Forms.Button();
            this.textBoxSendLog = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageSYS = new System.Windows.Forms.TabPage();
            this.groupBoxInfo = new System.Windows.Forms.GroupBox();
            this.labelCPUVersion = new System.Windows.Forms.Label();
            this.labelMain = new System.Windows.Forms.Label();
            this.labelID_CH2 = new System.Windows.Forms.Label();
            this.labelID_CH1 = new System.Windows.Forms.Label();
            this.labelSerialCH2 = new System.Windows.Forms.Label();
            this.labelSerialCH1 = new System.Windows.Forms.Label();
            this.labelCalDataCH2 = new System.Windows.Forms.Label();
            this.labelAdjDataCH2 = new System.Windows.Forms.Label();
            this.labelAdjCH2 = new System.Windows.Forms.Label();
            this.labelCalDataCH1 = new System.Windows.Forms.Label();
            this.labelCalCH2 = new System.Windows.Forms.Label();
            this.labelAdjDataCH1 = new System.Windows.Forms.Label();
            this.labelCalCH1 = new System.Windows.Forms.Label();
            this.labelAdjCH1 = new System.Windows.Forms.Label();
            this.labelFpgaSub = new System.Windows.Forms.Label();
            this.labelFPGASubVer = new System.Windows.Forms.Label();
            this.labelFpgaMain = new System.Windows.Forms.Label();
            this.labelFPGAVer = new System.Windows.Forms.Label();
            this.labelFPGAVer_TH_CH2 = new System.Windows.Forms.Label();
            this.labelFpgaCH1 = new System.Windows.Forms.Label();
            this.labelFpgaCH2 = new System.Windows.Forms.Label();
            this.labelFPGAVer_TH_CH1 = new System.Windows.Forms.Label();
            this.groupBoxPowerFrequency = new System.Windows.Forms.GroupBox();
            this.radioButton60Hz = new System.Windows.Forms.RadioButton();
            this.radioButton50Hz = new System.Windows.Forms.RadioButton();
            this.groupBoxTime = new System.Windows.Forms.GroupBox();
            this.buttonTimeRead = new System.Windows.Forms.Button();
            this.textBoxTime = new System.Windows.Forms.TextBox();
            this.textBoxTimeSet = new System.Windows.Forms.TextBox();
            this.radioButtonTimeSelf = new System.Windows.Forms.RadioButton();
            this.radioButtonTimeNow = new System.Windows.Forms.RadioButton();
            this.textBoxDeta = new System.Windows.Forms.TextBox();
            this.buttonTimeWrite = new System.Windows.Forms.Button();
            this.groupBoxReset = new System.Windows.Forms.GroupBox();
            this.buttonResetSystem = new System.Windows.Forms.Button();
            this.buttonResetNormal = new System.Windows.Forms.Button();
            this.groupBoxTerm = new System.Windows.Forms.GroupBox();
            this.radioButtonCR = new System.Windows.Forms.RadioButton();
            this.radioButtonCRLF = new System.Windows.Forms.RadioButton();
            this.groupBoxLan = new System.Windows.Forms.GroupBox();
            this.buttonSet = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.labelMAC = new System.Windows.Forms.Label();
            this.textBoxGatway = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.numericUpDownPort = new System.Windows.Forms.NumericUpDown();
            this.textBoxSubnetmask = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.textBoxIPadress = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tabPageADJ = new System.Windows.Forms.TabPage();
            this.groupBoxAdjCH2 = new System.Windows.Forms.GroupBox();
            this.groupBoxCableCH2 = new System.Windows.Forms.GroupBox();
            this.radioButtonCable05CH2 = new System.Windows.Forms.RadioButton();
            this.radioButtonCable01CH2 = new System.Windows.Forms.RadioButton();
            this.panelAdjust_CH2 = new System.Windows.Forms.Panel();
            this.groupBoxAdjCH1 = new System.Windows.Forms.GroupBox();
            this.groupBoxCableCH1 = new System.Windows.Forms.GroupBox();
            this.radioButtonCable05CH1 = new System.Windows.Forms.RadioButton();
            this.radioButtonCable01CH1 = new System.Windows.Forms.RadioButton();
            this.panelAdjust_CH1 = new System.Windows.Forms.Panel();
            this.listBoxADJType = new System.Windows.Forms.ListBox();
            this.tabPageMain = new System.Windows.Forms.TabPage();
            this.groupBoxSettingCH2 = new System.Windows.Forms.GroupBox();
            this.groupBoxVolt_CH2 = new System.Windows.Forms.GroupBox();
            this.radioButtonVolt1V_CH2 = new System.Windows.Forms.RadioButton();
            this.radioButtonVolt01V_CH2 = new System.Windows.Forms.RadioButton();
            this.groupBoxWaveCH2 = new System.Windows.Forms.GroupBox();
            this.numericUpDownWaveCH2 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxFunctionCH2 = new System.Windows.Forms.GroupBox();
            this.comboBoxFuncCH2 = new System.Windows.Forms.ComboBox();
            this.groupBoxRangeCH2 = new System.Windows.Forms.GroupBox();
            this.comboBoxAutoRange_CH2 = new System.Windows.Forms.ComboBox();
            this.comboBoxRangeCH2 = new System.Windows.Forms.ComboBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.radioButtonTrigsyncOFFCH2 = new System.Windows.Forms.RadioButton();
            this.numericUpDownTrigsyncCH2 = new System.Windows.Forms.NumericUpDown();
            this.radioButtonTrigsyncONCH2 = new System.Windows.Forms.RadioButton();
            this.groupBoxSpeedCH2 = new System.Windows.Forms.GroupBox();
            this.radioButtonSpeedSLOWCH2 = new System.Windows.Forms.RadioButton();
            this.radioButtonSpeedFASTCH2 = new System.Windows.Forms.RadioButton();
            this.radioButtonSpeedSLOW2CH2 = new System.Windows.Forms.RadioButton();
            this.radioButtonSpeedMEDCH2 = new System.Windows.Forms.RadioButton();
            this.groupBoxTrigdelayCH2 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.radioButtonTrigdelayOFFCH2 = new System.Windows.Forms.RadioButton();
            this.numericUpDownTrigldelayCH2 = new System.Windows.Forms.NumericUpDown();
            this.radioButtonTrigdelayONCH2 = new System.Windows.Forms.RadioButton();
            this.groupBoxSettingCH1 = new System.Windows.Forms.GroupBox();
            this.groupBoxVolt = new System.Windows.Forms.GroupBox();
            this.radioButtonVolt1V = new System.Windows.Forms.RadioButton();
            this.radioButtonVolt01V = new System.Windows.Forms.RadioButton();
            this.groupBoxWave = new System.Windows.Forms.GroupBox();
            this.numericUpDownWave = new System.Windows.Forms.NumericUpDown();
            this.groupBoxFunction = new System.Windows.Forms.GroupBox();
            this.comboBoxFunc = new System.Windows.Forms.ComboBox();
            this.groupBoxRange = new System.Windows.Forms.GroupBox();
            this.comboBoxAutoRange_CH1 = new System.Windows.Forms.ComboBox();
            this.comboBoxRange = new System.Windows.Forms.ComboBox();
            this.groupBoxTrigsync = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.radioButtonTrigsyncOFF = new System.Windows.Forms.RadioButton();
            this.numericUpDownTrigsync = new System.Windows.Forms.NumericUpDown();
            this.radioButtonTrigsyncON = new System.Windows.Forms.RadioButton();
            this.groupBoxSpeed = new System.Windows.Forms.GroupBox();
            this.radioButtonSpeedSLOW = new System.Windows.Forms.RadioButton();
            this.radioButtonSpeedFAST = new System.Windows.Forms.RadioButton();
            this.radioButtonSpeedSLOW2 = new System.Windows.Forms.RadioButton();
            this.radioButtonSpeedMED = new System.Windows.Forms.RadioButton();
            this.groupBoxTrigdelay = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButtonTrigdelayOFF = new System.Windows.Forms.RadioButton();
            this.numericUpDownTrigldelay = new System.Windows.Forms.NumericUpDown();
            this.radioButtonTrigdelayON = new System.Windows.Forms.RadioButton();
            this.tabControlSetting = new System.Windows.Forms.TabControl();
            this.groupBoxMeasDisp.SuspendLayout();
            this.groupBoxDespSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterval)).BeginInit();
            this.groupBoxMeasCH2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBoxMeasCH1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabPageCommand.SuspendLayout();
            this.groupBoxTimeout.SuspendLayout();
            this.GroupBox2.SuspendLayout();
            this.GroupBox1.SuspendLayout();
            this.tabPageLog.SuspendLayout();
            this.tabPageSYS.SuspendLayout();
            this.groupBoxInfo.SuspendLayout();
            this.groupBoxPowerFrequency.SuspendLayout();
            this.groupBoxTime.SuspendLayout();
            this.groupBoxReset.SuspendLayout();
            this.groupBoxTerm.SuspendLayout();
            this.groupBoxLan.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).BeginInit();
            this.tabPageADJ.SuspendLayout();
            this.groupBoxAdjCH2.SuspendLayout();
            this.groupBoxCableCH2.SuspendLayout();
            this.groupBoxAdjCH1.SuspendLayout();
            this.groupBoxCableCH1.SuspendLayout();
            this.tabPageMain.SuspendLayout();
            this.groupBoxSettingCH2.SuspendLayout();
            this.groupBoxVolt_CH2.SuspendLayout();
            this.groupBoxWaveCH2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWaveCH2)).BeginInit();
            this.groupBoxFunctionCH2.SuspendLayout();
            this.groupBoxRangeCH2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrigsyncCH2)).BeginInit();
            this.groupBoxSpeedCH2.SuspendLayout();
            this.groupBoxTrigdelayCH2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrigldelayCH2)).BeginInit();
            this.groupBoxSettingCH1.SuspendLayout();
            this.groupBoxVolt.SuspendLayout();
            this.groupBoxWave.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWave)).BeginInit();
            this.groupBoxFunction.SuspendLayout();
            this.groupBoxRange.SuspendLayout();
            this.groupBoxTrigsync.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrigsync)).BeginInit();
            this.groupBoxSpeed.SuspendLayout();
            this.groupBoxTrigdelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrigldelay)).BeginInit();
            this.tabControlSetting.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonTrigger
            // 
            resources.ApplyResources(this.buttonTrigger, "buttonTrigger");
            this.buttonTrigger.Name = "buttonTrigger";
            this.buttonTrigger.UseVisualStyleBackColor = true;
            this.buttonTrigger.Click += new System.EventHandler(this.buttonTrigger_Click);
            // 
            // buttonChangeFormSize
            // 
            resources.ApplyResources(this.buttonChangeFormSize, "buttonChangeFormSize");
            this.buttonChangeFormSize.Name = "buttonChangeFormSize";
            this.buttonChangeFormSize.UseVisualStyleBackColor = true;
            this.buttonChangeFormSize.Click += new System.EventHandler(this.buttonChangeFormSize_Click);
            // 
            // panelMeasDisply_CH1
            // 
            this.panelMeasDisply_CH1.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.panelMeasDisply_CH1, "panelMeasDisply_CH1");
            this.panelMeasDisply_CH1.Name = "panelMeasDisply_CH1";
            // 
            // panelMeasDisply_CH2
            // 
            this.panelMeasDisply_CH2.BackColor = System.Drawing.SystemColors.Control;
            resources.ApplyResources(this.panelMeasDisply_CH2, "panelMeasDisply_CH2");
            this.panelMeasDisply_CH2.Name = "panelMeasDisply_CH2";
            // 
            // groupBoxMeasDisp
            // 
            this.groupBoxMeasDisp.CausesValidation = false;
            this.groupBoxMeasDisp.Controls.Add(this.labelCommunicationTime);
            this.groupBoxMeasDisp.Controls.Add(this.groupBoxDespSetting);
            this.groupBoxMeasDisp.Controls.Add(this.groupBoxMeasCH2);
            this.groupBoxMeasDisp.Controls.Add(this.groupBoxMeasCH1);
            resources.ApplyResources(this.groupBoxMeasDisp, "groupBoxMeasDisp");
            this.groupBoxMeasDisp.Name = "groupBoxMeasDisp";
            this.groupBoxMeasDisp.TabStop = false;
            // 
            // labelCommunicationTime
            // 
            resources.ApplyResources(this.labelCommunicationTime, "labelCommunicationTime");
            this.labelCommunicationTime.Name = "labelCommunicationTime";
            // 
            // groupBoxDespSetting
            // 
            this.groupBoxDespSetting.Controls.Add(this.label53);
            this.groupBoxDespSetting.Controls.Add(this.comboBoxMeasFormat);
            this.groupBoxDespSetting.Controls.Add(this.comboBoxTriggertype);
            this.groupBoxDespSetting.Controls.Add(this.label3);
            this.groupBoxDespSetting.Controls.Add(this.label13);
            this.groupBoxDespSetting.Controls.Add(this.numericUpDownInterval);
            this.groupBoxDespSetting.Controls.Add(this.label14);
            this.groupBoxDespSetting.Controls.Add(this.label15);
            this.groupBoxDespSetting.Controls.Add(this.radioButtonDisplayUpdate_OFF);
            this.groupBoxDespSetting.Controls.Add(this.radioButtonDisplayUpdate_ON);
            resources.ApplyResources(this.groupBoxDespSetting, "groupBoxDespSetting");
            this.groupBoxDespSetting.Name = "groupBoxDespSetting";
            this.groupBoxDespSetting.TabStop = false;
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // comboBoxMeasFormat
            // 
            this.comboBoxMeasFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMeasFormat.FormattingEnabled = true;
            this.comboBoxMeasFormat.Items.AddRange(new object[] {
            resources.GetString("comboBoxMeasFormat.Items"),
            resources.GetString("comboBoxMeasFormat.Items1")});
            resources.ApplyResources(this.comboBoxMeasFormat, "comboBoxMeasFormat");
            this.comboBoxMeasFormat.Name = "comboBoxMeasFormat";
            this.comboBoxMeasFormat.SelectedIndexChanged += new System.EventHandler(this.comboBoxMeasFormat_SelectedIndexChanged);
            // 
            // comboBoxTriggertype
            // 
            this.comboBoxTriggertype.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxTriggertype.FormattingEnabled = true;
            this.comboBoxTriggertype.Items.AddRange(new object[] {
            resources.GetString("comboBoxTriggertype.Items"),
            resources.GetString("comboBoxTriggertype.Items1")});
            resources.ApplyResources(this.comboBoxTriggertype, "comboBoxTriggertype");
            this.comboBoxTriggertype.Name = "comboBoxTriggertype";
            this.comboBoxTriggertype.SelectedIndexChanged += new System.EventHandler(this.comboBoxTriggertype_SelectedIndexChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // numericUpDownInterval
            // 
            resources.ApplyResources(this.numericUpDownInterval, "numericUpDownInterval");
            this.numericUpDownInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownInterval.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDownInterval.Name = "numericUpDownInterval";
            this.numericUpDownInterval.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // radioButtonDisplayUpdate_OFF
            // 
            resources.ApplyResources(this.radioButtonDisplayUpdate_OFF, "radioButtonDisplayUpdate_OFF");
            this.radioButtonDisplayUpdate_OFF.Checked = true;
            this.radioButtonDisplayUpdate_OFF.Name = "radioButtonDisplayUpdate_OFF";
            this.radioButtonDisplayUpdate_OFF.TabStop = true;
            this.radioButtonDisplayUpdate_OFF.UseVisualStyleBackColor = true;
            this.radioButtonDisplayUpdate_OFF.CheckedChanged += new System.EventHandler(this.radioButtonDisplayUpdate_OFF_CheckedChanged);
            // 
            // radioButtonDisplayUpdate_ON
            // 
            resources.ApplyResources(this.radioButtonDisplayUpdate_ON, "radioButtonDisplayUpdate_ON");
            this.radioButtonDisplayUpdate_ON.Name = "radioButtonDisplayUpdate_ON";
            this.radioButtonDisplayUpdate_ON.UseVisualStyleBackColor = true;
            this.radioButtonDisplayUpdate_ON.CheckedChanged += new System.EventHandler(this.radioButtonDisplayUpdate_ON_CheckedChanged);
            // 
            // groupBoxMeasCH2
            // 
            this.groupBoxMeasCH2.ContextMenuStrip = this.contextMenuStrip1;
            this.groupBoxMeasCH2.Controls.Add(this.panelMeasDisply_CH2);
            resources.ApplyResources(this.groupBoxMeasCH2, "groupBoxMeasCH2");
            this.groupBoxMeasCH2.Name = "groupBoxMeasCH2";
            this.groupBoxMeasCH2.TabStop = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.copyToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // copyToolStripMenuItem
            // 
            this.copyToolStripMenuItem.Name = "copyToolStripMenuItem";
            resources.ApplyResources(this.copyToolStripMenuItem, "copyToolStripMenuItem");
            this.copyToolStripMenuItem.Click += new System.EventHandler(this.copyToolStripMenuItem_Click);
            // 
            // groupBoxMeasCH1
            // 
            this.groupBoxMeasCH1.ContextMenuStrip = this.contextMenuStrip1;
            this.groupBoxMeasCH1.Controls.Add(this.panelMeasDisply_CH1);
            resources.ApplyResources(this.groupBoxMeasCH1, "groupBoxMeasCH1");
            this.groupBoxMeasCH1.Name = "groupBoxMeasCH1";
            this.groupBoxMeasCH1.TabStop = false;
            // 
            // labelRemote
            // 
            resources.ApplyResources(this.labelRemote, "labelRemote");
            this.labelRemote.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.labelRemote.Name = "labelRemote";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolToolStripMenuItem,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // toolToolStripMenuItem
            // 
            this.toolToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.commandTestToolStripMenuItem});
            this.toolToolStripMenuItem.Name = "toolToolStripMenuItem";
            resources.ApplyResources(this.toolToolStripMenuItem, "toolToolStripMenuItem");
            // 
            // commandTestToolStripMenuItem
            // 
            this.commandTestToolStripMenuItem.Name = "commandTestToolStripMenuItem";
            resources.ApplyResources(this.commandTestToolStripMenuItem, "commandTestToolStripMenuItem");
            this.commandTestToolStripMenuItem.Click += new System.EventHandler(this.commandTestToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionToolStripMenuItem,
            this.pDFManualToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            // 
            // versionToolStripMenuItem
            // 
            this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
            resources.ApplyResources(this.versionToolStripMenuItem, "versionToolStripMenuItem");
            this.versionToolStripMenuItem.Click += new System.EventHandler(this.versionToolStripMenuItem_Click);
            // 
            // pDFManualToolStripMenuItem
            // 
            this.pDFManualToolStripMenuItem.Name = "pDFManualToolStripMenuItem";
            resources.ApplyResources(this.pDFManualToolStripMenuItem, "pDFManualToolStripMenuItem");
            this.pDFManualToolStripMenuItem.Click += new System.EventHandler(this.pDFManualToolStripMenuItem_Click);
            // 
            // tabPageCommand
            // 
            this.tabPageCommand.Controls.Add(this.groupBoxTimeout);
            this.tabPageCommand.Controls.Add(this.GroupBox2);
            this.tabPageCommand.Controls.Add(this.GroupBox1);
            resources.ApplyResources(this.tabPageCommand, "tabPageCommand");
            this.tabPageCommand.Name = "tabPageCommand";
            this.tabPageCommand.UseVisualStyleBackColor = true;
            // 
            // groupBoxTimeout
            // 
            this.groupBoxTimeout.Controls.Add(this.radioButtonTimeout_30s);
            this.groupBoxTimeout.Controls.Add(this.radioButtonTimeout_10s);
            this.groupBoxTimeout.Controls.Add(this.radioButtonTimeout_1s);
            resources.ApplyResources(this.groupBoxTimeout, "groupBoxTimeout");
            this.groupBoxTimeout.Name = "groupBoxTimeout";
            this.groupBoxTimeout.TabStop = false;
            // 
            // radioButtonTimeout_30s
            // 
            resources.ApplyResources(this.radioButtonTimeout_30s, "radioButtonTimeout_30s");
            this.radioButtonTimeout_30s.Name = "radioButtonTimeout_30s";
            this.radioButtonTimeout_30s.UseVisualStyleBackColor = true;
            // 
            // radioButtonTimeout_10s
            // 
            resources.ApplyResources(this.radioButtonTimeout_10s, "radioButtonTimeout_10s");
            this.radioButtonTimeout_10s.Name = "radioButtonTimeout_10s";
            this.radioButtonTimeout_10s.UseVisualStyleBackColor = true;
            // 
            // radioButtonTimeout_1s
            // 
            resources.ApplyResources(this.radioButtonTimeout_1s, "radioButtonTimeout_1s");
            this.radioButtonTimeout_1s.Checked = true;
            this.radioButtonTimeout_1s.Name = "radioButtonTimeout_1s";
            this.radioButtonTimeout_1s.TabStop = true;
            this.radioButtonTimeout_1s.UseVisualStyleBackColor = true;
            // 
            // GroupBox2
            // 
            this.GroupBox2.Controls.Add(this.buttonClearComm);
            this.GroupBox2.Controls.Add(this.textBoxComLog);
            resources.ApplyResources(this.GroupBox2, "GroupBox2");
            this.GroupBox2.Name = "GroupBox2";
            this.GroupBox2.TabStop = false;
            // 
            // buttonClearComm
            // 
            resources.ApplyResources(this.buttonClearComm, "buttonClearComm");
            this.buttonClearComm.Name = "buttonClearComm";
            this.buttonClearComm.UseVisualStyleBackColor = true;
            this.buttonClearComm.Click += new System.EventHandler(this.buttonClearComm_Click);
            // 
            // textBoxComLog
            // 
            resources.ApplyResources(this.textBoxComLog, "textBoxComLog");
            this.textBoxComLog.Name = "textBoxComLog";
            this.textBoxComLog.ReadOnly = true;
            // 
            // GroupBox1
            // 
            this.GroupBox1.Controls.Add(this.buttonSend);
            this.GroupBox1.Controls.Add(this.comboBoxCOMM);
            resources.ApplyResources(this.GroupBox1, "GroupBox1");
            this.GroupBox1.Name = "GroupBox1";
            this.GroupBox1.TabStop = false;
            // 
            // buttonSend
            // 
            resources.ApplyResources(this.buttonSend, "buttonSend");
            this.buttonSend.Name = "buttonSend";
            this.buttonSend.UseVisualStyleBackColor = true;
            this.buttonSend.Click += new System.EventHandler(this.buttonSend_Click);
            // 
            // comboBoxCOMM
            // 
            this.comboBoxCOMM.FormattingEnabled = true;
            resources.ApplyResources(this.comboBoxCOMM, "comboBoxCOMM");
            this.comboBoxCOMM.Name = "comboBoxCOMM";
            // 
            // tabPageLog
            // 
            this.tabPageLog.Controls.Add(this.buttonClear);
            this.tabPageLog.Controls.Add(this.textBoxSendLog);
            this.tabPageLog.Controls.Add(this.label1);
            resources.ApplyResources(this.tabPageLog, "tabPageLog");
            this.tabPageLog.Name = "tabPageLog";
            this.tabPageLog.UseVisualStyleBackColor = true;
            // 
            // buttonClear
            // 
            resources.ApplyResources(this.buttonClear, "buttonClear");
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.UseVisualStyleBackColor = true;
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // textBoxSendLog
            // 
            resources.ApplyResources(this.textBoxSendLog, "textBoxSendLog");
            this.textBoxSendLog.Name = "textBoxSendLog";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // tabPageSYS
            // 
            this.tabPageSYS.Controls.Add(this.groupBoxInfo);
            this.tabPageSYS.Controls.Add(this.groupBoxPowerFrequency);
            this.tabPageSYS.Controls.Add(this.groupBoxTime);
            this.tabPageSYS.Controls.Add(this.groupBoxReset);
            this.tabPageSYS.Controls.Add(this.groupBoxTerm);
            this.tabPageSYS.Controls.Add(this.groupBoxLan);
            resources.ApplyResources(this.tabPageSYS, "tabPageSYS");
            this.tabPageSYS.Name = "tabPageSYS";
            this.tabPageSYS.UseVisualStyleBackColor = true;
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.ContextMenuStrip = this.contextMenuStrip1;
            this.groupBoxInfo.Controls.Add(this.labelCPUVersion);
            this.groupBoxInfo.Controls.Add(this.labelMain);
            this.groupBoxInfo.Controls.Add(this.labelID_CH2);
            this.groupBoxInfo.Controls.Add(this.labelID_CH1);
            this.groupBoxInfo.Controls.Add(this.labelSerialCH2);
            this.groupBoxInfo.Controls.Add(this.labelSerialCH1);
            this.groupBoxInfo.Controls.Add(this.labelCalDataCH2);
            this.groupBoxInfo.Controls.Add(this.labelAdjDataCH2);
            this.groupBoxInfo.Controls.Add(this.labelAdjCH2);
            this.groupBoxInfo.Controls.Add(this.labelCalDataCH1);
            this.groupBoxInfo.Controls.Add(this.labelCalCH2);
            this.groupBoxInfo.Controls.Add(this.labelAdjDataCH1);
            this.groupBoxInfo.Controls.Add(this.labelCalCH1);
            this.groupBoxInfo.Controls.Add(this.labelAdjCH1);
            this.groupBoxInfo.Controls.Add(this.labelFpgaSub);
            this.groupBoxInfo.Controls.Add(this.labelFPGASubVer);
            this.groupBoxInfo.Controls.Add(this.labelFpgaMain);
            this.groupBoxInfo.Controls.Add(this.labelFPGAVer);
            this.groupBoxInfo.Controls.Add(this.labelFPGAVer_TH_CH2);
            this.groupBoxInfo.Controls.Add(this.labelFpgaCH1);
            this.groupBoxInfo.Controls.Add(this.labelFpgaCH2);
            this.groupBoxInfo.Controls.Add(this.labelFPGAVer_TH_CH1);
            resources.ApplyResources(this.groupBoxInfo, "groupBoxInfo");
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.TabStop = false;
            // 
            // labelCPUVersion
            // 
            resources.ApplyResources(this.labelCPUVersion, "labelCPUVersion");
            this.labelCPUVersion.Name = "labelCPUVersion";
            // 
            // labelMain
            // 
            resources.ApplyResources(this.labelMain, "labelMain");
            this.labelMain.Name = "labelMain";
            // 
            // labelID_CH2
            // 
            resources.ApplyResources(this.labelID_CH2, "labelID_CH2");
            this.labelID_CH2.Name = "labelID_CH2";
            // 
            // labelID_CH1
            // 
            resources.ApplyResources(this.labelID_CH1, "labelID_CH1");
            this.labelID_CH1.Name = "labelID_CH1";
            // 
            // labelSerialCH2
            // 
            resources.ApplyResources(this.labelSerialCH2, "labelSerialCH2");
            this.labelSerialCH2.Name = "labelSerialCH2";
            // 
            // labelSerialCH1
            // 
            resources.ApplyResources(this.labelSerialCH1, "labelSerialCH1");
            this.labelSerialCH1.Name = "labelSerialCH1";
            // 
            // labelCalDataCH2
            // 
            resources.ApplyResources(this.labelCalDataCH2, "labelCalDataCH2");
            this.labelCalDataCH2.Name = "labelCalDataCH2";
            // 
            // labelAdjDataCH2
            // 
            resources.ApplyResources(this.labelAdjDataCH2, "labelAdjDataCH2");
            this.labelAdjDataCH2.Name = "labelAdjDataCH2";
            // 
            // labelAdjCH2
            // 
            resources.ApplyResources(this.labelAdjCH2, "labelAdjCH2");
            this.labelAdjCH2.Name = "labelAdjCH2";
            // 
            // labelCalDataCH1
            // 
            resources.ApplyResources(this.labelCalDataCH1, "labelCalDataCH1");
            this.labelCalDataCH1.Name = "labelCalDataCH1";
            // 
            // labelCalCH2
            // 
            resources.ApplyResources(this.labelCalCH2, "labelCalCH2");
            this.labelCalCH2.Name = "labelCalCH2";
            // 
            // labelAdjDataCH1
            // 
            resources.ApplyResources(this.labelAdjDataCH1, "labelAdjDataCH1");
            this.labelAdjDataCH1.Name = "labelAdjDataCH1";
            // 
            // labelCalCH1
            // 
            resources.ApplyResources(this.labelCalCH1, "labelCalCH1");
            this.labelCalCH1.Name = "labelCalCH1";
            // 
            // labelAdjCH1
            // 
            resources.ApplyResources(this.labelAdjCH1, "labelAdjCH1");
            this.labelAdjCH1.Name = "labelAdjCH1";
            // 
            // labelFpgaSub
            // 
            resources.ApplyResources(this.labelFpgaSub, "labelFpgaSub");
            this.labelFpgaSub.Name = "labelFpgaSub";
            // 
            // labelFPGASubVer
            // 
            resources.ApplyResources(this.labelFPGASubVer, "labelFPGASubVer");
            this.labelFPGASubVer.Name = "labelFPGASubVer";
            // 
            // labelFpgaMain
            // 
            resources.ApplyResources(this.labelFpgaMain, "labelFpgaMain");
            this.labelFpgaMain.Name = "labelFpgaMain";
            // 
            // labelFPGAVer
            // 
            resources.ApplyResources(this.labelFPGAVer, "labelFPGAVer");
            this.labelFPGAVer.Name = "labelFPGAVer";
            // 
            // labelFPGAVer_TH_CH2
            // 
            resources.ApplyResources(this.labelFPGAVer_TH_CH2, "labelFPGAVer_TH_CH2");
            this.labelFPGAVer_TH_CH2.Name = "labelFPGAVer_TH_CH2";
            // 
            // labelFpgaCH1
            // 
            resources.ApplyResources(this.labelFpgaCH1, "labelFpgaCH1");
            this.labelFpgaCH1.Name = "labelFpgaCH1";
            // 
            // labelFpgaCH2
            // 
            resources.ApplyResources(this.labelFpgaCH2, "labelFpgaCH2");
            this.labelFpgaCH2.Name = "labelFpgaCH2";
            // 
            // labelFPGAVer_TH_CH1
            // 
            resources.ApplyResources(this.labelFPGAVer_TH_CH1, "labelFPGAVer_TH_CH1");
            this.labelFPGAVer_TH_CH1.Name = "labelFPGAVer_TH_CH1";
            // 
            // groupBoxPowerFrequency
            // 
            this.groupBoxPowerFrequency.Controls.Add(this.radioButton60Hz);
            this.groupBoxPowerFrequency.Controls.Add(this.radioButton50Hz);
            resources.ApplyResources(this.groupBoxPowerFrequency, "groupBoxPowerFrequency");
            this.groupBoxPowerFrequency.Name = "groupBoxPowerFrequency";
            this.groupBoxPowerFrequency.TabStop = false;
            // 
            // radioButton60Hz
            // 
            resources.ApplyResources(this.radioButton60Hz, "radioButton60Hz");
            this.radioButton60Hz.Name = "radioButton60Hz";
            this.radioButton60Hz.UseVisualStyleBackColor = true;
            this.radioButton60Hz.CheckedChanged += new System.EventHandler(this.radioButton60Hz_CheckedChanged);
            // 
            // radioButton50Hz
            // 
            resources.ApplyResources(this.radioButton50Hz, "radioButton50Hz");
            this.radioButton50Hz.Checked = true;
            this.radioButton50Hz.Name = "radioButton50Hz";
            this.radioButton50Hz.TabStop = true;
            this.radioButton50Hz.UseVisualStyleBackColor = true;
            this.radioButton50Hz.CheckedChanged += new System.EventHandler(this.radioButton50Hz_CheckedChanged);
            // 
            // groupBoxTime
            // 
            this.groupBoxTime.Controls.Add(this.buttonTimeRead);
            this.groupBoxTime.Controls.Add(this.textBoxTime);
            this.groupBoxTime.Controls.Add(this.textBoxTimeSet);
            this.groupBoxTime.Controls.Add(this.radioButtonTimeSelf);
            this.groupBoxTime.Controls.Add(this.radioButtonTimeNow);
            this.groupBoxTime.Controls.Add(this.textBoxDeta);
            this.groupBoxTime.Controls.Add(this.buttonTimeWrite);
            resources.ApplyResources(this.groupBoxTime, "groupBoxTime");
            this.groupBoxTime.Name = "groupBoxTime";
            this.groupBoxTime.TabStop = false;
            // 
            // buttonTimeRead
            // 
            resources.ApplyResources(this.buttonTimeRead, "buttonTimeRead");
            this.buttonTimeRead.Name = "buttonTimeRead";
            this.buttonTimeRead.UseVisualStyleBackColor = true;
            this.buttonTimeRead.Click += new System.EventHandler(this.buttonTimeRead_Click);
            // 
            // textBoxTime
            // 
            resources.ApplyResources(this.textBoxTime, "textBoxTime");
            this.textBoxTime.Name = "textBoxTime";
            this.textBoxTime.ReadOnly = true;
            // 
            // textBoxTimeSet
            // 
            resources.ApplyResources(this.textBoxTimeSet, "textBoxTimeSet");
            this.textBoxTimeSet.Name = "textBoxTimeSet";
            // 
            // radioButtonTimeSelf
            // 
            resources.ApplyResources(this.radioButtonTimeSelf, "radioButtonTimeSelf");
            this.radioButtonTimeSelf.Name = "radioButtonTimeSelf";
            this.radioButtonTimeSelf.UseVisualStyleBackColor = true;
            this.radioButtonTimeSelf.CheckedChanged += new System.EventHandler(this.radioButtonTimeSelf_CheckedChanged);
            // 
            // radioButtonTimeNow
            // 
            resources.ApplyResources(this.radioButtonTimeNow, "radioButtonTimeNow");
            this.radioButtonTimeNow.Checked = true;
            this.radioButtonTimeNow.Name = "radioButtonTimeNow";
            this.radioButtonTimeNow.TabStop = true;
            this.radioButtonTimeNow.UseVisualStyleBackColor = true;
            this.radioButtonTimeNow.CheckedChanged += new System.EventHandler(this.radioButtonTimeNow_CheckedChanged);
            // 
            // textBoxDeta
            // 
            resources.ApplyResources(this.textBoxDeta, "textBoxDeta");
            this.textBoxDeta.Name = "textBoxDeta";
            // 
            // buttonTimeWrite
            // 
            resources.ApplyResources(this.buttonTimeWrite, "buttonTimeWrite");
            this.buttonTimeWrite.Name = "buttonTimeWrite";
            this.buttonTimeWrite.UseVisualStyleBackColor = true;
            this.buttonTimeWrite.Click += new System.EventHandler(this.buttonTimeWrite_Click);
            // 
            // groupBoxReset
            // 
            this.groupBoxReset.Controls.Add(this.buttonResetSystem);
            this.groupBoxReset.Controls.Add(this.buttonResetNormal);
            resources.ApplyResources(this.groupBoxReset, "groupBoxReset");
            this.groupBoxReset.Name = "groupBoxReset";
            this.groupBoxReset.TabStop = false;
            // 
            // buttonResetSystem
            // 
            resources.ApplyResources(this.buttonResetSystem, "buttonResetSystem");
            this.buttonResetSystem.Name = "buttonResetSystem";
            this.buttonResetSystem.UseVisualStyleBackColor = true;
            this.buttonResetSystem.Click += new System.EventHandler(this.buttonResetSystem_Click);
            // 
            // buttonResetNormal
            // 
            resources.ApplyResources(this.buttonResetNormal, "buttonResetNormal");
            this.buttonResetNormal.Name = "buttonResetNormal";
            this.buttonResetNormal.UseVisualStyleBackColor = true;
            this.buttonResetNormal.Click += new System.EventHandler(this.buttonResetNormal_Click);
            // 
            // groupBoxTerm
            // 
            this.groupBoxTerm.Controls.Add(this.radioButtonCR);
            this.groupBoxTerm.Controls.Add(this.radioButtonCRLF);
            resources.ApplyResources(this.groupBoxTerm, "groupBoxTerm");
            this.groupBoxTerm.Name = "groupBoxTerm";
            this.groupBoxTerm.TabStop = false;
            // 
            // radioButtonCR
            // 
            resources.ApplyResources(this.radioButtonCR, "radioButtonCR");
            this.radioButtonCR.Name = "radioButtonCR";
            this.radioButtonCR.UseVisualStyleBackColor = true;
            // 
            // radioButtonCRLF
            // 
            resources.ApplyResources(this.radioButtonCRLF, "radioButtonCRLF");
            this.radioButtonCRLF.Checked = true;
            this.radioButtonCRLF.Name = "radioButtonCRLF";
            this.radioButtonCRLF.TabStop = true;
            this.radioButtonCRLF.UseVisualStyleBackColor = true;
            // 
            // groupBoxLan
            // 
            this.groupBoxLan.Controls.Add(this.buttonSet);
            this.groupBoxLan.Controls.Add(this.label11);
            this.groupBoxLan.Controls.Add(this.labelMAC);
            this.groupBoxLan.Controls.Add(this.textBoxGatway);
            this.groupBoxLan.Controls.Add(this.label24);
            this.groupBoxLan.Controls.Add(this.numericUpDownPort);
            this.groupBoxLan.Controls.Add(this.textBoxSubnetmask);
            this.groupBoxLan.Controls.Add(this.label25);
            this.groupBoxLan.Controls.Add(this.label23);
            this.groupBoxLan.Controls.Add(this.textBoxIPadress);
            this.groupBoxLan.Controls.Add(this.label22);
            resources.ApplyResources(this.groupBoxLan, "groupBoxLan");
            this.groupBoxLan.Name = "groupBoxLan";
            this.groupBoxLan.TabStop = false;
            // 
            // buttonSet
            // 
            resources.ApplyResources(this.buttonSet, "buttonSet");
            this.buttonSet.Name = "buttonSet";
            this.buttonSet.UseVisualStyleBackColor = true;
            this.buttonSet.Click += new System.EventHandler(this.buttonChangeAndSet_Click_1);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // labelMAC
            // 
            resources.ApplyResources(this.labelMAC, "labelMAC");
            this.labelMAC.Name = "labelMAC";
            // 
            // textBoxGatway
            // 
            resources.ApplyResources(this.textBoxGatway, "textBoxGatway");
            this.textBoxGatway.Name = "textBoxGatway";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // numericUpDownPort
            // 
            resources.ApplyResources(this.numericUpDownPort, "numericUpDownPort");
            this.numericUpDownPort.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.numericUpDownPort.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPort.Name = "numericUpDownPort";
            this.numericUpDownPort.Value = new decimal(new int[] {
            3500,
            0,
            0,
            0});
            // 
            // textBoxSubnetmask
            // 
            resources.ApplyResources(this.textBoxSubnetmask, "textBoxSubnetmask");
            this.textBoxSubnetmask.Name = "textBoxSubnetmask";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // textBoxIPadress
            // 
            resources.ApplyResources(this.textBoxIPadress, "textBoxIPadress");
            this.textBoxIPadress.Name = "textBoxIPadress";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // tabPageADJ
            // 
            this.tabPageADJ.Controls.Add(this.groupBoxAdjCH2);
            this.tabPageADJ.Controls.Add(this.groupBoxAdjCH1);
            this.tabPageADJ.Controls.Add(this.listBoxADJType);
            resources.ApplyResources(this.tabPageADJ, "tabPageADJ");
            this.tabPageADJ.Name = "tabPageADJ";
            this.tabPageADJ.UseVisualStyleBackColor = true;
            // 
            // groupBoxAdjCH2
            // 
            this.groupBoxAdjCH2.Controls.Add(this.groupBoxCableCH2);
            this.groupBoxAdjCH2.Controls.Add(this.panelAdjust_CH2);
            resources.ApplyResources(this.groupBoxAdjCH2, "groupBoxAdjCH2");
            this.groupBoxAdjCH2.Name = "groupBoxAdjCH2";
            this.groupBoxAdjCH2.TabStop = false;
            // 
            // groupBoxCableCH2
            // 
            this.groupBoxCableCH2.Controls.Add(this.radioButtonCable05CH2);
            this.groupBoxCableCH2.Controls.Add(this.radioButtonCable01CH2);
            resources.ApplyResources(this.groupBoxCableCH2, "groupBoxCableCH2");
            this.groupBoxCableCH2.Name = "groupBoxCableCH2";
            this.groupBoxCableCH2.TabStop = false;
            // 
            // radioButtonCable05CH2
            // 
            resources.ApplyResources(this.radioButtonCable05CH2, "radioButtonCable05CH2");
            this.radioButtonCable05CH2.Name = "radioButtonCable05CH2";
            this.radioButtonCable05CH2.TabStop = true;
            this.radioButtonCable05CH2.UseVisualStyleBackColor = true;
            this.radioButtonCable05CH2.CheckedChanged += new System.EventHandler(this.radioButtonCable05CH2_CheckedChanged);
            // 
            // radioButtonCable01CH2
            // 
            resources.ApplyResources(this.radioButtonCable01CH2, "radioButtonCable01CH2");
            this.radioButtonCable01CH2.Name = "radioButtonCable01CH2";
            this.radioButtonCable01CH2.TabStop = true;
            this.radioButtonCable01CH2.UseVisualStyleBackColor = true;
            this.radioButtonCable01CH2.CheckedChanged += new System.EventHandler(this.radioButtonCable01CH2_CheckedChanged);
            // 
            // panelAdjust_CH2
            // 
            resources.ApplyResources(this.panelAdjust_CH2, "panelAdjust_CH2");
            this.panelAdjust_CH2.Name = "panelAdjust_CH2";
            // 
            // groupBoxAdjCH1
            // 
            this.groupBoxAdjCH1.Controls.Add(this.groupBoxCableCH1);
            this.groupBoxAdjCH1.Controls.Add(this.panelAdjust_CH1);
            resources.ApplyResources(this.groupBoxAdjCH1, "groupBoxAdjCH1");
            this.groupBoxAdjCH1.Name = "groupBoxAdjCH1";
            this.groupBoxAdjCH1.TabStop = false;
            // 
            // groupBoxCableCH1
            // 
            this.groupBoxCableCH1.Controls.Add(this.radioButtonCable05CH1);
            this.groupBoxCableCH1.Controls.Add(this.radioButtonCable01CH1);
            resources.ApplyResources(this.groupBoxCableCH1, "groupBoxCableCH1");
            this.groupBoxCableCH1.Name = "groupBoxCableCH1";
            this.groupBoxCableCH1.TabStop = false;
            // 
            // radioButtonCable05CH1
            // 
            resources.ApplyResources(this.radioButtonCable05CH1, "radioButtonCable05CH1");
            this.radioButtonCable05CH1.Name = "radioButtonCable05CH1";
            this.radioButtonCable05CH1.TabStop = true;
            this.radioButtonCable05CH1.UseVisualStyleBackColor = true;
            this.radioButtonCable05CH1.CheckedChanged += new System.EventHandler(this.radioButtonCable05CH1_CheckedChanged);
            // 
            // radioButtonCable01CH1
            // 
            resources.ApplyResources(this.radioButtonCable01CH1, "radioButtonCable01CH1");
            this.radioButtonCable01CH1.Name = "radioButtonCable01CH1";
            this.radioButtonCable01CH1.TabStop = true;
            this.radioButtonCable01CH1.UseVisualStyleBackColor = true;
            this.radioButtonCable01CH1.CheckedChanged += new System.EventHandler(this.radioButtonCable01CH1_CheckedChanged);
            // 
            // panelAdjust_CH1
            // 
            resources.ApplyResources(this.panelAdjust_CH1, "panelAdjust_CH1");
            this.panelAdjust_CH1.Name = "panelAdjust_CH1";
            // 
            // listBoxADJType
            // 
            this.listBoxADJType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            resources.ApplyResources(this.listBoxADJType, "listBoxADJType");
            this.listBoxADJType.FormattingEnabled = true;
            this.listBoxADJType.Items.AddRange(new object[] {
            resources.GetString("listBoxADJType.Items"),
            resources.GetString("listBoxADJType.Items1")});
            this.listBoxADJType.Name = "listBoxADJType";
            this.listBoxADJType.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.listBoxADJType_DrawItem);
            this.listBoxADJType.SelectedIndexChanged += new System.EventHandler(this.listBoxADJType_SelectedIndexChanged);
            // 
            // tabPageMain
            // 
            this.tabPageMain.Controls.Add(this.groupBoxSettingCH2);
            this.tabPageMain.Controls.Add(this.groupBoxSettingCH1);
            resources.ApplyResources(this.tabPageMain, "tabPageMain");
            this.tabPageMain.Name = "tabPageMain";
            this.tabPageMain.UseVisualStyleBackColor = true;
            // 
            // groupBoxSettingCH2
            // 
            this.groupBoxSettingCH2.Controls.Add(this.groupBoxVolt_CH2);
            this.groupBoxSettingCH2.Controls.Add(this.groupBoxWaveCH2);
            this.groupBoxSettingCH2.Controls.Add(this.groupBoxFunctionCH2);
            this.groupBoxSettingCH2.Controls.Add(this.groupBoxRangeCH2);
            this.groupBoxSettingCH2.Controls.Add(this.groupBox6);
            this.groupBoxSettingCH2.Controls.Add(this.groupBoxSpeedCH2);
            this.groupBoxSettingCH2.Controls.Add(this.groupBoxTrigdelayCH2);
            resources.ApplyResources(this.groupBoxSettingCH2, "groupBoxSettingCH2");
            this.groupBoxSettingCH2.Name = "groupBoxSettingCH2";
            this.groupBoxSettingCH2.TabStop = false;
            // 
            // groupBoxVolt_CH2
            // 
            this.groupBoxVolt_CH2.Controls.Add(this.radioButtonVolt1V_CH2);
            this.groupBoxVolt_CH2.Controls.Add(this.radioButtonVolt01V_CH2);
            resources.ApplyResources(this.groupBoxVolt_CH2, "groupBoxVolt_CH2");
            this.groupBoxVolt_CH2.Name = "groupBoxVolt_CH2";
            this.groupBoxVolt_CH2.TabStop = false;
            // 
            // radioButtonVolt1V_CH2
            // 
            resources.ApplyResources(this.radioButtonVolt1V_CH2, "radioButtonVolt1V_CH2");
            this.radioButtonVolt1V_CH2.Checked = true;
            this.radioButtonVolt1V_CH2.Name = "radioButtonVolt1V_CH2";
            this.radioButtonVolt1V_CH2.TabStop = true;
            this.radioButtonVolt1V_CH2.UseVisualStyleBackColor = true;
            // 
            // radioButtonVolt01V_CH2
            // 
            resources.ApplyResources(this.radioButtonVolt01V_CH2, "radioButtonVolt01V_CH2");
            this.radioButtonVolt01V_CH2.Name = "radioButtonVolt01V_CH2";
            this.radioButtonVolt01V_CH2.UseVisualStyleBackColor = true;
            this.radioButtonVolt01V_CH2.CheckedChanged += new System.EventHandler(this.radioButtonVolt01V_CH2_CheckedChanged);
            // 
            // groupBoxWaveCH2
            // 
            this.groupBoxWaveCH2.Controls.Add(this.numericUpDownWaveCH2);
            resources.ApplyResources(this.groupBoxWaveCH2, "groupBoxWaveCH2");
            this.groupBoxWaveCH2.Name = "groupBoxWaveCH2";
            this.groupBoxWaveCH2.TabStop = false;
            // 
            // numericUpDownWaveCH2
            // 
            resources.ApplyResources(this.numericUpDownWaveCH2, "numericUpDownWaveCH2");
            this.numericUpDownWaveCH2.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownWaveCH2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownWaveCH2.Name = "numericUpDownWaveCH2";
            this.numericUpDownWaveCH2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownWaveCH2.ValueChanged += new System.EventHandler(this.numericUpDownWaveCH2_ValueChanged);
            // 
            // groupBoxFunctionCH2
            // 
            this.groupBoxFunctionCH2.Controls.Add(this.comboBoxFuncCH2);
            resources.ApplyResources(this.groupBoxFunctionCH2, "groupBoxFunctionCH2");
            this.groupBoxFunctionCH2.Name = "groupBoxFunctionCH2";
            this.groupBoxFunctionCH2.TabStop = false;
            // 
            // comboBoxFuncCH2
            // 
            this.comboBoxFuncCH2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFuncCH2.FormattingEnabled = true;
            this.comboBoxFuncCH2.Items.AddRange(new object[] {
            resources.GetString("comboBoxFuncCH2.Items"),
            resources.GetString("comboBoxFuncCH2.Items1"),
            resources.GetString("comboBoxFuncCH2.Items2"),
            resources.GetString("comboBoxFuncCH2.Items3"),
            resources.GetString("comboBoxFuncCH2.Items4"),
            resources.GetString("comboBoxFuncCH2.Items5"),
            resources.GetString("comboBoxFuncCH2.Items6"),
            resources.GetString("comboBoxFuncCH2.Items7"),
            resources.GetString("comboBoxFuncCH2.Items8"),
            resources.GetString("comboBoxFuncCH2.Items9"),
            resources.GetString("comboBoxFuncCH2.Items10")});
            resources.ApplyResources(this.comboBoxFuncCH2, "comboBoxFuncCH2");
            this.comboBoxFuncCH2.Name = "comboBoxFuncCH2";
            this.comboBoxFuncCH2.SelectedIndexChanged += new System.EventHandler(this.comboBoxFuncCH2_SelectedIndexChanged);
            // 
            // groupBoxRangeCH2
            // 
            this.groupBoxRangeCH2.Controls.Add(this.comboBoxAutoRange_CH2);
            this.groupBoxRangeCH2.Controls.Add(this.comboBoxRangeCH2);
            resources.ApplyResources(this.groupBoxRangeCH2, "groupBoxRangeCH2");
            this.groupBoxRangeCH2.Name = "groupBoxRangeCH2";
            this.groupBoxRangeCH2.TabStop = false;
            // 
            // comboBoxAutoRange_CH2
            // 
            this.comboBoxAutoRange_CH2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAutoRange_CH2.FormattingEnabled = true;
            this.comboBoxAutoRange_CH2.Items.AddRange(new object[] {
            resources.GetString("comboBoxAutoRange_CH2.Items"),
            resources.GetString("comboBoxAutoRange_CH2.Items1")});
            resources.ApplyResources(this.comboBoxAutoRange_CH2, "comboBoxAutoRange_CH2");
            this.comboBoxAutoRange_CH2.Name = "comboBoxAutoRange_CH2";
            this.comboBoxAutoRange_CH2.SelectedIndexChanged += new System.EventHandler(this.comboBoxAutoRange_CH2_SelectedIndexChanged);
            // 
            // comboBoxRangeCH2
            // 
            this.comboBoxRangeCH2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRangeCH2.FormattingEnabled = true;
            this.comboBoxRangeCH2.Items.AddRange(new object[] {
            resources.GetString("comboBoxRangeCH2.Items"),
            resources.GetString("comboBoxRangeCH2.Items1"),
            resources.GetString("comboBoxRangeCH2.Items2"),
            resources.GetString("comboBoxRangeCH2.Items3"),
            resources.GetString("comboBoxRangeCH2.Items4"),
            resources.GetString("comboBoxRangeCH2.Items5"),
            resources.GetString("comboBoxRangeCH2.Items6"),
            resources.GetString("comboBoxRangeCH2.Items7"),
            resources.GetString("comboBoxRangeCH2.Items8"),
            resources.GetString("comboBoxRangeCH2.Items9"),
            resources.GetString("comboBoxRangeCH2.Items10")});
            resources.ApplyResources(this.comboBoxRangeCH2, "comboBoxRangeCH2");
            this.comboBoxRangeCH2.Name = "comboBoxRangeCH2";
            this.comboBoxRangeCH2.SelectedIndexChanged += new System.EventHandler(this.comboBoxRangeCH2_SelectedIndexChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.radioButtonTrigsyncOFFCH2);
            this.groupBox6.Controls.Add(this.numericUpDownTrigsyncCH2);
            this.groupBox6.Controls.Add(this.radioButtonTrigsyncONCH2);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // radioButtonTrigsyncOFFCH2
            // 
            resources.ApplyResources(this.radioButtonTrigsyncOFFCH2, "radioButtonTrigsyncOFFCH2");
            this.radioButtonTrigsyncOFFCH2.Checked = true;
            this.radioButtonTrigsyncOFFCH2.Name = "radioButtonTrigsyncOFFCH2";
            this.radioButtonTrigsyncOFFCH2.TabStop = true;
            this.radioButtonTrigsyncOFFCH2.UseVisualStyleBackColor = true;
            this.radioButtonTrigsyncOFFCH2.CheckedChanged += new System.EventHandler(this.radioButtonTrigsyncOFFCH2_CheckedChanged);
            // 
            // numericUpDownTrigsyncCH2
            // 
            this.numericUpDownTrigsyncCH2.DecimalPlaces = 4;
            this.numericUpDownTrigsyncCH2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            resources.ApplyResources(this.numericUpDownTrigsyncCH2, "numericUpDownTrigsyncCH2");
            this.numericUpDownTrigsyncCH2.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            262144});
            this.numericUpDownTrigsyncCH2.Name = "numericUpDownTrigsyncCH2";
            this.numericUpDownTrigsyncCH2.ValueChanged += new System.EventHandler(this.numericUpDownTrigsyncCH2_ValueChanged);
            // 
            // radioButtonTrigsyncONCH2
            // 
            resources.ApplyResources(this.radioButtonTrigsyncONCH2, "radioButtonTrigsyncONCH2");
            this.radioButtonTrigsyncONCH2.Name = "radioButtonTrigsyncONCH2";
            this.radioButtonTrigsyncONCH2.UseVisualStyleBackColor = true;
            this.radioButtonTrigsyncONCH2.CheckedChanged += new System.EventHandler(this.radioButtonTrigsyncONCH2_CheckedChanged);
            // 
            // groupBoxSpeedCH2
            // 
            this.groupBoxSpeedCH2.Controls.Add(this.radioButtonSpeedSLOWCH2);
            this.groupBoxSpeedCH2.Controls.Add(this.radioButtonSpeedFASTCH2);
            this.groupBoxSpeedCH2.Controls.Add(this.radioButtonSpeedSLOW2CH2);
            this.groupBoxSpeedCH2.Controls.Add(this.radioButtonSpeedMEDCH2);
            resources.ApplyResources(this.groupBoxSpeedCH2, "groupBoxSpeedCH2");
            this.groupBoxSpeedCH2.Name = "groupBoxSpeedCH2";
            this.groupBoxSpeedCH2.TabStop = false;
            // 
            // radioButtonSpeedSLOWCH2
            // 
            resources.ApplyResources(this.radioButtonSpeedSLOWCH2, "radioButtonSpeedSLOWCH2");
            this.radioButtonSpeedSLOWCH2.Name = "radioButtonSpeedSLOWCH2";
            this.radioButtonSpeedSLOWCH2.UseVisualStyleBackColor = true;
            this.radioButtonSpeedSLOWCH2.CheckedChanged += new System.EventHandler(this.radioButtonSpeedSLOWCH2_CheckedChanged);
            // 
            // radioButtonSpeedFASTCH2
            // 
            resources.ApplyResources(this.radioButtonSpeedFASTCH2, "radioButtonSpeedFASTCH2");
            this.radioButtonSpeedFASTCH2.Name = "radioButtonSpeedFASTCH2";
            this.radioButtonSpeedFASTCH2.UseVisualStyleBackColor = true;
            this.radioButtonSpeedFASTCH2.CheckedChanged += new System.EventHandler(this.radioButtonSpeedFASTCH2_CheckedChanged);
            // 
            // radioButtonSpeedSLOW2CH2
            // 
            resources.ApplyResources(this.radioButtonSpeedSLOW2CH2, "radioButtonSpeedSLOW2CH2");
            this.radioButtonSpeedSLOW2CH2.Checked = true;
            this.radioButtonSpeedSLOW2CH2.Name = "radioButtonSpeedSLOW2CH2";
            this.radioButtonSpeedSLOW2CH2.TabStop = true;
            this.radioButtonSpeedSLOW2CH2.UseVisualStyleBackColor = true;
            this.radioButtonSpeedSLOW2CH2.CheckedChanged += new System.EventHandler(this.radioButtonSpeedSLOW2CH2_CheckedChanged);
            // 
            // radioButtonSpeedMEDCH2
            // 
            resources.ApplyResources(this.radioButtonSpeedMEDCH2, "radioButtonSpeedMEDCH2");
            this.radioButtonSpeedMEDCH2.Name = "radioButtonSpeedMEDCH2";
            this.radioButtonSpeedMEDCH2.UseVisualStyleBackColor = true;
            this.radioButtonSpeedMEDCH2.CheckedChanged += new System.EventHandler(this.radioButtonSpeedMEDCH2_CheckedChanged);
            // 
            // groupBoxTrigdelayCH2
            // 
            this.groupBoxTrigdelayCH2.Controls.Add(this.label7);
            this.groupBoxTrigdelayCH2.Controls.Add(this.radioButtonTrigdelayOFFCH2);
            this.groupBoxTrigdelayCH2.Controls.Add(this.numericUpDownTrigldelayCH2);
            this.groupBoxTrigdelayCH2.Controls.Add(this.radioButtonTrigdelayONCH2);
            resources.ApplyResources(this.groupBoxTrigdelayCH2, "groupBoxTrigdelayCH2");
            this.groupBoxTrigdelayCH2.Name = "groupBoxTrigdelayCH2";
            this.groupBoxTrigdelayCH2.TabStop = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // radioButtonTrigdelayOFFCH2
            // 
            resources.ApplyResources(this.radioButtonTrigdelayOFFCH2, "radioButtonTrigdelayOFFCH2");
            this.radioButtonTrigdelayOFFCH2.Checked = true;
            this.radioButtonTrigdelayOFFCH2.Name = "radioButtonTrigdelayOFFCH2";
            this.radioButtonTrigdelayOFFCH2.TabStop = true;
            this.radioButtonTrigdelayOFFCH2.UseVisualStyleBackColor = true;
            this.radioButtonTrigdelayOFFCH2.CheckedChanged += new System.EventHandler(this.radioButtonTrigdelayOFFCH2_CheckedChanged);
            // 
            // numericUpDownTrigldelayCH2
            // 
            this.numericUpDownTrigldelayCH2.DecimalPlaces = 4;
            this.numericUpDownTrigldelayCH2.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            resources.ApplyResources(this.numericUpDownTrigldelayCH2, "numericUpDownTrigldelayCH2");
            this.numericUpDownTrigldelayCH2.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            262144});
            this.numericUpDownTrigldelayCH2.Name = "numericUpDownTrigldelayCH2";
            this.numericUpDownTrigldelayCH2.ValueChanged += new System.EventHandler(this.numericUpDownTrigldelayCH2_ValueChanged);
            // 
            // radioButtonTrigdelayONCH2
            // 
            resources.ApplyResources(this.radioButtonTrigdelayONCH2, "radioButtonTrigdelayONCH2");
            this.radioButtonTrigdelayONCH2.Name = "radioButtonTrigdelayONCH2";
            this.radioButtonTrigdelayONCH2.UseVisualStyleBackColor = true;
            this.radioButtonTrigdelayONCH2.CheckedChanged += new System.EventHandler(this.radioButtonTrigdelayONCH2_CheckedChanged);
            // 
            // groupBoxSettingCH1
            // 
            this.groupBoxSettingCH1.Controls.Add(this.groupBoxVolt);
            this.groupBoxSettingCH1.Controls.Add(this.groupBoxWave);
            this.groupBoxSettingCH1.Controls.Add(this.groupBoxFunction);
            this.groupBoxSettingCH1.Controls.Add(this.groupBoxRange);
            this.groupBoxSettingCH1.Controls.Add(this.groupBoxTrigsync);
            this.groupBoxSettingCH1.Controls.Add(this.groupBoxSpeed);
            this.groupBoxSettingCH1.Controls.Add(this.groupBoxTrigdelay);
            resources.ApplyResources(this.groupBoxSettingCH1, "groupBoxSettingCH1");
            this.groupBoxSettingCH1.Name = "groupBoxSettingCH1";
            this.groupBoxSettingCH1.TabStop = false;
            // 
            // groupBoxVolt
            // 
            this.groupBoxVolt.Controls.Add(this.radioButtonVolt1V);
            this.groupBoxVolt.Controls.Add(this.radioButtonVolt01V);
            resources.ApplyResources(this.groupBoxVolt, "groupBoxVolt");
            this.groupBoxVolt.Name = "groupBoxVolt";
            this.groupBoxVolt.TabStop = false;
            // 
            // radioButtonVolt1V
            // 
            resources.ApplyResources(this.radioButtonVolt1V, "radioButtonVolt1V");
            this.radioButtonVolt1V.Checked = true;
            this.radioButtonVolt1V.Name = "radioButtonVolt1V";
            this.radioButtonVolt1V.TabStop = true;
            this.radioButtonVolt1V.UseVisualStyleBackColor = true;
            // 
            // radioButtonVolt01V
            // 
            resources.ApplyResources(this.radioButtonVolt01V, "radioButtonVolt01V");
            this.radioButtonVolt01V.Name = "radioButtonVolt01V";
            this.radioButtonVolt01V.UseVisualStyleBackColor = true;
            this.radioButtonVolt01V.CheckedChanged += new System.EventHandler(this.radioButtonVolt01V_CheckedChanged);
            // 
            // groupBoxWave
            // 
            this.groupBoxWave.Controls.Add(this.numericUpDownWave);
            resources.ApplyResources(this.groupBoxWave, "groupBoxWave");
            this.groupBoxWave.Name = "groupBoxWave";
            this.groupBoxWave.TabStop = false;
            // 
            // numericUpDownWave
            // 
            resources.ApplyResources(this.numericUpDownWave, "numericUpDownWave");
            this.numericUpDownWave.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.numericUpDownWave.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownWave.Name = "numericUpDownWave";
            this.numericUpDownWave.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownWave.ValueChanged += new System.EventHandler(this.numericUpDownWave_ValueChanged);
            // 
            // groupBoxFunction
            // 
            this.groupBoxFunction.Controls.Add(this.comboBoxFunc);
            resources.ApplyResources(this.groupBoxFunction, "groupBoxFunction");
            this.groupBoxFunction.Name = "groupBoxFunction";
            this.groupBoxFunction.TabStop = false;
            // 
            // comboBoxFunc
            // 
            this.comboBoxFunc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxFunc.FormattingEnabled = true;
            this.comboBoxFunc.Items.AddRange(new object[] {
            resources.GetString("comboBoxFunc.Items"),
            resources.GetString("comboBoxFunc.Items1"),
            resources.GetString("comboBoxFunc.Items2"),
            resources.GetString("comboBoxFunc.Items3"),
            resources.GetString("comboBoxFunc.Items4"),
            resources.GetString("comboBoxFunc.Items5"),
            resources.GetString("comboBoxFunc.Items6"),
            resources.GetString("comboBoxFunc.Items7"),
            resources.GetString("comboBoxFunc.Items8"),
            resources.GetString("comboBoxFunc.Items9"),
            resources.GetString("comboBoxFunc.Items10")});
            resources.ApplyResources(this.comboBoxFunc, "comboBoxFunc");
            this.comboBoxFunc.Name = "comboBoxFunc";
            this.comboBoxFunc.SelectedIndexChanged += new System.EventHandler(this.comboBoxMode_SelectedIndexChanged);
            // 
            // groupBoxRange
            // 
            this.groupBoxRange.Controls.Add(this.comboBoxAutoRange_CH1);
            this.groupBoxRange.Controls.Add(this.comboBoxRange);
            resources.ApplyResources(this.groupBoxRange, "groupBoxRange");
            this.groupBoxRange.Name = "groupBoxRange";
            this.groupBoxRange.TabStop = false;
            // 
            // comboBoxAutoRange_CH1
            // 
            this.comboBoxAutoRange_CH1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAutoRange_CH1.FormattingEnabled = true;
            this.comboBoxAutoRange_CH1.Items.AddRange(new object[] {
            resources.GetString("comboBoxAutoRange_CH1.Items"),
            resources.GetString("comboBoxAutoRange_CH1.Items1")});
            resources.ApplyResources(this.comboBoxAutoRange_CH1, "comboBoxAutoRange_CH1");
            this.comboBoxAutoRange_CH1.Name = "comboBoxAutoRange_CH1";
            this.comboBoxAutoRange_CH1.SelectedIndexChanged += new System.EventHandler(this.comboBoxAutoRange_CH1_SelectedIndexChanged);
            // 
            // comboBoxRange
            // 
            this.comboBoxRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRange.FormattingEnabled = true;
            this.comboBoxRange.Items.AddRange(new object[] {
            resources.GetString("comboBoxRange.Items"),
            resources.GetString("comboBoxRange.Items1"),
            resources.GetString("comboBoxRange.Items2"),
            resources.GetString("comboBoxRange.Items3"),
            resources.GetString("comboBoxRange.Items4"),
            resources.GetString("comboBoxRange.Items5"),
            resources.GetString("comboBoxRange.Items6"),
            resources.GetString("comboBoxRange.Items7"),
            resources.GetString("comboBoxRange.Items8"),
            resources.GetString("comboBoxRange.Items9"),
            resources.GetString("comboBoxRange.Items10")});
            resources.ApplyResources(this.comboBoxRange, "comboBoxRange");
            this.comboBoxRange.Name = "comboBoxRange";
            this.comboBoxRange.SelectedIndexChanged += new System.EventHandler(this.comboBoxRange_SelectedIndexChanged);
            // 
            // groupBoxTrigsync
            // 
            this.groupBoxTrigsync.Controls.Add(this.label4);
            this.groupBoxTrigsync.Controls.Add(this.radioButtonTrigsyncOFF);
            this.groupBoxTrigsync.Controls.Add(this.numericUpDownTrigsync);
            this.groupBoxTrigsync.Controls.Add(this.radioButtonTrigsyncON);
            resources.ApplyResources(this.groupBoxTrigsync, "groupBoxTrigsync");
            this.groupBoxTrigsync.Name = "groupBoxTrigsync";
            this.groupBoxTrigsync.TabStop = false;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // radioButtonTrigsyncOFF
            // 
            resources.ApplyResources(this.radioButtonTrigsyncOFF, "radioButtonTrigsyncOFF");
            this.radioButtonTrigsyncOFF.Checked = true;
            this.radioButtonTrigsyncOFF.Name = "radioButtonTrigsyncOFF";
            this.radioButtonTrigsyncOFF.TabStop = true;
            this.radioButtonTrigsyncOFF.UseVisualStyleBackColor = true;
            this.radioButtonTrigsyncOFF.CheckedChanged += new System.EventHandler(this.radioButtonTrigsyncOFF_CheckedChanged);
            // 
            // numericUpDownTrigsync
            // 
            this.numericUpDownTrigsync.DecimalPlaces = 4;
            this.numericUpDownTrigsync.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            resources.ApplyResources(this.numericUpDownTrigsync, "numericUpDownTrigsync");
            this.numericUpDownTrigsync.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            262144});
            this.numericUpDownTrigsync.Name = "numericUpDownTrigsync";
            this.numericUpDownTrigsync.ValueChanged += new System.EventHandler(this.numericUpDownTrigsync_ValueChanged);
            // 
            // radioButtonTrigsyncON
            // 
            resources.ApplyResources(this.radioButtonTrigsyncON, "radioButtonTrigsyncON");
            this.radioButtonTrigsyncON.Name = "radioButtonTrigsyncON";
            this.radioButtonTrigsyncON.UseVisualStyleBackColor = true;
            this.radioButtonTrigsyncON.CheckedChanged += new System.EventHandler(this.radioButtonTrigsyncON_CheckedChanged);
            // 
            // groupBoxSpeed
            // 
            this.groupBoxSpeed.Controls.Add(this.radioButtonSpeedSLOW);
            this.groupBoxSpeed.Controls.Add(this.radioButtonSpeedFAST);
            this.groupBoxSpeed.Controls.Add(this.radioButtonSpeedSLOW2);
            this.groupBoxSpeed.Controls.Add(this.radioButtonSpeedMED);
            resources.ApplyResources(this.groupBoxSpeed, "groupBoxSpeed");
            this.groupBoxSpeed.Name = "groupBoxSpeed";
            this.groupBoxSpeed.TabStop = false;
            // 
            // radioButtonSpeedSLOW
            // 
            resources.ApplyResources(this.radioButtonSpeedSLOW, "radioButtonSpeedSLOW");
            this.radioButtonSpeedSLOW.Name = "radioButtonSpeedSLOW";
            this.radioButtonSpeedSLOW.UseVisualStyleBackColor = true;
            this.radioButtonSpeedSLOW.CheckedChanged += new System.EventHandler(this.radioButtonSpeedSLOW_CheckedChanged);
            // 
            // radioButtonSpeedFAST
            // 
            resources.ApplyResources(this.radioButtonSpeedFAST, "radioButtonSpeedFAST");
            this.radioButtonSpeedFAST.Name = "radioButtonSpeedFAST";
            this.radioButtonSpeedFAST.UseVisualStyleBackColor = true;
            this.radioButtonSpeedFAST.CheckedChanged += new System.EventHandler(this.radioButtonSpeedFAST_CheckedChanged);
            // 
            // radioButtonSpeedSLOW2
            // 
            resources.ApplyResources(this.radioButtonSpeedSLOW2, "radioButtonSpeedSLOW2");
            this.radioButtonSpeedSLOW2.Checked = true;
            this.radioButtonSpeedSLOW2.Name = "radioButtonSpeedSLOW2";
            this.radioButtonSpeedSLOW2.TabStop = true;
            this.radioButtonSpeedSLOW2.UseVisualStyleBackColor = true;
            this.radioButtonSpeedSLOW2.CheckedChanged += new System.EventHandler(this.radioButtonSpeedSLOW2_CheckedChanged);
            // 
            // radioButtonSpeedMED
            // 
            resources.ApplyResources(this.radioButtonSpeedMED, "radioButtonSpeedMED");
            this.radioButtonSpeedMED.Name = "radioButtonSpeedMED";
            this.radioButtonSpeedMED.UseVisualStyleBackColor = true;
            this.radioButtonSpeedMED.CheckedChanged += new System.EventHandler(this.radioButtonSpeedMED_CheckedChanged_1);
            // 
            // groupBoxTrigdelay
            // 
            this.groupBoxTrigdelay.Controls.Add(this.label5);
            this.groupBoxTrigdelay.Controls.Add(this.radioButtonTrigdelayOFF);
            this.groupBoxTrigdelay.Controls.Add(this.numericUpDownTrigldelay);
            this.groupBoxTrigdelay.Controls.Add(this.radioButtonTrigdelayON);
            resources.ApplyResources(this.groupBoxTrigdelay, "groupBoxTrigdelay");
            this.groupBoxTrigdelay.Name = "groupBoxTrigdelay";
            this.groupBoxTrigdelay.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // radioButtonTrigdelayOFF
            // 
            resources.ApplyResources(this.radioButtonTrigdelayOFF, "radioButtonTrigdelayOFF");
            this.radioButtonTrigdelayOFF.Checked = true;
            this.radioButtonTrigdelayOFF.Name = "radioButtonTrigdelayOFF";
            this.radioButtonTrigdelayOFF.TabStop = true;
            this.radioButtonTrigdelayOFF.UseVisualStyleBackColor = true;
            this.radioButtonTrigdelayOFF.CheckedChanged += new System.EventHandler(this.radioButtonTrigdelayOFF_CheckedChanged);
            // 
            // numericUpDownTrigldelay
            // 
            this.numericUpDownTrigldelay.DecimalPlaces = 4;
            this.numericUpDownTrigldelay.Increment = new decimal(new int[] {
            1,
            0,
            0,
            262144});
            resources.ApplyResources(this.numericUpDownTrigldelay, "numericUpDownTrigldelay");
            this.numericUpDownTrigldelay.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            262144});
            this.numericUpDownTrigldelay.Name = "numericUpDownTrigldelay";
            this.numericUpDownTrigldelay.ValueChanged += new System.EventHandler(this.numericUpDownTrigldelay_ValueChanged);
            // 
            // radioButtonTrigdelayON
            // 
            resources.ApplyResources(this.radioButtonTrigdelayON, "radioButtonTrigdelayON");
            this.radioButtonTrigdelayON.Name = "radioButtonTrigdelayON";
            this.radioButtonTrigdelayON.UseVisualStyleBackColor = true;
            this.radioButtonTrigdelayON.CheckedChanged += new System.EventHandler(this.radioButtonTrigdelayON_CheckedChanged);
            // 
            // tabControlSetting
            // 
            resources.ApplyResources(this.tabControlSetting, "tabControlSetting");
            this.tabControlSetting.Controls.Add(this.tabPageMain);
            this.tabControlSetting.Controls.Add(this.tabPageADJ);
            this.tabControlSetting.Controls.Add(this.tabPageSYS);
            this.tabControlSetting.Controls.Add(this.tabPageLog);
            this.tabControlSetting.Controls.Add(this.tabPageCommand);
            this.tabControlSetting.Name = "tabControlSetting";
            this.tabControlSetting.SelectedIndex = 0;
            this.tabControlSetting.SelectedIndexChanged += new System.EventHandler(this.tabControlSetting_SelectedIndexChanged);
            // 
            // Form_Main
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelRemote);
            this.Controls.Add(this.groupBoxMeasDisp);
            this.Controls.Add(this.tabControlSetting);
            this.Controls.Add(this.buttonChangeFormSize);
            this.Controls.Add(this.buttonTrigger);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form_Main";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Main_FormClosing);
            this.Load += new System.EventHandler(this.Form_Main_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Form_Main_KeyDown);
            this.groupBoxMeasDisp.ResumeLayout(false);
            this.groupBoxMeasDisp.PerformLayout();
            this.groupBoxDespSetting.ResumeLayout(false);
            this.groupBoxDespSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterval)).EndInit();
            this.groupBoxMeasCH2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBoxMeasCH1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabPageCommand.ResumeLayout(false);
            this.groupBoxTimeout.ResumeLayout(false);
            this.groupBoxTimeout.PerformLayout();
            this.GroupBox2.ResumeLayout(false);
            this.GroupBox2.PerformLayout();
            this.GroupBox1.ResumeLayout(false);
            this.tabPageLog.ResumeLayout(false);
            this.tabPageLog.PerformLayout();
            this.tabPageSYS.ResumeLayout(false);
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.groupBoxPowerFrequency.ResumeLayout(false);
            this.groupBoxPowerFrequency.PerformLayout();
            this.groupBoxTime.ResumeLayout(false);
            this.groupBoxTime.PerformLayout();
            this.groupBoxReset.ResumeLayout(false);
            this.groupBoxTerm.ResumeLayout(false);
            this.groupBoxTerm.PerformLayout();
            this.groupBoxLan.ResumeLayout(false);
            this.groupBoxLan.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPort)).EndInit();
            this.tabPageADJ.ResumeLayout(false);
            this.groupBoxAdjCH2.ResumeLayout(false);
            this.groupBoxCableCH2.ResumeLayout(false);
            this.groupBoxCableCH2.PerformLayout();
            this.groupBoxAdjCH1.ResumeLayout(false);
            this.groupBoxCableCH1.ResumeLayout(false);
            this.groupBoxCableCH1.PerformLayout();
            this.tabPageMain.ResumeLayout(false);
            this.groupBoxSettingCH2.ResumeLayout(false);
            this.groupBoxVolt_CH2.ResumeLayout(false);
            this.groupBoxVolt_CH2.PerformLayout();
            this.groupBoxWaveCH2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWaveCH2)).EndInit();
            this.groupBoxFunctionCH2.ResumeLayout(false);
            this.groupBoxRangeCH2.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrigsyncCH2)).EndInit();
            this.groupBoxSpeedCH2.ResumeLayout(false);
            this.groupBoxSpeedCH2.PerformLayout();
            this.groupBoxTrigdelayCH2.ResumeLayout(false);
            this.groupBoxTrigdelayCH2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrigldelayCH2)).EndInit();
            this.groupBoxSettingCH1.ResumeLayout(false);
            this.groupBoxVolt.ResumeLayout(false);
            this.groupBoxVolt.PerformLayout();
            this.groupBoxWave.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWave)).EndInit();
            this.groupBoxFunction.ResumeLayout(false);
            this.groupBoxRange.ResumeLayout(false);
            this.groupBoxTrigsync.ResumeLayout(false);
            this.groupBoxTrigsync.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrigsync)).EndInit();
            this.groupBoxSpeed.ResumeLayout(false);
            this.groupBoxSpeed.PerformLayout();
            this.groupBoxTrigdelay.ResumeLayout(false);
            this.groupBoxTrigdelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTrigldelay)).EndInit();
            this.tabControlSetting.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// デリゲートを用いたコールバック
        /// </summary>
        private delegate void Delegate();

        private System.Windows.Forms.Button buttonChangeFormSize;
        private System.Windows.Forms.GroupBox groupBoxMeasDisp;
        private System.Windows.Forms.Label labelCommunicationTime;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.NumericUpDown numericUpDownInterval;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.RadioButton radioButtonDisplayUpdate_ON;
        private System.Windows.Forms.GroupBox groupBoxMeasCH2;
        private System.Windows.Forms.GroupBox groupBoxMeasCH1;
        private System.Windows.Forms.ComboBox comboBoxTriggertype;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelRemote;
        private System.Windows.Forms.ComboBox comboBoxMeasFormat;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Panel panelMeasDisply_CH1;
        private System.Windows.Forms.Panel panelMeasDisply_CH2;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        /// <summary>
        /// [Menu]バージョン情報
        /// </summary>
        private System.Windows.Forms.ToolStripMenuItem versionToolStripMenuItem;
        public System.Windows.Forms.Button buttonTrigger;
        public System.Windows.Forms.GroupBox groupBoxDespSetting;
        public System.Windows.Forms.RadioButton radioButtonDisplayUpdate_OFF;
        private System.Windows.Forms.TabPage tabPageCommand;
        private System.Windows.Forms.GroupBox groupBoxTimeout;
        private System.Windows.Forms.RadioButton radioButtonTimeout_30s;
        private System.Windows.Forms.RadioButton radioButtonTimeout_10s;
        private System.Windows.Forms.RadioButton radioButtonTimeout_1s;
        internal System.Windows.Forms.GroupBox GroupBox2;
        internal System.Windows.Forms.Button buttonClearComm;
        internal System.Windows.Forms.TextBox textBoxComLog;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.Button buttonSend;
        internal System.Windows.Forms.ComboBox comboBoxCOMM;
        private System.Windows.Forms.TabPage tabPageLog;
        private System.Windows.Forms.Button buttonClear;
        private System.Windows.Forms.TextBox textBoxSendLog;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPageSYS;
        private System.Windows.Forms.GroupBox groupBoxPowerFrequency;
        private System.Windows.Forms.RadioButton radioButton60Hz;
        private System.Windows.Forms.RadioButton radioButton50Hz;
        private System.Windows.Forms.Label labelFPGAVer_TH_CH1;
        private System.Windows.Forms.Label labelFpgaCH1;
        public System.Windows.Forms.Label labelFPGAVer;
        private System.Windows.Forms.Label labelFpgaMain;
        private System.Windows.Forms.GroupBox groupBoxTime;
        private System.Windows.Forms.Button buttonTimeRead;
        private System.Windows.Forms.TextBox textBoxTime;
        private System.Windows.Forms.TextBox textBoxTimeSet;
        private System.Windows.Forms.RadioButton radioButtonTimeSelf;
        private System.Windows.Forms.RadioButton radioButtonTimeNow;
        private System.Windows.Forms.TextBox textBoxDeta;
        private System.Windows.Forms.Button buttonTimeWrite;
        private System.Windows.Forms.GroupBox groupBoxReset;
        private System.Windows.Forms.Button buttonResetSystem;
        private System.Windows.Forms.Button buttonResetNormal;
        private System.Windows.Forms.GroupBox groupBoxTerm;
        private System.Windows.Forms.RadioButton radioButtonCR;
        private System.Windows.Forms.RadioButton radioButtonCRLF;
        private System.Windows.Forms.GroupBox groupBoxLan;
        private System.Windows.Forms.Button buttonSet;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label labelMAC;
        private System.Windows.Forms.TextBox textBoxGatway;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.NumericUpDown numericUpDownPort;
        private System.Windows.Forms.TextBox textBoxSubnetmask;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBoxIPadress;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TabPage tabPageADJ;
        private System.Windows.Forms.TabPage tabPageMain;
        private System.Windows.Forms.GroupBox groupBoxFunction;
        private System.Windows.Forms.ComboBox comboBoxFunc;
        private System.Windows.Forms.GroupBox groupBoxRange;
        private System.Windows.Forms.GroupBox groupBoxTrigsync;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.RadioButton radioButtonTrigsyncOFF;
        private System.Windows.Forms.NumericUpDown numericUpDownTrigsync;
        public System.Windows.Forms.RadioButton radioButtonTrigsyncON;
        private System.Windows.Forms.GroupBox groupBoxTrigdelay;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioButtonTrigdelayOFF;
        private System.Windows.Forms.NumericUpDown numericUpDownTrigldelay;
        private System.Windows.Forms.RadioButton radioButtonTrigdelayON;
        private System.Windows.Forms.GroupBox groupBoxSpeed;
        private System.Windows.Forms.GroupBox groupBoxWave;
        private System.Windows.Forms.NumericUpDown numericUpDownWave;
        private System.Windows.Forms.RadioButton radioButtonSpeedSLOW;
        private System.Windows.Forms.RadioButton radioButtonSpeedFAST;
        private System.Windows.Forms.RadioButton radioButtonSpeedSLOW2;
        private System.Windows.Forms.RadioButton radioButtonSpeedMED;
        public System.Windows.Forms.TabControl tabControlSetting;
        private System.Windows.Forms.GroupBox groupBoxSettingCH2;
        private System.Windows.Forms.GroupBox groupBoxWaveCH2;
        private System.Windows.Forms.NumericUpDown numericUpDownWaveCH2;
        private System.Windows.Forms.GroupBox groupBoxFunctionCH2;
        private System.Windows.Forms.ComboBox comboBoxFuncCH2;
        private System.Windows.Forms.GroupBox groupBoxRangeCH2;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RadioButton radioButtonTrigsyncOFFCH2;
        private System.Windows.Forms.NumericUpDown numericUpDownTrigsyncCH2;
        public System.Windows.Forms.RadioButton radioButtonTrigsyncONCH2;
        private System.Windows.Forms.GroupBox groupBoxSpeedCH2;
        private System.Windows.Forms.RadioButton radioButtonSpeedSLOWCH2;
        private System.Windows.Forms.RadioButton radioButtonSpeedFASTCH2;
        private System.Windows.Forms.RadioButton radioButtonSpeedSLOW2CH2;
        private System.Windows.Forms.RadioButton radioButtonSpeedMEDCH2;
        private System.Windows.Forms.GroupBox groupBoxTrigdelayCH2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton radioButtonTrigdelayOFFCH2;
        private System.Windows.Forms.NumericUpDown numericUpDownTrigldelayCH2;
        private System.Windows.Forms.RadioButton radioButtonTrigdelayONCH2;
        private System.Windows.Forms.GroupBox groupBoxSettingCH1;
        private System.Windows.Forms.Label labelFPGAVer_TH_CH2;
        private System.Windows.Forms.Label labelFpgaCH2;
        private System.Windows.Forms.ListBox listBoxADJType;
        private System.Windows.Forms.GroupBox groupBoxAdjCH2;
        private System.Windows.Forms.Panel panelAdjust_CH2;
        private System.Windows.Forms.GroupBox groupBoxAdjCH1;
        private System.Windows.Forms.Panel panelAdjust_CH1;
        private System.Windows.Forms.GroupBox groupBoxCableCH1;
        private System.Windows.Forms.GroupBox groupBoxCableCH2;
        private System.Windows.Forms.RadioButton radioButtonCable05CH2;
        private System.Windows.Forms.RadioButton radioButtonCable01CH2;
        private System.Windows.Forms.RadioButton radioButtonCable05CH1;
        private System.Windows.Forms.RadioButton radioButtonCable01CH1;
        /// <summary>
        /// [Main]FPGA情報
        /// </summary>
        public System.Windows.Forms.Label labelFPGASubVer;
        private System.Windows.Forms.Label labelFpgaSub;
        private System.Windows.Forms.ComboBox comboBoxAutoRange_CH2;
        private System.Windows.Forms.ComboBox comboBoxAutoRange_CH1;
        private System.Windows.Forms.GroupBox groupBoxInfo;
        private System.Windows.Forms.Label labelAdjCH1;
        private System.Windows.Forms.Label labelCalCH1;
        private System.Windows.Forms.Label labelCalDataCH1;
        private System.Windows.Forms.Label labelAdjDataCH1;
        private System.Windows.Forms.GroupBox groupBoxVolt_CH2;
        private System.Windows.Forms.RadioButton radioButtonVolt1V_CH2;
        private System.Windows.Forms.RadioButton radioButtonVolt01V_CH2;
        private System.Windows.Forms.GroupBox groupBoxVolt;
        private System.Windows.Forms.RadioButton radioButtonVolt1V;
        private System.Windows.Forms.RadioButton radioButtonVolt01V;
        private System.Windows.Forms.Label labelCalDataCH2;
        private System.Windows.Forms.Label labelAdjDataCH2;
        private System.Windows.Forms.Label labelCalCH2;
        private System.Windows.Forms.Label labelAdjCH2;
        private System.Windows.Forms.Label labelID_CH2;
        private System.Windows.Forms.Label labelID_CH1;
        private System.Windows.Forms.Label labelSerialCH2;
        private System.Windows.Forms.Label labelSerialCH1;
        public System.Windows.Forms.ComboBox comboBoxRange;
        public System.Windows.Forms.ComboBox comboBoxRangeCH2;
        private System.Windows.Forms.ToolStripMenuItem pDFManualToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem commandTestToolStripMenuItem;
        /// <summary>
        /// [Main]CPUバージョン情報
        /// </summary>
        private System.Windows.Forms.Label labelCPUVersion;
        private System.Windows.Forms.Label labelMain;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem copyToolStripMenuItem;
    }
}
