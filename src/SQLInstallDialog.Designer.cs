namespace MimeMex
{
    partial class SQLInstallDialog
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SQLInstallDialog));
            this.lblProgress = new System.Windows.Forms.Label();
            this.lbInstances = new System.Windows.Forms.ListBox();
            this.lblSQLIntro = new System.Windows.Forms.Label();
            this.rbSQLExists = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.rbSQLExpDL = new System.Windows.Forms.RadioButton();
            this.rbSQLCD = new System.Windows.Forms.RadioButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnBrowse = new System.Windows.Forms.Button();
            this.tbBrowse = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.button_Proceed = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.ManuallyStepSQLInstall_checkBox = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // lblProgress
            // 
            this.lblProgress.AutoSize = true;
            this.lblProgress.Location = new System.Drawing.Point(12, 283);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(0, 13);
            this.lblProgress.TabIndex = 1;
            // 
            // lbInstances
            // 
            this.lbInstances.FormattingEnabled = true;
            this.lbInstances.IntegralHeight = false;
            this.lbInstances.Location = new System.Drawing.Point(15, 29);
            this.lbInstances.Name = "lbInstances";
            this.lbInstances.Size = new System.Drawing.Size(508, 96);
            this.lbInstances.TabIndex = 6;
            // 
            // lblSQLIntro
            // 
            this.lblSQLIntro.AutoSize = true;
            this.lblSQLIntro.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSQLIntro.Location = new System.Drawing.Point(12, 9);
            this.lblSQLIntro.Name = "lblSQLIntro";
            this.lblSQLIntro.Size = new System.Drawing.Size(238, 16);
            this.lblSQLIntro.TabIndex = 7;
            this.lblSQLIntro.Text = "SQL Databases on this computer:";
            // 
            // rbSQLExists
            // 
            this.rbSQLExists.AutoSize = true;
            this.rbSQLExists.Enabled = false;
            this.rbSQLExists.Location = new System.Drawing.Point(15, 157);
            this.rbSQLExists.Name = "rbSQLExists";
            this.rbSQLExists.Size = new System.Drawing.Size(366, 17);
            this.rbSQLExists.TabIndex = 8;
            this.rbSQLExists.TabStop = true;
            this.rbSQLExists.Text = "Use selected Database found on machine (select from above list, if any.)";
            this.rbSQLExists.UseVisualStyleBackColor = true;
            this.rbSQLExists.CheckedChanged += new System.EventHandler(this.rbSQLExists_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 136);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(196, 13);
            this.label1.TabIndex = 9;
            this.label1.Text = "Select SQL Server  Installation Method :";
            // 
            // rbSQLExpDL
            // 
            this.rbSQLExpDL.AutoSize = true;
            this.rbSQLExpDL.Enabled = false;
            this.rbSQLExpDL.Location = new System.Drawing.Point(15, 181);
            this.rbSQLExpDL.Name = "rbSQLExpDL";
            this.rbSQLExpDL.Size = new System.Drawing.Size(374, 17);
            this.rbSQLExpDL.TabIndex = 10;
            this.rbSQLExpDL.TabStop = true;
            this.rbSQLExpDL.Text = "New Database : Download MS SQL Express 2012 from Microsoft website.";
            this.rbSQLExpDL.UseVisualStyleBackColor = true;
            this.rbSQLExpDL.CheckedChanged += new System.EventHandler(this.rbSQLExpDL_CheckedChanged);
            // 
            // rbSQLCD
            // 
            this.rbSQLCD.AutoSize = true;
            this.rbSQLCD.Enabled = false;
            this.rbSQLCD.Location = new System.Drawing.Point(15, 204);
            this.rbSQLCD.Name = "rbSQLCD";
            this.rbSQLCD.Size = new System.Drawing.Size(428, 17);
            this.rbSQLCD.TabIndex = 11;
            this.rbSQLCD.TabStop = true;
            this.rbSQLCD.Text = "New Database: Load SQL Server 2008/higher CD from disk drive or ISO if purchased";
            this.rbSQLCD.UseVisualStyleBackColor = true;
            this.rbSQLCD.CheckedChanged += new System.EventHandler(this.rbSQLCD_CheckedChanged);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.Filter = "exe files (*.exe)|*.exe|All files (*.*)|*.*";
            this.openFileDialog1.Title = "Select SQL Server Setup File";
            // 
            // btnBrowse
            // 
            this.btnBrowse.Enabled = false;
            this.btnBrowse.Location = new System.Drawing.Point(17, 231);
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.Size = new System.Drawing.Size(75, 23);
            this.btnBrowse.TabIndex = 13;
            this.btnBrowse.Text = "Browse...";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new System.EventHandler(this.btnBrowse_Click);
            // 
            // tbBrowse
            // 
            this.tbBrowse.Enabled = false;
            this.tbBrowse.Location = new System.Drawing.Point(98, 233);
            this.tbBrowse.Name = "tbBrowse";
            this.tbBrowse.Size = new System.Drawing.Size(426, 20);
            this.tbBrowse.TabIndex = 14;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 283);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 13);
            this.label6.TabIndex = 1;
            // 
            // button_Proceed
            // 
            this.button_Proceed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Proceed.Location = new System.Drawing.Point(443, 269);
            this.button_Proceed.Name = "button_Proceed";
            this.button_Proceed.Size = new System.Drawing.Size(87, 25);
            this.button_Proceed.TabIndex = 17;
            this.button_Proceed.Text = "Proceed";
            this.button_Proceed.UseVisualStyleBackColor = true;
            this.button_Proceed.Click += new System.EventHandler(this.button_Proceed_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.Location = new System.Drawing.Point(12, 273);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(87, 25);
            this.button_Cancel.TabIndex = 29;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // ManuallyStepSQLInstall_checkBox
            // 
            this.ManuallyStepSQLInstall_checkBox.AutoSize = true;
            this.ManuallyStepSQLInstall_checkBox.Location = new System.Drawing.Point(170, 275);
            this.ManuallyStepSQLInstall_checkBox.Name = "ManuallyStepSQLInstall_checkBox";
            this.ManuallyStepSQLInstall_checkBox.Size = new System.Drawing.Size(190, 17);
            this.ManuallyStepSQLInstall_checkBox.TabIndex = 30;
            this.ManuallyStepSQLInstall_checkBox.Text = "Manually Step Through SQL Install";
            this.ManuallyStepSQLInstall_checkBox.UseVisualStyleBackColor = true;
            this.ManuallyStepSQLInstall_checkBox.CheckedChanged += new System.EventHandler(this.ManuallyStepSQLInstall_checkBox_CheckedChanged);
            // 
            // SQLInstallDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 301);
            this.Controls.Add(this.ManuallyStepSQLInstall_checkBox);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Proceed);
            this.Controls.Add(this.tbBrowse);
            this.Controls.Add(this.btnBrowse);
            this.Controls.Add(this.rbSQLCD);
            this.Controls.Add(this.rbSQLExpDL);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.rbSQLExists);
            this.Controls.Add(this.lblSQLIntro);
            this.Controls.Add(this.lbInstances);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.lblProgress);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximumSize = new System.Drawing.Size(555, 340);
            this.Name = "SQLInstallDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Jalnelin/net SQL Server Install";
            this.Load += new System.EventHandler(this.SQLInstall_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblProgress;
        private System.Windows.Forms.ListBox lbInstances;
        private System.Windows.Forms.Label lblSQLIntro;
        public System.Windows.Forms.RadioButton rbSQLExists;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.RadioButton rbSQLExpDL;
        public System.Windows.Forms.RadioButton rbSQLCD;
        public System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnBrowse;
        private System.Windows.Forms.TextBox tbBrowse;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_Proceed;
        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.CheckBox ManuallyStepSQLInstall_checkBox;
    }
}
