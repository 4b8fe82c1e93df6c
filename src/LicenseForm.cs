using System;
using System.Windows.Forms;
using System.IO; //Imports the System.IO namespace for access to files
using MimeMex;
using MimeMex.DO;

namespace MimeMex {
    /// <summary>
    /// Displays the Jalnelin/net license.
    /// </summary>

    public partial class LicenseForm : System.Windows.Forms.Form {

        /// <summary>
        /// Boolean set in the LicenseForm
        /// </summary>
        public bool Approved;

        public LicenseForm() {

            InitializeComponent();

            //Set Boolean value false
            Approved = false;

            //Add ButtonEvent Handlers;
            AcceptButton = Proceedbutton;
            AcceptButton.DialogResult = DialogResult.OK;

            CancelButton = NotProceedlbutton;
            CancelButton.DialogResult = DialogResult.Cancel;

            // populate license text box
            LicensetextBox.Text = File.ReadAllText(AppDomain.CurrentDomain.BaseDirectory + "CTNlicense.txt");

        } //End of the constructor LicenseForm

        /// <summary>
        /// Handles the license form load event.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">Access to arguments pertaining to this event.</param>
        private void LicenseForm_Load(object sender, EventArgs e) {
        }



        /// <summary>
        /// Handles the CheckedChanged event on the AcceptcheckBox check box.
        /// </summary>
        /// <param name="sender">The object that raised the event.</param>
        /// <param name="e">Access to arguments pertaining to this event.</param>
        private void AcceptcheckBox_CheckedChanged(object sender, EventArgs e) {
            Proceedbutton.Enabled = AcceptcheckBox.Checked;

        }

        private void Proceedbutton_Click(object sender, EventArgs e) {
            Approved = true;

        }
    }


} //End of MimeMex namespace
