using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace MimeMex { // Begin the MimeMex namespace

    /// <summary>
    /// Standard Windows form constructor creation.  Displays install feedback and provides a optional manual install capability
    /// </summary>
    public partial class ManualMode { // Begin the ManualMode class
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            button_InstallCTnet = new System.Windows.Forms.Button();
            btnISAPICOMConfig = new System.Windows.Forms.Button();
            btnInstallSQLexpress = new System.Windows.Forms.Button();
            btnSetWindowsFirewall = new System.Windows.Forms.Button();
            btnSetFldrPermissions = new System.Windows.Forms.Button();
            btnAppPool = new System.Windows.Forms.Button();
            btnRegisterDLLs = new System.Windows.Forms.Button();
            btnIIS_VirtualDirs = new System.Windows.Forms.Button();
            btnInstallIIS = new System.Windows.Forms.Button();
            button_Close = new System.Windows.Forms.Button();
            button_DataFolder = new System.Windows.Forms.Button();
            button_InstallFolder = new System.Windows.Forms.Button();
            ManualModeLogtextBox = new System.Windows.Forms.TextBox();
            btnRunSCPanelLicensing = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // button_InstallCTnet
            // 
            button_InstallCTnet.Location = new System.Drawing.Point(12, 144);
            button_InstallCTnet.Name = "button_InstallCTnet";
            button_InstallCTnet.Size = new System.Drawing.Size(131, 56);
            button_InstallCTnet.TabIndex = 25;
            button_InstallCTnet.Text = "3. Install Jalnelin/net";
            button_InstallCTnet.UseVisualStyleBackColor = true;
            button_InstallCTnet.Click += new System.EventHandler(this.buttonInstallCTNet_Click);
            // 
            // btnISAPICOMConfig
            // 
            btnISAPICOMConfig.Location = new System.Drawing.Point(333, 144);
            btnISAPICOMConfig.Name = "btnISAPICOMConfig";
            btnISAPICOMConfig.Size = new System.Drawing.Size(131, 56);
            btnISAPICOMConfig.TabIndex = 23;
            btnISAPICOMConfig.Text = "9. IIS-ISAPI and COM Config";
            btnISAPICOMConfig.UseVisualStyleBackColor = true;
            btnISAPICOMConfig.Click += new System.EventHandler(this.btnISAPICOMConfig_Click);
            // 
            // btnInstallSQLexpress
            // 
            btnInstallSQLexpress.Location = new System.Drawing.Point(12, 78);
            btnInstallSQLexpress.Name = "btnInstallSQLexpress";
            btnInstallSQLexpress.Size = new System.Drawing.Size(131, 56);
            btnInstallSQLexpress.TabIndex = 22;
            btnInstallSQLexpress.Text = "2. Install SQL Express 2008";
            btnInstallSQLexpress.UseVisualStyleBackColor = true;
            btnInstallSQLexpress.Click += new System.EventHandler(this.btnInstallSQLExpress_Click);
            // 
            // btnSetWindowsFirewall
            // 
            btnSetWindowsFirewall.Location = new System.Drawing.Point(333, 78);
            btnSetWindowsFirewall.Name = "btnSetWindowsFirewall";
            btnSetWindowsFirewall.Size = new System.Drawing.Size(131, 56);
            btnSetWindowsFirewall.TabIndex = 21;
            btnSetWindowsFirewall.Text = "8. Set Windows Firewall";
            btnSetWindowsFirewall.UseVisualStyleBackColor = true;
            btnSetWindowsFirewall.Click += new System.EventHandler(this.btnSetWindowsFirewall_Click);
            // 
            // btnSetFldrPermissions
            // 
            btnSetFldrPermissions.Location = new System.Drawing.Point(333, 12);
            btnSetFldrPermissions.Name = "btnSetFldrPermissions";
            btnSetFldrPermissions.Size = new System.Drawing.Size(131, 56);
            btnSetFldrPermissions.TabIndex = 20;
            btnSetFldrPermissions.Text = "7. Set Folder Permissions";
            btnSetFldrPermissions.UseVisualStyleBackColor = true;
            btnSetFldrPermissions.Click += new System.EventHandler(this.btnSetFldrPermissions_Click);
            // 
            // btnAppPool
            // 
            btnAppPool.Location = new System.Drawing.Point(171, 12);
            btnAppPool.Name = "btnAppPool";
            btnAppPool.Size = new System.Drawing.Size(131, 56);
            btnAppPool.TabIndex = 19;
            btnAppPool.Text = "4. Create IIS AppPool";
            btnAppPool.UseVisualStyleBackColor = true;
            btnAppPool.Click += new System.EventHandler(this.btnAppPool_Click);
            // 
            // btnRegisterDLLs
            // 
            btnRegisterDLLs.Location = new System.Drawing.Point(171, 144);
            btnRegisterDLLs.Name = "btnRegisterDLLs";
            btnRegisterDLLs.Size = new System.Drawing.Size(131, 56);
            btnRegisterDLLs.TabIndex = 18;
            btnRegisterDLLs.Text = "6. Register Dll\\Services";
            btnRegisterDLLs.UseVisualStyleBackColor = true;
            btnRegisterDLLs.Click += new System.EventHandler(this.btnRegisterDLLs_Click);
            // 
            // btnIIS_VirtualDirs
            // 
            btnIIS_VirtualDirs.Location = new System.Drawing.Point(171, 78);
            btnIIS_VirtualDirs.Name = "btnIIS_VirtualDirs";
            btnIIS_VirtualDirs.Size = new System.Drawing.Size(131, 56);
            btnIIS_VirtualDirs.TabIndex = 17;
            btnIIS_VirtualDirs.Text = "5. Create IIS Virtual Dirs";
            btnIIS_VirtualDirs.UseVisualStyleBackColor = true;
            btnIIS_VirtualDirs.Click += new System.EventHandler(this.btnIIS_VirtualDirs_Click);
            // 
            // btnInstallIIS
            // 
            btnInstallIIS.Location = new System.Drawing.Point(12, 12);
            btnInstallIIS.Name = "btnInstallIIS";
            btnInstallIIS.Size = new System.Drawing.Size(131, 56);
            btnInstallIIS.TabIndex = 16;
            btnInstallIIS.Text = "1. Install IIS";
            btnInstallIIS.UseVisualStyleBackColor = true;
            btnInstallIIS.Click += new System.EventHandler(this.btnInstallIIS_Click);
            // 
            // button_Close
            // 
            button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            button_Close.Location = new System.Drawing.Point(338, 384);
            button_Close.Name = "button_Close";
            button_Close.Size = new System.Drawing.Size(131, 23);
            button_Close.TabIndex = 26;
            button_Close.Text = "Close";
            button_Close.UseVisualStyleBackColor = true;
            button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // button_DataFolder
            // 
            button_DataFolder.Location = new System.Drawing.Point(12, 384);
            button_DataFolder.Name = "button_DataFolder";
            button_DataFolder.Size = new System.Drawing.Size(75, 23);
            button_DataFolder.TabIndex = 27;
            button_DataFolder.Text = "Data Folder";
            button_DataFolder.UseVisualStyleBackColor = true;
            button_DataFolder.Click += new System.EventHandler(this.button_DataFolder_Click);
            // 
            // button_InstallFolder
            // 
            button_InstallFolder.Location = new System.Drawing.Point(107, 384);
            button_InstallFolder.Name = "button_InstallFolder";
            button_InstallFolder.Size = new System.Drawing.Size(75, 23);
            button_InstallFolder.TabIndex = 28;
            button_InstallFolder.Text = "Prog. Folder";
            button_InstallFolder.UseVisualStyleBackColor = true;
            button_InstallFolder.Click += new System.EventHandler(this.button_InstallFolder_Click);
            // 
            // ManualModeLogtextBox
            // 
            ManualModeLogtextBox.AcceptsReturn = true;
            ManualModeLogtextBox.BackColor = System.Drawing.SystemColors.Control;
            ManualModeLogtextBox.Location = new System.Drawing.Point(12, 222);
            ManualModeLogtextBox.Multiline = true;
            ManualModeLogtextBox.Name = "ManualModeLogtextBox";
            ManualModeLogtextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            ManualModeLogtextBox.Size = new System.Drawing.Size(457, 147);
            ManualModeLogtextBox.TabIndex = 29;
            // 
            // btnRunSCPanelLicensing
            // 
            btnRunSCPanelLicensing.Location = new System.Drawing.Point(204, 384);
            btnRunSCPanelLicensing.Name = "btnRunSCPanelLicensing";
            btnRunSCPanelLicensing.Size = new System.Drawing.Size(98, 23);
            btnRunSCPanelLicensing.TabIndex = 30;
            btnRunSCPanelLicensing.Text = "Run SCPanel";
            btnRunSCPanelLicensing.UseVisualStyleBackColor = true;
            btnRunSCPanelLicensing.Click += new System.EventHandler(this.btnRunSCPanelLicensing_Click);
            // 
            // ManualMode
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(481, 432);
            Controls.Add(btnRunSCPanelLicensing);
            Controls.Add(ManualModeLogtextBox);
            Controls.Add(button_InstallFolder);
            Controls.Add(button_DataFolder);
            Controls.Add(button_Close);
            Controls.Add(button_InstallCTnet);
            Controls.Add(btnISAPICOMConfig);
            Controls.Add(btnInstallSQLexpress);
            Controls.Add(btnSetWindowsFirewall);
            Controls.Add(btnSetFldrPermissions);
            Controls.Add(btnAppPool);
            Controls.Add(btnRegisterDLLs);
            Controls.Add(btnIIS_VirtualDirs);
            Controls.Add(btnInstallIIS);
            MaximumSize = new System.Drawing.Size(500, 500);
            Name = "ManualMode";
            Text = "Jalnelin/Net Manual Configuration Screen";
            FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DebugMe_FormClosing);
            ResumeLayout(false);
            PerformLayout();
        }

        private Button button_InstallCTnet;
        private Button btnISAPICOMConfig;
        private Button btnInstallSQLexpress;
        private Button btnSetWindowsFirewall;
        private Button btnSetFldrPermissions;
        private Button btnAppPool;
        private Button btnRegisterDLLs;
        private Button btnIIS_VirtualDirs;
        private Button btnInstallIIS;
        private Button button_Close;
        private Button button_DataFolder;
        private Button button_InstallFolder;
        private TextBox ManualModeLogtextBox;
        private Button btnRunSCPanelLicensing;

        #endregion
    } //End of the ManualMode class
} //End of the MimeMex namespace
