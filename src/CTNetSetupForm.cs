/*
 * Prepares a data folder for web-server access through a setup window, then hands off to a server
 * setup dialog. On load it shows a notice chosen by whether an OSConfig reports a base install,
 * and it fills the data-location box with a default path. Pressing begin-install runs
 * ResetDataAccess on that path. That call creates the folder, applies DirSecurity for three
 * accounts, and then adds an inheritable IUSR rule through the .NET access-control API, in that
 * order, because permissions need an existing directory. Failures are traced and shown in message
 * boxes rather than closing the form, and the server setup dialog opens afterwards either way.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;
using System.Threading;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;
using MimeMex.DO;
using MimeMex.Properties;

namespace MimeMex
{
    public partial class CTNetSetupForm : Form
    {
        #region Setup CaptoolNet in OS - applies to both setup through MSI and standalone

        /// <summary>
        /// Set only by JalnelinInOS, which replaces it with a new OSConfig on every call; it stays
        /// null until the Load handler has run that method.
        /// </summary>
        public OSConfig C;

        public CTNetSetupForm()
        {
            InitializeComponent();
        }

        #region Create Data Folder

        /// <summary>
        /// Creates the folder only when it is missing, so an existing folder is left as it is; on
        /// failure it shows and traces the exception, then rethrows.
        /// </summary>
        void CreateDataFolder(String DataPath)
        {
            Trace.WriteLine("Create Data folder " + DataPath);

            try
            {
               if (!Directory.Exists(DataPath))
               {
                   Directory.CreateDirectory(DataPath);
               }
               }
               catch (Exception ez)
                {
                // Could not create path- Disk full, incorrect name...
                MessageBox.Show("Could not create path - Disk full, incorrect name... Details: " + ez.ToString());
                Trace.WriteLine("Could not create path - Disk full, incorrect name... Details: " + ez.ToString() );
                // Rethrowing makes ResetDataAccess skip both permission steps; that caller catches
                // the exception and shows a second message with the same details.
                throw;
                }
        }
        #endregion

        #region After Data Path is created, perform directory security permissions

         /// <summary>
         /// Applies DirSecurity to the same folder for three accounts in turn, each with its own
         /// instance, tracing after each one; an exception from any call ends the sequence and
         /// reaches ResetDataAccess's handler.
         /// </summary>
         void SetDataFolderSecurity(String DataPath)
        {
            // set default permissions
            DirSecurity DS = new DirSecurity();

            DS.FolderName = DataPath;

            DS.User = "IUSR_WEBHOST-1";

            DS.AddDirectorySecurity();

            Trace.WriteLine("Set Folder Permissions for " + DataPath + " IUSR_WEBHOST-1");

            
            DirSecurity DS1 = new DirSecurity();

            DS1.FolderName = DataPath;

            DS1.User = "IUSR";

            DS1.AddDirectorySecurity();

            Trace.WriteLine("Set Folder Permissions for " + DataPath + " IUSR");


            DirSecurity DS2 = new DirSecurity();

            DS2.FolderName = DataPath;

            DS2.User = "DefaultAppPool";

            DS2.AddDirectorySecurity();

            Trace.WriteLine("Set Folder Permissions for " + DataPath + " DefaultAppPool");

            }

        #endregion

        #region New Data Path Has Been Entered

        // Called when a new data path has been entered
        void ResetDataAccess(String DataPath)
        {
            Trace.WriteLine("Data data path has been changed to  " + DataPath);

            // Order matters here: the folder must exist before either permission step reads or
            // writes its access control list. Any exception is traced and shown, then swallowed,
            // so the caller gets no signal of failure.
            try
            {
                CreateDataFolder(DataPath);

                SetDataFolderSecurity(DataPath);

                SetDataFolderMidasDLLsecurity(DataPath);

            }
            catch (Exception oex)
            {
                Trace.WriteLine("Error in Set up of data path " + oex.ToString());

                MessageBox.Show("Error in Set up of data path " + oex.ToString());
                return;
            }

        }

        #endregion

        #region Setup MIDAS Folder for IUSR
        /// <summary>
        /// Reads the folder's current ACL, appends an Allow rule for IUSR, and writes the whole ACL
        /// back, so rules already present are kept.
        /// </summary>
        void SetDataFolderMidasDLLsecurity(String DataPath)
        {
            var dataPathInfo = new DirectoryInfo(DataPath);

            // The two inheritance flags make the rule reach files and subfolders created beneath
            // the folder; with PropagationFlags.None it also applies to the folder itself and to
            // every level below.
            var dataPathAccessRule = new FileSystemAccessRule("IUSR",
                    FileSystemRights.Read | FileSystemRights.Modify,
                    InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                    PropagationFlags.None,
                    AccessControlType.Allow);
            var dataPathSecurity = dataPathInfo.GetAccessControl();
            dataPathSecurity.AddAccessRule(dataPathAccessRule);

            dataPathInfo.SetAccessControl(dataPathSecurity);

            Trace.WriteLine("Set Folder Permissions for " + DataPath);
            }

        #endregion
        #endregion

        #region Form Events

        void CTNetSetupForm_Load(object sender, EventArgs e)
        {
            // CheckCurrentUserRights has an empty body, so this call has no effect.
            CheckCurrentUserRights();

            this.Icon = Resource1.ccicon;
            this.pbJalnelin.Image = Resource1.capslogonew;
            this.Invalidate();

            int thisyear = System.DateTime.Now.Year;
            label6.Text = "Copyright © " + thisyear + ". All rights reserved.";

            OSConfigJalnelin();

            ResetDirectories();
        }

        void ResetDirectories()
        {
            // Default data location. The user may edit the text box, and begin-install uses
            // whatever text it holds at that moment.
            string DataDir = @"c:\Captoolsnet";

            tbDataLocation.Text = DataDir;

        }

        void CheckCurrentUserRights()
        {
        }
        #endregion

        #region Setup Top Level  Environment
        
        /// <summary>
        /// Builds a fresh OSConfig into C and treats any baseinstall value other than an empty
        /// string, including null, as an existing install.
        /// </summary>
        public Boolean JalnelinInOS()
        {
            C = new OSConfig();

            // check which version jalnelin is installed as and whether we should configure OS after install is done
            if (C.baseinstall != "")
            {
                return true;
            }

            return false;
            }

        public void OSConfigJalnelin()
        {

            // Both branches only show a modal notice with different wording; returning on OK and
            // falling through otherwise end the same way, so the choice never changes what load
            // does next.
            if (JalnelinInOS() == true)
            {
                int thisyear = System.DateTime.Now.Year;

                DialogResult dr = MessageBox.Show("Jalnelin/net has been detected as already installed \n Copyright © 1984-" + thisyear + " Jalnelin Software, Inc. Sampletown, Exampleland. All rights reserved. \n Click OK to Proceed.",
                      "Jalnelin/net Setup", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (dr == DialogResult.OK)
                {
                    return;
                }
            }
            else
            {

                int thisyear = System.DateTime.Now.Year;

                DialogResult dr2 = MessageBox.Show("Copyright © 1984-" + thisyear + " Jalnelin Software, Inc. Sampletown, Exampleland. All rights reserved. \n You have asked for setup of the Jalnelin/net framework for .NET and ASP.NET for \n Jalnelin along with the database tables, fields and references for Jalnelin. \n This will set up the IIS Server on your machine, modify your local network settings, register the Jalnelin ISAPI DLLs and \n download the Jalnelin executables. Before trying to connect to the Jalnelin/net server you will want to have purchased an site license.\n" +
                       "You can reset all the data tables and other parts of your Jalnelin system by pressing the restore button. \n This will overwrite your current database tables.",
                      "Jalnelin Setup", MessageBoxButtons.OK, MessageBoxIcon.Hand);

                if (dr2 == DialogResult.OK)
                {
                    return;
                }
            }

        }
        #endregion

        #region Data Directory
        private void btnSelectLocation_Click(object sender, EventArgs e)
        {
        }

        #endregion
        
       

        private void button_BeginInstall_Click(object sender, EventArgs e)
        {
            // ResetDataAccess handles its own errors, so the server setup dialog below is shown
            // whether or not data setup succeeded.
            ResetDataAccess(tbDataLocation.Text);

            CTNetServerSetupForm serverSetup = new CTNetServerSetupForm();
            // Passing this as owner makes the dialog modal, blocking this form until the server
            // setup window closes.
            serverSetup.ShowDialog(this);
        }

        private void button_Advanced_Click(object sender, EventArgs e)
        {
            ManualMode MM = new ManualMode();
            // Modal as well, so this form waits until the manual-mode window is closed.
            MM.ShowDialog(this);
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closing this form ends the application's message loop, which closes any other open forms
        /// too.
        /// </summary>
        private void Program_FormClosed(object sender, FormClosedEventArgs e)
        {
            Application.Exit();
        }

        private void OptionlinkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void OptionlinkLabel2_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
        }

        private void rbSQLCD_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbSQLExpDL_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void rbSQLExists_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnBrowsedotnet_Click(object sender, EventArgs e)
        {
            // Copies the chosen file path into the text box only when the user confirms;
            // cancelling keeps the previous text.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
                tbBrowseDotNetPath.Text = openFileDialog1.FileName;

            }
    }
}
