using System;
using System.Text;
using System.IO;
using System.Security;

using System.Windows.Forms;
using System.ServiceProcess;
using MimeMex.Properties;
using System.Drawing;
using MimeMex.DO;
using System.Security.Principal;
using System.Media;
using Microsoft.Win32;



namespace MimeMex
{
    partial class CTNetSetupForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CTNetSetupForm));
			this.lblProgress = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.tbDataLocation = new System.Windows.Forms.TextBox();
			this.tbSimpleProgName = new System.Windows.Forms.TextBox();
			this.pbJalnelin = new System.Windows.Forms.PictureBox();
			this.pbJalnelinIntro2 = new System.Windows.Forms.PictureBox();
			this.lblLocation = new System.Windows.Forms.Label();
			this.btnSelectLocation = new System.Windows.Forms.Button();
			this.btnAdvanced = new System.Windows.Forms.Button();
			this.PBprogress = new System.Windows.Forms.ProgressBar();
			this.PBlabel = new System.Windows.Forms.Label();
			this.pbJalnelin_2 = new System.Windows.Forms.PictureBox();
			this.OptionlinkLabel1 = new System.Windows.Forms.LinkLabel();
			this.OptionlinkLabel2 = new System.Windows.Forms.LinkLabel();
			this.rbSQLCD = new System.Windows.Forms.RadioButton();
			this.rbSQLExpDL = new System.Windows.Forms.RadioButton();
			this.rbSQLExists = new System.Windows.Forms.RadioButton();
			this.lbInstances = new System.Windows.Forms.ListBox();
			this.SetupNotesTextBox = new System.Windows.Forms.TextBox();
			this.lblSimpleProg = new System.Windows.Forms.Label();
			this.lblSQLInstance = new System.Windows.Forms.Label();
			this.lblSQLselect = new System.Windows.Forms.Label();
			this.lblDataLocation = new System.Windows.Forms.Label();
			this.button_BeginInstall = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.btnBrowsedotnet = new System.Windows.Forms.Button();
			this.tbBrowseDotNetPath = new System.Windows.Forms.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.pbJalnelin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbJalnelinIntro2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pbJalnelin_2)).BeginInit();
			this.SuspendLayout();
			// 
			// lblProgress
			// 
			this.lblProgress.AutoSize = true;
			this.lblProgress.BackColor = System.Drawing.Color.Transparent;
			this.lblProgress.Location = new System.Drawing.Point(168, 310);
			this.lblProgress.Name = "lblProgress";
			this.lblProgress.Size = new System.Drawing.Size(0, 13);
			this.lblProgress.TabIndex = 1;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = System.Drawing.Color.Transparent;
			this.label6.Location = new System.Drawing.Point(12, 310);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(0, 13);
			this.label6.TabIndex = 1;
			// 
			// tbDataLocation
			// 
			this.tbDataLocation.Location = new System.Drawing.Point(185, 473);
			this.tbDataLocation.Name = "tbDataLocation";
			this.tbDataLocation.Size = new System.Drawing.Size(173, 20);
			this.tbDataLocation.TabIndex = 22;
			// 
			// tbSimpleProgName
			// 
			this.tbSimpleProgName.Location = new System.Drawing.Point(185, 491);
			this.tbSimpleProgName.Name = "tbSimpleProgName";
			this.tbSimpleProgName.ReadOnly = true;
			this.tbSimpleProgName.Size = new System.Drawing.Size(173, 20);
			this.tbSimpleProgName.TabIndex = 35;
			// 
			// pbJalnelin
			// 
			this.pbJalnelin.BackColor = System.Drawing.Color.Transparent;
			this.pbJalnelin.Image = global::MimeMex.Resource1.capslogonew;
			this.pbJalnelin.Location = new System.Drawing.Point(11, 8);
			this.pbJalnelin.Name = "pbJalnelin";
			this.pbJalnelin.Size = new System.Drawing.Size(486, 97);
			this.pbJalnelin.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbJalnelin.TabIndex = 25;
			this.pbJalnelin.TabStop = false;
			// 
			// pbJalnelinIntro2
			// 
			this.pbJalnelinIntro2.BackColor = System.Drawing.Color.Transparent;
			this.pbJalnelinIntro2.Image = global::MimeMex.Resource1.zSetupNotes;
			this.pbJalnelinIntro2.Location = new System.Drawing.Point(12, 109);
			this.pbJalnelinIntro2.Name = "pbJalnelinIntro2";
			this.pbJalnelinIntro2.Size = new System.Drawing.Size(484, 166);
			this.pbJalnelinIntro2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbJalnelinIntro2.TabIndex = 0;
			this.pbJalnelinIntro2.TabStop = false;
			// 
			// lblLocation
			// 
			this.lblLocation.Location = new System.Drawing.Point(24, 535);
			this.lblLocation.Name = "lblLocation";
			this.lblLocation.Size = new System.Drawing.Size(255, 53);
			this.lblLocation.TabIndex = 32;
			this.lblLocation.Text = "Choose the location for your data files.  Ensure that there is disk space availa" +
				"ble on the machine in the desired location.  Default is at c:\\Captoolsnet";
			this.lblLocation.Visible = false;
			// 
			// btnSelectLocation
			// 
			this.btnSelectLocation.Enabled = false;
			this.btnSelectLocation.Location = new System.Drawing.Point(24, 619);
			this.btnSelectLocation.Name = "btnSelectLocation";
			this.btnSelectLocation.Size = new System.Drawing.Size(120, 23);
			this.btnSelectLocation.TabIndex = 21;
			this.btnSelectLocation.Text = "Select Location...";
			this.btnSelectLocation.UseVisualStyleBackColor = true;
			this.btnSelectLocation.Visible = false;
			this.btnSelectLocation.Click += new System.EventHandler(this.btnSelectLocation_Click);
			// 
			// btnAdvanced
			// 
			this.btnAdvanced.Location = new System.Drawing.Point(407, 286);
			this.btnAdvanced.Name = "btnAdvanced";
			this.btnAdvanced.Size = new System.Drawing.Size(87, 25);
			this.btnAdvanced.TabIndex = 31;
			this.btnAdvanced.Text = "Advanced Install";
			this.btnAdvanced.UseVisualStyleBackColor = true;
			this.btnAdvanced.Click += new System.EventHandler(this.button_Advanced_Click);
			// 
			// PBprogress
			// 
			this.PBprogress.Location = new System.Drawing.Point(12, 279);
			this.PBprogress.Name = "PBprogress";
			this.PBprogress.Size = new System.Drawing.Size(272, 23);
			this.PBprogress.Step = 1;
			this.PBprogress.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
			this.PBprogress.TabIndex = 36;
			this.PBprogress.Visible = false;
			// 
			// PBlabel
			// 
			this.PBlabel.AutoSize = true;
			this.PBlabel.Location = new System.Drawing.Point(11, 303);
			this.PBlabel.Name = "PBlabel";
			this.PBlabel.Size = new System.Drawing.Size(0, 13);
			this.PBlabel.TabIndex = 37;
			// 
			// pbJalnelin_2
			// 
			this.pbJalnelin_2.BackColor = System.Drawing.Color.Transparent;
			this.pbJalnelin_2.Image = global::MimeMex.Resource1.capslogonew2;
			this.pbJalnelin_2.Location = new System.Drawing.Point(11, 8);
			this.pbJalnelin_2.Name = "pbJalnelin_2";
			this.pbJalnelin_2.Size = new System.Drawing.Size(485, 97);
			this.pbJalnelin_2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pbJalnelin_2.TabIndex = 25;
			this.pbJalnelin_2.TabStop = false;
			// 
			// OptionlinkLabel1
			// 
			this.OptionlinkLabel1.AutoSize = true;
			this.OptionlinkLabel1.Location = new System.Drawing.Point(258, 389);
			this.OptionlinkLabel1.Name = "OptionlinkLabel1";
			this.OptionlinkLabel1.Size = new System.Drawing.Size(97, 13);
			this.OptionlinkLabel1.TabIndex = 38;
			this.OptionlinkLabel1.TabStop = true;
			this.OptionlinkLabel1.Text = "Display SQL Table";
			this.OptionlinkLabel1.Visible = false;
			this.OptionlinkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OptionlinkLabel1_LinkClicked);
			// 
			// OptionlinkLabel2
			// 
			this.OptionlinkLabel2.AutoSize = true;
			this.OptionlinkLabel2.Location = new System.Drawing.Point(12, 389);
			this.OptionlinkLabel2.Name = "OptionlinkLabel2";
			this.OptionlinkLabel2.Size = new System.Drawing.Size(94, 13);
			this.OptionlinkLabel2.TabIndex = 39;
			this.OptionlinkLabel2.TabStop = true;
			this.OptionlinkLabel2.Text = "Hide SQL Table";
			this.OptionlinkLabel2.Visible = false;
			this.OptionlinkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OptionlinkLabel2_LinkClicked);
			// 
			// rbSQLCD
			// 
			this.rbSQLCD.AutoSize = true;
			this.rbSQLCD.Enabled = false;
			this.rbSQLCD.Location = new System.Drawing.Point(259, 422);
			this.rbSQLCD.Name = "rbSQLCD";
			this.rbSQLCD.Size = new System.Drawing.Size(293, 17);
			this.rbSQLCD.TabIndex = 42;
			this.rbSQLCD.TabStop = true;
			this.rbSQLCD.Text = "New Database: Load SQL Server 2008/higher CD from disk drive";
			this.rbSQLCD.UseVisualStyleBackColor = true;
			this.rbSQLCD.Visible = false;
			this.rbSQLCD.CheckedChanged += new System.EventHandler(this.rbSQLCD_CheckedChanged);
			// 
			// rbSQLExpDL
			// 
			this.rbSQLExpDL.AutoSize = true;
			this.rbSQLExpDL.Enabled = false;
			this.rbSQLExpDL.Location = new System.Drawing.Point(259, 399);
			this.rbSQLExpDL.Name = "rbSQLExpDL";
			this.rbSQLExpDL.Size = new System.Drawing.Size(374, 17);
			this.rbSQLExpDL.TabIndex = 43;
			this.rbSQLExpDL.TabStop = true;
			this.rbSQLExpDL.Text = "New Database : Download MS SQL Express 2012 from Microsoft website.";
			this.rbSQLExpDL.UseVisualStyleBackColor = true;
			this.rbSQLExpDL.Visible = false;
			this.rbSQLExpDL.CheckedChanged += new System.EventHandler(this.rbSQLExpDL_CheckedChanged);
			// 
			// rbSQLExists
			// 
			this.rbSQLExists.AutoSize = true;
			this.rbSQLExists.Enabled = false;
			this.rbSQLExists.Location = new System.Drawing.Point(259, 376);
			this.rbSQLExists.Name = "rbSQLExists";
			this.rbSQLExists.Size = new System.Drawing.Size(364, 17);
			this.rbSQLExists.TabIndex = 45;
			this.rbSQLExists.TabStop = true;
			this.rbSQLExists.Text = "Use selected Database found. Highlight selected instance in table on left.";
			this.rbSQLExists.UseVisualStyleBackColor = true;
			this.rbSQLExists.Visible = false;
			this.rbSQLExists.CheckedChanged += new System.EventHandler(this.rbSQLExists_CheckedChanged);
			// 
			// lbInstances
			// 
			this.lbInstances.FormattingEnabled = true;
			this.lbInstances.Location = new System.Drawing.Point(9, 406);
			this.lbInstances.Name = "lbInstances";
			this.lbInstances.Size = new System.Drawing.Size(240, 238);
			this.lbInstances.TabIndex = 46;
			this.lbInstances.Visible = false;
			// 
			// SetupNotesTextBox
			// 
			this.SetupNotesTextBox.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.SetupNotesTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.SetupNotesTextBox.Location = new System.Drawing.Point(25, 109);
			this.SetupNotesTextBox.Multiline = true;
			this.SetupNotesTextBox.Name = "SetupNotesTextBox";
			this.SetupNotesTextBox.Size = new System.Drawing.Size(471, 164);
			this.SetupNotesTextBox.TabIndex = 47;
			this.SetupNotesTextBox.Text = resources.GetString("SetupNotesTextBox.Text");
			// 
			// lblSimpleProg
			// 
			this.lblSimpleProg.AutoSize = true;
			this.lblSimpleProg.BackColor = System.Drawing.Color.Transparent;
			this.lblSimpleProg.Location = new System.Drawing.Point(13, 493);
			this.lblSimpleProg.Name = "lblSimpleProg";
			this.lblSimpleProg.Size = new System.Drawing.Size(110, 13);
			this.lblSimpleProg.TabIndex = 33;
			this.lblSimpleProg.Text = "Simple Program Folder";
			this.lblSimpleProg.Visible = false;
			// 
			// lblSQLInstance
			// 
			this.lblSQLInstance.AutoSize = true;
			this.lblSQLInstance.BackColor = System.Drawing.Color.Transparent;
			this.lblSQLInstance.Location = new System.Drawing.Point(28, 150);
			this.lblSQLInstance.Name = "lblSQLInstance";
			this.lblSQLInstance.Size = new System.Drawing.Size(323, 13);
			this.lblSQLInstance.TabIndex = 30;
			this.lblSQLInstance.Text = "SQL Server should have been installed on your machine - we can\'t find it.";
			this.lblSQLInstance.Visible = false;
			// 
			// lblSQLselect
			// 
			this.lblSQLselect.Location = new System.Drawing.Point(36, 186);
			this.lblSQLselect.Name = "lblSQLselect";
			this.lblSQLselect.Size = new System.Drawing.Size(435, 45);
			this.lblSQLselect.TabIndex = 29;
			this.lblSQLselect.Text = "Choose an option below. If you download Microsoft SQL  Express, we\'ll start the i" +
				"nstall automatically. If you are installing from a CD, load and begin download a" +
				"fter completing this step.";
			this.lblSQLselect.Visible = false;
			// 
			// lblDataLocation
			// 
			this.lblDataLocation.AutoSize = true;
			this.lblDataLocation.BackColor = System.Drawing.Color.Transparent;
			this.lblDataLocation.Location = new System.Drawing.Point(13, 481);
			this.lblDataLocation.Name = "lblDataLocation";
			this.lblDataLocation.Size = new System.Drawing.Size(142, 13);
			this.lblDataLocation.TabIndex = 34;
			this.lblDataLocation.Text = "Install Program Data Folder";
			this.lblDataLocation.Visible = false;
			// 
			// button_BeginInstall
			// 
			this.button_BeginInstall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.button_BeginInstall.Image = global::MimeMex.Resource1.BtnInstAllMed;
			this.button_BeginInstall.Location = new System.Drawing.Point(386, 286);
			this.button_BeginInstall.Name = "button_BeginInstall";
			this.button_BeginInstall.Size = new System.Drawing.Size(110, 25);
			this.button_BeginInstall.TabIndex = 20;
			this.button_BeginInstall.Text = "Begin Install";
			this.button_BeginInstall.UseVisualStyleBackColor = true;
			this.button_BeginInstall.Click += new System.EventHandler(this.button_BeginInstall_Click);
			// 
			// button_Cancel
			// 
			this.button_Cancel.Image = global::MimeMex.Resource1.BtnCancel;
			this.button_Cancel.Location = new System.Drawing.Point(299, 286);
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.Size = new System.Drawing.Size(87, 25);
			this.button_Cancel.TabIndex = 41;
			this.button_Cancel.Text = "Cancel";
			this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.FileName = "openFileDialog1";
			this.openFileDialog1.Filter = "exe files (*.exe)|*.exe|All files (*.*)|*.*";
			this.openFileDialog1.Title = "Select SQL Server Setup File";
			// 
			// btnBrowsedotnet
			// 
			this.btnBrowsedotnet.Enabled = false;
			this.btnBrowsedotnet.Location = new System.Drawing.Point(261, 445);
			this.btnBrowsedotnet.Name = "btnBrowsedotnet";
			this.btnBrowsedotnet.Size = new System.Drawing.Size(75, 23);
			this.btnBrowsedotnet.TabIndex = 48;
			this.btnBrowsedotnet.Text = "Browse...";
			this.btnBrowsedotnet.UseVisualStyleBackColor = true;
			this.btnBrowsedotnet.Click += new System.EventHandler(this.btnBrowsedotnet_Click);
			// 
			// tbBrowseDotNetPath
			// 
			this.tbBrowseDotNetPath.Enabled = false;
			this.tbBrowseDotNetPath.Location = new System.Drawing.Point(342, 447);
			this.tbBrowseDotNetPath.Name = "tbBrowseDotNetPath";
			this.tbBrowseDotNetPath.Size = new System.Drawing.Size(261, 20);
			this.tbBrowseDotNetPath.TabIndex = 49;
			// 
			// CTNetSetupForm
			// 
			this.AcceptButton = this.button_BeginInstall;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::MimeMex.Resource1.Gov_Building2;
			this.ClientSize = new System.Drawing.Size(510, 338);
			this.Controls.Add(this.tbBrowseDotNetPath);
			this.Controls.Add(this.btnBrowsedotnet);
			this.Controls.Add(this.lblSQLInstance);
			this.Controls.Add(this.lblSQLselect);
			this.Controls.Add(this.SetupNotesTextBox);
			this.Controls.Add(this.lbInstances);
			this.Controls.Add(this.rbSQLExists);
			this.Controls.Add(this.rbSQLExpDL);
			this.Controls.Add(this.rbSQLCD);
			this.Controls.Add(this.button_Cancel);
			this.Controls.Add(this.OptionlinkLabel2);
			this.Controls.Add(this.OptionlinkLabel1);
			this.Controls.Add(this.pbJalnelin_2);
			this.Controls.Add(this.PBlabel);
			this.Controls.Add(this.PBprogress);
			this.Controls.Add(this.btnAdvanced);
			this.Controls.Add(this.btnSelectLocation);
			this.Controls.Add(this.lblLocation);
			this.Controls.Add(this.tbSimpleProgName);
			this.Controls.Add(this.tbDataLocation);
			this.Controls.Add(this.lblDataLocation);
			this.Controls.Add(this.lblSimpleProg);
			this.Controls.Add(this.button_BeginInstall);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.pbJalnelin);
			this.Controls.Add(this.lblProgress);
			this.Controls.Add(this.pbJalnelinIntro2);
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(526, 573);
			this.MinimizeBox = false;
			this.Name = "CTNetSetupForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Jalnelin/net Setup";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Program_FormClosed);
			this.Load += new System.EventHandler(this.CTNetSetupForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.pbJalnelin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbJalnelinIntro2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pbJalnelin_2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

		private Label lblProgress;
		private Label label6;
		private TextBox tbDataLocation;
		private TextBox tbSimpleProgName;
		private PictureBox pbJalnelin;
		private PictureBox pbJalnelinIntro2;
		private Label lblLocation;
		private Button btnSelectLocation;
		private Button btnAdvanced;
		private ProgressBar PBprogress;
		private Label PBlabel;
		private PictureBox pbJalnelin_2;
		private LinkLabel OptionlinkLabel1;
		private LinkLabel OptionlinkLabel2;
		private RadioButton rbSQLCD;
		private RadioButton rbSQLExpDL;
		private RadioButton rbSQLExists;
		private ListBox lbInstances;
		private TextBox SetupNotesTextBox;
		private Label lblSQLInstance;
		private Label lblSQLselect;
		private Label lblSimpleProg;
		private Label lblDataLocation;
		private Button button_BeginInstall;
		private Button button_Cancel;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private Button btnBrowsedotnet;
		private TextBox tbBrowseDotNetPath;
        }
}
