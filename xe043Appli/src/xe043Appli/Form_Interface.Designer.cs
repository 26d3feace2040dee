namespace xe043Appli
{
    partial class Form_Interface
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

        private void InitializeComponent()
        {
            this.radioButtonLAN = new System.Windows.Forms.RadioButton();
            this.radioButtonUSB = new System.Windows.Forms.RadioButton();
            this.groupBoxLAN = new System.Windows.Forms.GroupBox();
            this.labelIPAddress = new System.Windows.Forms.Label();
            this.textBoxIPAddress = new System.Windows.Forms.TextBox();
            this.labelPort = new System.Windows.Forms.Label();
            this.textBoxPort = new System.Windows.Forms.TextBox();
            this.groupBoxUSB = new System.Windows.Forms.GroupBox();
            this.labelUSB = new System.Windows.Forms.Label();
            this.comboBoxUSB = new System.Windows.Forms.ComboBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.groupBoxLAN.SuspendLayout();
            this.groupBoxUSB.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButtonLAN
            // 
            this.radioButtonLAN.AutoSize = true;
            this.radioButtonLAN.Checked = true;
            this.radioButtonLAN.Location = new System.Drawing.Point(16, 12);
            this.radioButtonLAN.Name = "radioButtonLAN";
            this.radioButtonLAN.TabStop = true;
            this.radioButtonLAN.Text = "LAN";
            this.radioButtonLAN.CheckedChanged += new System.EventHandler(this.radioButtonLAN_CheckedChanged);
            // 
            // radioButtonUSB
            // 
            this.radioButtonUSB.AutoSize = true;
            this.radioButtonUSB.Location = new System.Drawing.Point(120, 12);
            this.radioButtonUSB.Name = "radioButtonUSB";
            this.radioButtonUSB.Text = "USB";
            // 
            // groupBoxLAN
            // 
            this.groupBoxLAN.Controls.Add(this.labelIPAddress);
            this.groupBoxLAN.Controls.Add(this.textBoxIPAddress);
            this.groupBoxLAN.Controls.Add(this.labelPort);
            this.groupBoxLAN.Controls.Add(this.textBoxPort);
            this.groupBoxLAN.Location = new System.Drawing.Point(12, 40);
            this.groupBoxLAN.Name = "groupBoxLAN";
            this.groupBoxLAN.Size = new System.Drawing.Size(340, 84);
            this.groupBoxLAN.Text = "LAN";
            // 
            // labelIPAddress
            // 
            this.labelIPAddress.AutoSize = true;
            this.labelIPAddress.Location = new System.Drawing.Point(12, 24);
            this.labelIPAddress.Name = "labelIPAddress";
            this.labelIPAddress.Text = "IP Address";
            // 
            // textBoxIPAddress
            // 
            this.textBoxIPAddress.Location = new System.Drawing.Point(110, 21);
            this.textBoxIPAddress.Name = "textBoxIPAddress";
            this.textBoxIPAddress.Size = new System.Drawing.Size(210, 20);
            // 
            // labelPort
            // 
            this.labelPort.AutoSize = true;
            this.labelPort.Location = new System.Drawing.Point(12, 54);
            this.labelPort.Name = "labelPort";
            this.labelPort.Text = "Port";
            // 
            // textBoxPort
            // 
            this.textBoxPort.Location = new System.Drawing.Point(110, 51);
            this.textBoxPort.Name = "textBoxPort";
            this.textBoxPort.Size = new System.Drawing.Size(80, 20);
            this.textBoxPort.Text = "3500";
            // 
            // groupBoxUSB
            // 
            this.groupBoxUSB.Controls.Add(this.labelUSB);
            this.groupBoxUSB.Controls.Add(this.comboBoxUSB);
            this.groupBoxUSB.Enabled = false;
            this.groupBoxUSB.Location = new System.Drawing.Point(12, 132);
            this.groupBoxUSB.Name = "groupBoxUSB";
            this.groupBoxUSB.Size = new System.Drawing.Size(340, 84);
            this.groupBoxUSB.Text = "USB";
            // 
            // labelUSB
            // 
            this.labelUSB.Location = new System.Drawing.Point(12, 20);
            this.labelUSB.Name = "labelUSB";
            this.labelUSB.Size = new System.Drawing.Size(316, 28);
            this.labelUSB.Text = "Port";
            // 
            // comboBoxUSB
            // 
            this.comboBoxUSB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxUSB.Location = new System.Drawing.Point(12, 50);
            this.comboBoxUSB.Name = "comboBoxUSB";
            this.comboBoxUSB.Size = new System.Drawing.Size(316, 21);
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(252, 226);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(100, 28);
            this.buttonConnect.Text = "Connect";
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // Form_Interface
            // 
            this.AcceptButton = this.buttonConnect;
            this.ClientSize = new System.Drawing.Size(364, 266);
            this.Controls.Add(this.radioButtonLAN);
            this.Controls.Add(this.radioButtonUSB);
            this.Controls.Add(this.groupBoxLAN);
            this.Controls.Add(this.groupBoxUSB);
            this.Controls.Add(this.buttonConnect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Form_Interface";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Connection";
            this.groupBoxLAN.ResumeLayout(false);
            this.groupBoxLAN.PerformLayout();
            this.groupBoxUSB.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton radioButtonLAN;
        private System.Windows.Forms.RadioButton radioButtonUSB;
        private System.Windows.Forms.GroupBox groupBoxLAN;
        private System.Windows.Forms.Label labelIPAddress;
        internal System.Windows.Forms.TextBox textBoxIPAddress;
        private System.Windows.Forms.Label labelPort;
        internal System.Windows.Forms.TextBox textBoxPort;
        private System.Windows.Forms.GroupBox groupBoxUSB;
        private System.Windows.Forms.Label labelUSB;
        private System.Windows.Forms.ComboBox comboBoxUSB;
        private System.Windows.Forms.Button buttonConnect;
    }
}
