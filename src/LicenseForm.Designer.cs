using System.Drawing;
using System.Windows.Forms;

namespace MimeMex {
    /// <summary>
    /// Displays the Jalnelin/net license.
    /// </summary>

    partial class LicenseForm {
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
            AcceptcheckBox = new System.Windows.Forms.CheckBox();
            Proceedbutton = new System.Windows.Forms.Button();
            LicensetextBox = new System.Windows.Forms.TextBox();
            NotProceedlbutton = new System.Windows.Forms.Button();
            SuspendLayout();
            // 
            // AcceptcheckBox
            // 
            AcceptcheckBox.AutoSize = true;
            AcceptcheckBox.Location = new System.Drawing.Point(38, 387);
            AcceptcheckBox.Name = "AcceptcheckBox";
            AcceptcheckBox.Size = new System.Drawing.Size(211, 17);
            AcceptcheckBox.TabIndex = 0;
            AcceptcheckBox.Text = "I accept the Jalnelin/net license terms";
            AcceptcheckBox.UseVisualStyleBackColor = true;
            AcceptcheckBox.CheckedChanged += new System.EventHandler(this.AcceptcheckBox_CheckedChanged);
            // 
            // Proceedbutton
            // 
            Proceedbutton.Enabled = false;
            Proceedbutton.Location = new System.Drawing.Point(266, 383);
            Proceedbutton.Name = "Proceedbutton";
            Proceedbutton.Size = new System.Drawing.Size(75, 23);
            Proceedbutton.TabIndex = 1;
            Proceedbutton.Text = "Proceed";
            Proceedbutton.UseVisualStyleBackColor = true;
            Proceedbutton.Click += new System.EventHandler(Proceedbutton_Click);
            // 
            // LicensetextBox
            // 
            LicensetextBox.Location = new System.Drawing.Point(18, 12);
            LicensetextBox.Multiline = true;
            LicensetextBox.Name = "LicensetextBox";
            LicensetextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            LicensetextBox.Size = new System.Drawing.Size(607, 356);
            LicensetextBox.TabIndex = 2;
            // 
            // NotProceedlbutton
            // 
            NotProceedlbutton.Location = new System.Drawing.Point(539, 383);
            NotProceedlbutton.Name = "NotProceedlbutton";
            NotProceedlbutton.Size = new System.Drawing.Size(75, 23);
            NotProceedlbutton.TabIndex = 4;
            NotProceedlbutton.Text = "Cancel";
            NotProceedlbutton.UseVisualStyleBackColor = true;
            // 
            // LicenseForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(637, 416);
            Controls.Add(NotProceedlbutton);
            Controls.Add(LicensetextBox);
            Controls.Add(Proceedbutton);
            Controls.Add(AcceptcheckBox);
            Name = "LicenseForm";
            Text = "Jalnelin/net License Terms";
            Load += new System.EventHandler(LicenseForm_Load);
            ResumeLayout(false);
            PerformLayout();
        }

        private CheckBox AcceptcheckBox;
        private Button Proceedbutton;
        private TextBox LicensetextBox;
        private Button NotProceedlbutton;

        #endregion
    }
}
