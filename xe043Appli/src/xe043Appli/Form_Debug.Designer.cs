namespace xe043Appli
{
    partial class Form_Debug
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

        private System.Windows.Forms.Label NewLabel(string text, int x, int y)
        {
            System.Windows.Forms.Label label = new System.Windows.Forms.Label();
            label.AutoSize = true;
            label.Location = new System.Drawing.Point(x, y);
            label.Text = text;
            return label;
        }

        private void InitializeComponent()
        {
            this.groupBoxRegister = new System.Windows.Forms.GroupBox();
            this.comboBoxBit = new System.Windows.Forms.ComboBox();
            this.textBoxAddress = new System.Windows.Forms.TextBox();
            this.textBoxData = new System.Windows.Forms.TextBox();
            this.buttonWrite = new System.Windows.Forms.Button();
            this.buttonRead = new System.Windows.Forms.Button();
            this.groupBoxPLL = new System.Windows.Forms.GroupBox();
            this.buttonPLLWrite = new System.Windows.Forms.Button();
            this.buttonPLLRead = new System.Windows.Forms.Button();
            this.groupBoxSampling = new System.Windows.Forms.GroupBox();
            this.comboBoxSampCH = new System.Windows.Forms.ComboBox();
            this.textBoxSamp = new System.Windows.Forms.TextBox();
            this.textBoxWave = new System.Windows.Forms.TextBox();
            this.textBoxMarg = new System.Windows.Forms.TextBox();
            this.buttonSampSet = new System.Windows.Forms.Button();
            this.groupBoxWave = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.checkBoxBoth = new System.Windows.Forms.CheckBox();
            this.comboBoxStart = new System.Windows.Forms.ComboBox();
            this.buttonWaveCSV = new System.Windows.Forms.Button();
            this.buttonWaveExcel = new System.Windows.Forms.Button();
            this.groupBoxVup = new System.Windows.Forms.GroupBox();
            this.buttonVupWrite = new System.Windows.Forms.Button();
            this.labelCount = new System.Windows.Forms.Label();
            this.textBoxVupName = new System.Windows.Forms.TextBox();
            this.buttonVupRead = new System.Windows.Forms.Button();
            this.groupBoxOutput = new System.Windows.Forms.GroupBox();
            this.textBoxPath = new System.Windows.Forms.TextBox();
            this.buttonPath = new System.Windows.Forms.Button();
            this.numericUpDownCount = new System.Windows.Forms.NumericUpDown();
            this.comboBoxOutMode = new System.Windows.Forms.ComboBox();
            this.buttonOutCSV = new System.Windows.Forms.Button();
            this.numericUpDownBlock = new System.Windows.Forms.NumericUpDown();
            this.buttonDump = new System.Windows.Forms.Button();
            this.groupBoxTable = new System.Windows.Forms.GroupBox();
            this.buttonTable = new System.Windows.Forms.Button();
            this.textBoxLog = new System.Windows.Forms.TextBox();
            this.dataGridView = new System.Windows.Forms.DataGridView();
            this.labelProgress = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.buttonClear = new System.Windows.Forms.Button();
            this.groupBoxRegister.SuspendLayout();
            this.groupBoxPLL.SuspendLayout();
            this.groupBoxSampling.SuspendLayout();
            this.groupBoxWave.SuspendLayout();
            this.groupBoxVup.SuspendLayout();
            this.groupBoxOutput.SuspendLayout();
            this.groupBoxTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBlock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxRegister
            // 
            this.groupBoxRegister.Controls.Add(this.NewLabel("Bits", 10, 22));
            this.groupBoxRegister.Controls.Add(this.comboBoxBit);
            this.groupBoxRegister.Controls.Add(this.NewLabel("Address", 70, 22));
            this.groupBoxRegister.Controls.Add(this.textBoxAddress);
            this.groupBoxRegister.Controls.Add(this.NewLabel("Data", 180, 22));
            this.groupBoxRegister.Controls.Add(this.textBoxData);
            this.groupBoxRegister.Controls.Add(this.buttonWrite);
            this.groupBoxRegister.Controls.Add(this.buttonRead);
            this.groupBoxRegister.Location = new System.Drawing.Point(12, 12);
            this.groupBoxRegister.Name = "groupBoxRegister";
            this.groupBoxRegister.Size = new System.Drawing.Size(390, 78);
            this.groupBoxRegister.Text = "Register";
            // 
            // comboBoxBit
            // 
            this.comboBoxBit.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxBit.Items.AddRange(new object[] { "8", "16", "32" });
            this.comboBoxBit.Location = new System.Drawing.Point(10, 42);
            this.comboBoxBit.Name = "comboBoxBit";
            this.comboBoxBit.Size = new System.Drawing.Size(52, 21);
            // 
            // textBoxAddress
            // 
            this.textBoxAddress.Location = new System.Drawing.Point(70, 42);
            this.textBoxAddress.Name = "textBoxAddress";
            this.textBoxAddress.Size = new System.Drawing.Size(100, 20);
            this.textBoxAddress.Text = "0x01000000";
            // 
            // textBoxData
            // 
            this.textBoxData.Location = new System.Drawing.Point(180, 42);
            this.textBoxData.Name = "textBoxData";
            this.textBoxData.Size = new System.Drawing.Size(90, 20);
            this.textBoxData.Text = "0x0000";
            // 
            // buttonWrite
            // 
            this.buttonWrite.Location = new System.Drawing.Point(278, 40);
            this.buttonWrite.Name = "buttonWrite";
            this.buttonWrite.Size = new System.Drawing.Size(50, 24);
            this.buttonWrite.Text = "Write";
            this.buttonWrite.Click += new System.EventHandler(this.buttonWrite_Click);
            // 
            // buttonRead
            // 
            this.buttonRead.Location = new System.Drawing.Point(332, 40);
            this.buttonRead.Name = "buttonRead";
            this.buttonRead.Size = new System.Drawing.Size(50, 24);
            this.buttonRead.Text = "Read";
            this.buttonRead.Click += new System.EventHandler(this.buttonRead_Click);
            // 
            // groupBoxPLL
            // 
            this.groupBoxPLL.Controls.Add(this.buttonPLLWrite);
            this.groupBoxPLL.Controls.Add(this.buttonPLLRead);
            this.groupBoxPLL.Location = new System.Drawing.Point(12, 96);
            this.groupBoxPLL.Name = "groupBoxPLL";
            this.groupBoxPLL.Size = new System.Drawing.Size(390, 52);
            this.groupBoxPLL.Text = "PLL";
            // 
            // buttonPLLWrite
            // 
            this.buttonPLLWrite.Location = new System.Drawing.Point(10, 18);
            this.buttonPLLWrite.Name = "buttonPLLWrite";
            this.buttonPLLWrite.Size = new System.Drawing.Size(110, 24);
            this.buttonPLLWrite.Text = "PLL write";
            this.buttonPLLWrite.Click += new System.EventHandler(this.buttonPLLWrite_Click);
            // 
            // buttonPLLRead
            // 
            this.buttonPLLRead.Location = new System.Drawing.Point(126, 18);
            this.buttonPLLRead.Name = "buttonPLLRead";
            this.buttonPLLRead.Size = new System.Drawing.Size(110, 24);
            this.buttonPLLRead.Text = "PLL read back";
            this.buttonPLLRead.Click += new System.EventHandler(this.buttonPLLRead_Click);
            // 
            // groupBoxSampling
            // 
            this.groupBoxSampling.Controls.Add(this.NewLabel("Channel", 10, 22));
            this.groupBoxSampling.Controls.Add(this.comboBoxSampCH);
            this.groupBoxSampling.Controls.Add(this.NewLabel("Samples", 100, 22));
            this.groupBoxSampling.Controls.Add(this.textBoxSamp);
            this.groupBoxSampling.Controls.Add(this.NewLabel("Wave", 170, 22));
            this.groupBoxSampling.Controls.Add(this.textBoxWave);
            this.groupBoxSampling.Controls.Add(this.NewLabel("Margin", 240, 22));
            this.groupBoxSampling.Controls.Add(this.textBoxMarg);
            this.groupBoxSampling.Controls.Add(this.buttonSampSet);
            this.groupBoxSampling.Location = new System.Drawing.Point(12, 154);
            this.groupBoxSampling.Name = "groupBoxSampling";
            this.groupBoxSampling.Size = new System.Drawing.Size(390, 78);
            this.groupBoxSampling.Text = "Sampling numbers";
            // 
            // comboBoxSampCH
            // 
            this.comboBoxSampCH.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSampCH.Items.AddRange(new object[] { "CH1", "CH2", "CH1+CH2" });
            this.comboBoxSampCH.Location = new System.Drawing.Point(10, 42);
            this.comboBoxSampCH.Name = "comboBoxSampCH";
            this.comboBoxSampCH.Size = new System.Drawing.Size(80, 21);
            // 
            // textBoxSamp
            // 
            this.textBoxSamp.Location = new System.Drawing.Point(100, 42);
            this.textBoxSamp.Name = "textBoxSamp";
            this.textBoxSamp.Size = new System.Drawing.Size(60, 20);
            this.textBoxSamp.Text = "0";
            // 
            // textBoxWave
            // 
            this.textBoxWave.Location = new System.Drawing.Point(170, 42);
            this.textBoxWave.Name = "textBoxWave";
            this.textBoxWave.Size = new System.Drawing.Size(60, 20);
            this.textBoxWave.Text = "0";
            // 
            // textBoxMarg
            // 
            this.textBoxMarg.Location = new System.Drawing.Point(240, 42);
            this.textBoxMarg.Name = "textBoxMarg";
            this.textBoxMarg.Size = new System.Drawing.Size(60, 20);
            this.textBoxMarg.Text = "0";
            // 
            // buttonSampSet
            // 
            this.buttonSampSet.Location = new System.Drawing.Point(322, 40);
            this.buttonSampSet.Name = "buttonSampSet";
            this.buttonSampSet.Size = new System.Drawing.Size(60, 24);
            this.buttonSampSet.Text = "Set";
            this.buttonSampSet.Click += new System.EventHandler(this.buttonSampSet_Click);
            // 
            // groupBoxWave
            // 
            this.groupBoxWave.Controls.Add(this.radioButton1);
            this.groupBoxWave.Controls.Add(this.radioButton2);
            this.groupBoxWave.Controls.Add(this.checkBoxBoth);
            this.groupBoxWave.Controls.Add(this.NewLabel("Write mode", 10, 52));
            this.groupBoxWave.Controls.Add(this.comboBoxStart);
            this.groupBoxWave.Controls.Add(this.buttonWaveCSV);
            this.groupBoxWave.Controls.Add(this.buttonWaveExcel);
            this.groupBoxWave.Location = new System.Drawing.Point(12, 238);
            this.groupBoxWave.Name = "groupBoxWave";
            this.groupBoxWave.Size = new System.Drawing.Size(390, 108);
            this.groupBoxWave.Text = "Waveform / FPGA buffer";
            // 
            // radioButton1
            // 
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(10, 20);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(85, 20);
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Buffer 1";
            // 
            // radioButton2
            // 
            this.radioButton2.Location = new System.Drawing.Point(100, 20);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(85, 20);
            this.radioButton2.Text = "Buffer 2";
            // 
            // checkBoxBoth
            // 
            this.checkBoxBoth.Location = new System.Drawing.Point(190, 20);
            this.checkBoxBoth.Name = "checkBoxBoth";
            this.checkBoxBoth.Size = new System.Drawing.Size(180, 20);
            this.checkBoxBoth.Text = "Both buffers (CSV)";
            // 
            // comboBoxStart
            // 
            this.comboBoxStart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxStart.Items.AddRange(new object[] { "0: Normal", "1: Frequency trimming", "2: Speed", "3: Address order" });
            this.comboBoxStart.Location = new System.Drawing.Point(90, 49);
            this.comboBoxStart.Name = "comboBoxStart";
            this.comboBoxStart.Size = new System.Drawing.Size(160, 21);
            // 
            // buttonWaveCSV
            // 
            this.buttonWaveCSV.Location = new System.Drawing.Point(10, 76);
            this.buttonWaveCSV.Name = "buttonWaveCSV";
            this.buttonWaveCSV.Size = new System.Drawing.Size(110, 24);
            this.buttonWaveCSV.Text = "Wave CSV...";
            this.buttonWaveCSV.Click += new System.EventHandler(this.buttonWaveCSV_Click);
            // 
            // buttonWaveExcel
            // 
            this.buttonWaveExcel.Location = new System.Drawing.Point(126, 76);
            this.buttonWaveExcel.Name = "buttonWaveExcel";
            this.buttonWaveExcel.Size = new System.Drawing.Size(110, 24);
            this.buttonWaveExcel.Text = "Wave Excel...";
            this.buttonWaveExcel.Click += new System.EventHandler(this.buttonWaveExcel_Click);
            // 
            // groupBoxVup
            // 
            this.groupBoxVup.Controls.Add(this.buttonVupWrite);
            this.groupBoxVup.Controls.Add(this.labelCount);
            this.groupBoxVup.Controls.Add(this.NewLabel("Read-back file", 10, 52));
            this.groupBoxVup.Controls.Add(this.textBoxVupName);
            this.groupBoxVup.Controls.Add(this.buttonVupRead);
            this.groupBoxVup.Location = new System.Drawing.Point(12, 352);
            this.groupBoxVup.Name = "groupBoxVup";
            this.groupBoxVup.Size = new System.Drawing.Size(390, 80);
            this.groupBoxVup.Text = "FPGA version-up";
            // 
            // buttonVupWrite
            // 
            this.buttonVupWrite.Location = new System.Drawing.Point(10, 18);
            this.buttonVupWrite.Name = "buttonVupWrite";
            this.buttonVupWrite.Size = new System.Drawing.Size(110, 24);
            this.buttonVupWrite.Text = "Write CSV...";
            this.buttonVupWrite.Click += new System.EventHandler(this.buttonVupWrite_Click);
            // 
            // labelCount
            // 
            this.labelCount.AutoSize = true;
            this.labelCount.Location = new System.Drawing.Point(130, 23);
            this.labelCount.Name = "labelCount";
            this.labelCount.Text = "Words: 0";
            // 
            // textBoxVupName
            // 
            this.textBoxVupName.Location = new System.Drawing.Point(100, 49);
            this.textBoxVupName.Name = "textBoxVupName";
            this.textBoxVupName.Size = new System.Drawing.Size(150, 20);
            this.textBoxVupName.Text = "FPGA_read";
            // 
            // buttonVupRead
            // 
            this.buttonVupRead.Location = new System.Drawing.Point(272, 47);
            this.buttonVupRead.Name = "buttonVupRead";
            this.buttonVupRead.Size = new System.Drawing.Size(110, 24);
            this.buttonVupRead.Text = "Read back (txt)";
            this.buttonVupRead.Click += new System.EventHandler(this.buttonVupRead_Click);
            // 
            // groupBoxOutput
            // 
            this.groupBoxOutput.Controls.Add(this.NewLabel("Folder", 10, 23));
            this.groupBoxOutput.Controls.Add(this.textBoxPath);
            this.groupBoxOutput.Controls.Add(this.buttonPath);
            this.groupBoxOutput.Controls.Add(this.NewLabel("Count", 10, 55));
            this.groupBoxOutput.Controls.Add(this.numericUpDownCount);
            this.groupBoxOutput.Controls.Add(this.comboBoxOutMode);
            this.groupBoxOutput.Controls.Add(this.buttonOutCSV);
            this.groupBoxOutput.Controls.Add(this.NewLabel("Block", 10, 87));
            this.groupBoxOutput.Controls.Add(this.numericUpDownBlock);
            this.groupBoxOutput.Controls.Add(this.buttonDump);
            this.groupBoxOutput.Location = new System.Drawing.Point(12, 438);
            this.groupBoxOutput.Name = "groupBoxOutput";
            this.groupBoxOutput.Size = new System.Drawing.Size(390, 116);
            this.groupBoxOutput.Text = "Output";
            // 
            // textBoxPath
            // 
            this.textBoxPath.Location = new System.Drawing.Point(60, 20);
            this.textBoxPath.Name = "textBoxPath";
            this.textBoxPath.Size = new System.Drawing.Size(280, 20);
            // 
            // buttonPath
            // 
            this.buttonPath.Location = new System.Drawing.Point(346, 18);
            this.buttonPath.Name = "buttonPath";
            this.buttonPath.Size = new System.Drawing.Size(36, 24);
            this.buttonPath.Text = "...";
            this.buttonPath.Click += new System.EventHandler(this.buttonPath_Click);
            // 
            // numericUpDownCount
            // 
            this.numericUpDownCount.Location = new System.Drawing.Point(60, 52);
            this.numericUpDownCount.Maximum = new decimal(1000000);
            this.numericUpDownCount.Minimum = new decimal(1);
            this.numericUpDownCount.Name = "numericUpDownCount";
            this.numericUpDownCount.Size = new System.Drawing.Size(80, 20);
            this.numericUpDownCount.Value = new decimal(100);
            // 
            // comboBoxOutMode
            // 
            this.comboBoxOutMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxOutMode.Items.AddRange(new object[] { "AD raw", "FIR" });
            this.comboBoxOutMode.Location = new System.Drawing.Point(150, 52);
            this.comboBoxOutMode.Name = "comboBoxOutMode";
            this.comboBoxOutMode.Size = new System.Drawing.Size(90, 21);
            // 
            // buttonOutCSV
            // 
            this.buttonOutCSV.Location = new System.Drawing.Point(258, 50);
            this.buttonOutCSV.Name = "buttonOutCSV";
            this.buttonOutCSV.Size = new System.Drawing.Size(124, 24);
            this.buttonOutCSV.Text = "Output CSV";
            this.buttonOutCSV.Click += new System.EventHandler(this.buttonOutCSV_Click);
            // 
            // numericUpDownBlock
            // 
            this.numericUpDownBlock.Location = new System.Drawing.Point(60, 84);
            this.numericUpDownBlock.Maximum = new decimal(4095);
            this.numericUpDownBlock.Name = "numericUpDownBlock";
            this.numericUpDownBlock.Size = new System.Drawing.Size(80, 20);
            // 
            // buttonDump
            // 
            this.buttonDump.Location = new System.Drawing.Point(258, 82);
            this.buttonDump.Name = "buttonDump";
            this.buttonDump.Size = new System.Drawing.Size(124, 24);
            this.buttonDump.Text = "Buffer dump CSV";
            this.buttonDump.Click += new System.EventHandler(this.buttonDump_Click);
            // 
            // groupBoxTable
            // 
            this.groupBoxTable.Controls.Add(this.buttonTable);
            this.groupBoxTable.Location = new System.Drawing.Point(12, 560);
            this.groupBoxTable.Name = "groupBoxTable";
            this.groupBoxTable.Size = new System.Drawing.Size(390, 52);
            this.groupBoxTable.Text = "Table";
            // 
            // buttonTable
            // 
            this.buttonTable.Location = new System.Drawing.Point(10, 18);
            this.buttonTable.Name = "buttonTable";
            this.buttonTable.Size = new System.Drawing.Size(110, 24);
            this.buttonTable.Text = "Excel table...";
            this.buttonTable.Click += new System.EventHandler(this.buttonTable_Click);
            // 
            // textBoxLog
            // 
            this.textBoxLog.Location = new System.Drawing.Point(414, 12);
            this.textBoxLog.Multiline = true;
            this.textBoxLog.Name = "textBoxLog";
            this.textBoxLog.ReadOnly = true;
            this.textBoxLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBoxLog.Size = new System.Drawing.Size(394, 250);
            // 
            // dataGridView
            // 
            this.dataGridView.AllowUserToAddRows = false;
            this.dataGridView.AllowUserToDeleteRows = false;
            this.dataGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView.ColumnCount = 5;
            this.dataGridView.Columns[0].HeaderText = "E";
            this.dataGridView.Columns[1].HeaderText = "F";
            this.dataGridView.Columns[2].HeaderText = "G";
            this.dataGridView.Columns[3].HeaderText = "H";
            this.dataGridView.Columns[4].HeaderText = "Speed";
            this.dataGridView.Location = new System.Drawing.Point(414, 270);
            this.dataGridView.Name = "dataGridView";
            this.dataGridView.ReadOnly = true;
            this.dataGridView.RowHeadersVisible = false;
            this.dataGridView.Size = new System.Drawing.Size(394, 250);
            // 
            // labelProgress
            // 
            this.labelProgress.Location = new System.Drawing.Point(414, 528);
            this.labelProgress.Name = "labelProgress";
            this.labelProgress.Size = new System.Drawing.Size(394, 20);
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(414, 550);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(394, 20);
            // 
            // buttonClear
            // 
            this.buttonClear.Location = new System.Drawing.Point(708, 584);
            this.buttonClear.Name = "buttonClear";
            this.buttonClear.Size = new System.Drawing.Size(100, 24);
            this.buttonClear.Text = "Clear log";
            this.buttonClear.Click += new System.EventHandler(this.buttonClear_Click);
            // 
            // Form_Debug
            // 
            this.ClientSize = new System.Drawing.Size(820, 624);
            this.Controls.Add(this.groupBoxRegister);
            this.Controls.Add(this.groupBoxPLL);
            this.Controls.Add(this.groupBoxSampling);
            this.Controls.Add(this.groupBoxWave);
            this.Controls.Add(this.groupBoxVup);
            this.Controls.Add(this.groupBoxOutput);
            this.Controls.Add(this.groupBoxTable);
            this.Controls.Add(this.textBoxLog);
            this.Controls.Add(this.dataGridView);
            this.Controls.Add(this.labelProgress);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.buttonClear);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_Debug";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FPGA debug";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_Debug_FormClosing);
            this.groupBoxRegister.ResumeLayout(false);
            this.groupBoxRegister.PerformLayout();
            this.groupBoxPLL.ResumeLayout(false);
            this.groupBoxSampling.ResumeLayout(false);
            this.groupBoxSampling.PerformLayout();
            this.groupBoxWave.ResumeLayout(false);
            this.groupBoxWave.PerformLayout();
            this.groupBoxVup.ResumeLayout(false);
            this.groupBoxVup.PerformLayout();
            this.groupBoxOutput.ResumeLayout(false);
            this.groupBoxOutput.PerformLayout();
            this.groupBoxTable.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBlock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBoxRegister;
        private System.Windows.Forms.ComboBox comboBoxBit;
        private System.Windows.Forms.TextBox textBoxAddress;
        private System.Windows.Forms.TextBox textBoxData;
        private System.Windows.Forms.Button buttonWrite;
        private System.Windows.Forms.Button buttonRead;
        private System.Windows.Forms.GroupBox groupBoxPLL;
        private System.Windows.Forms.Button buttonPLLWrite;
        private System.Windows.Forms.Button buttonPLLRead;
        private System.Windows.Forms.GroupBox groupBoxSampling;
        private System.Windows.Forms.ComboBox comboBoxSampCH;
        private System.Windows.Forms.TextBox textBoxSamp;
        private System.Windows.Forms.TextBox textBoxWave;
        private System.Windows.Forms.TextBox textBoxMarg;
        private System.Windows.Forms.Button buttonSampSet;
        private System.Windows.Forms.GroupBox groupBoxWave;
        internal System.Windows.Forms.RadioButton radioButton1;
        internal System.Windows.Forms.RadioButton radioButton2;
        internal System.Windows.Forms.CheckBox checkBoxBoth;
        internal System.Windows.Forms.ComboBox comboBoxStart;
        private System.Windows.Forms.Button buttonWaveCSV;
        private System.Windows.Forms.Button buttonWaveExcel;
        private System.Windows.Forms.GroupBox groupBoxVup;
        private System.Windows.Forms.Button buttonVupWrite;
        private System.Windows.Forms.Label labelCount;
        private System.Windows.Forms.TextBox textBoxVupName;
        private System.Windows.Forms.Button buttonVupRead;
        private System.Windows.Forms.GroupBox groupBoxOutput;
        private System.Windows.Forms.TextBox textBoxPath;
        private System.Windows.Forms.Button buttonPath;
        private System.Windows.Forms.NumericUpDown numericUpDownCount;
        private System.Windows.Forms.ComboBox comboBoxOutMode;
        private System.Windows.Forms.Button buttonOutCSV;
        private System.Windows.Forms.NumericUpDown numericUpDownBlock;
        private System.Windows.Forms.Button buttonDump;
        private System.Windows.Forms.GroupBox groupBoxTable;
        private System.Windows.Forms.Button buttonTable;
        internal System.Windows.Forms.TextBox textBoxLog;
        internal System.Windows.Forms.DataGridView dataGridView;
        internal System.Windows.Forms.Label labelProgress;
        internal System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.Button buttonClear;
    }
}
