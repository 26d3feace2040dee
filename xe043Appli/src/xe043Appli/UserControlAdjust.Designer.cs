namespace xe043Appli
{
    partial class UserControlAdjust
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserControlAdjust));
            this.radioButtonON = new System.Windows.Forms.RadioButton();
            this.radioButtonOFF = new System.Windows.Forms.RadioButton();
            this.buttonEXEC = new System.Windows.Forms.Button();
            this.dataGridViewAdjust = new System.Windows.Forms.DataGridView();
            this.labelDate = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAdjust)).BeginInit();
            this.SuspendLayout();
            // 
            // radioButtonON
            // 
            resources.ApplyResources(this.radioButtonON, "radioButtonON");
            this.radioButtonON.Name = "radioButtonON";
            this.radioButtonON.TabStop = true;
            this.radioButtonON.UseVisualStyleBackColor = true;
            this.radioButtonON.CheckedChanged += new System.EventHandler(this.radioButtonON_CheckedChanged);
            // 
            // radioButtonOFF
            // 
            resources.ApplyResources(this.radioButtonOFF, "radioButtonOFF");
            this.radioButtonOFF.Name = "radioButtonOFF";
            this.radioButtonOFF.TabStop = true;
            this.radioButtonOFF.UseVisualStyleBackColor = true;
            this.radioButtonOFF.CheckedChanged += new System.EventHandler(this.radioButtonOFF_CheckedChanged);
            // 
            // buttonEXEC
            // 
            resources.ApplyResources(this.buttonEXEC, "buttonEXEC");
            this.buttonEXEC.Name = "buttonEXEC";
            this.buttonEXEC.UseVisualStyleBackColor = true;
            this.buttonEXEC.Click += new System.EventHandler(this.buttonEXEC_Click);
            // 
            // dataGridViewAdjust
            // 
            this.dataGridViewAdjust.AllowUserToAddRows = false;
            this.dataGridViewAdjust.AllowUserToDeleteRows = false;
            this.dataGridViewAdjust.AllowUserToResizeColumns = false;
            this.dataGridViewAdjust.AllowUserToResizeRows = false;
            this.dataGridViewAdjust.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridViewAdjust, "dataGridViewAdjust");
            this.dataGridViewAdjust.Name = "dataGridViewAdjust";
            this.dataGridViewAdjust.RowHeadersVisible = false;
            this.dataGridViewAdjust.RowTemplate.Height = 21;
            // 
            // labelDate
            // 
            resources.ApplyResources(this.labelDate, "labelDate");
            this.labelDate.Name = "labelDate";
            // 
            // UserControlAdjust
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelDate);
            this.Controls.Add(this.dataGridViewAdjust);
            this.Controls.Add(this.buttonEXEC);
            this.Controls.Add(this.radioButtonOFF);
            this.Controls.Add(this.radioButtonON);
            this.Name = "UserControlAdjust";
            this.Load += new System.EventHandler(this.UserControlAdjust_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewAdjust)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton radioButtonON;
        private System.Windows.Forms.RadioButton radioButtonOFF;
        private System.Windows.Forms.Button buttonEXEC;
        private System.Windows.Forms.DataGridView dataGridViewAdjust;
        private System.Windows.Forms.Label labelDate;
    }
}
