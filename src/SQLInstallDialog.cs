using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;
using MimeMex.DO;

namespace MimeMex
{
    public partial class SQLInstallDialog : Form
    {
        public bool CTNetDBFound;

        public bool ManuallyStepSQLInstall;

        private static string cJALNELINDBINST = "JALNELINDBINST";

        public SQLInstallDialog()
        {
            InitializeComponent();

            button_Proceed.Enabled = true;

            AcceptButton = button_Proceed;
            AcceptButton.DialogResult = DialogResult.OK;

            CancelButton = button_Cancel;
            CancelButton.DialogResult = DialogResult.Cancel;
        }

        private void SQLInstall_Load(object sender, EventArgs e)
        {
            Trace.WriteLine("Read registry for instances of sql");

            RegistryKey localMachine = RegistryKeyForOS.GetBaseLocMachineRegKeyForOS(Environment.Is64BitOperatingSystem);
            RegistryKey sqlInstances = localMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL");
            localMachine.Close();

            if (sqlInstances == null)
            {
                // no SQL Server on this machine, offer the new database options only
                lbInstances.Items.Add("No SQL Instances found. Click Next to download and Install SQL Express.");
                rbSQLCD.Enabled = true;
                rbSQLExpDL.Enabled = true;
                rbSQLExpDL.Checked = true;
                lbInstances.Enabled = false;
                return;
            }

            foreach (string instanceName in sqlInstances.GetValueNames())
            {
                int index = lbInstances.Items.Add(instanceName);

                if (instanceName == cJALNELINDBINST)
                {
                    CTNetDBFound = true;
                    lbInstances.SelectedIndex = index;
                }
            }
            sqlInstances.Close();

            rbSQLCD.Enabled = true;
            rbSQLExpDL.Enabled = true;
            rbSQLExists.Enabled = true;

            if (CTNetDBFound)
            {
                rbSQLExists.Checked = true;
            }
            else
            {
                rbSQLExpDL.Checked = true;
            }
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                tbBrowse.Text = openFileDialog1.FileName;
        }

        private void button_Proceed_Click(object sender, EventArgs e)
        {
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
        }

        private void rbSQLCD_CheckedChanged(object sender, EventArgs e)
        {
            btnBrowse.Enabled = rbSQLCD.Checked;
            tbBrowse.Enabled = rbSQLCD.Checked;
        }

        private void rbSQLExpDL_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbSQLExists_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void ManuallyStepSQLInstall_checkBox_CheckedChanged(object sender, EventArgs e)
        {
            ManuallyStepSQLInstall = ManuallyStepSQLInstall_checkBox.Checked;
        }
    }
}
