using System;
using System.Windows.Forms;
using System.IO; //Imports the System.IO namespace for access to directories and files
using System.Diagnostics;
using System.Security;
using System.Security.AccessControl;
using System.Security.Principal;
using MimeMex.DO;

namespace MimeMex { // Begin the MimeMex namespace

    /// <summary>
    /// Standard Windows form constructor creation.  Displays install feedback and provides a optional manual install capability
    /// </summary>
    public partial class ManualMode : System.Windows.Forms.Form { // Begin the ManualMode class

        //variable declarations
        private string baseinstall;
        private string userdata;

        /// <summary>
        /// Reads the install miscellaneous path from the registry.
        /// </summary>
        private void ReadPath() {
            System.Diagnostics.Trace.WriteLine("In JalnelinSetup.Form1 B4  new RegistrySettings 1");

            RegistrySettings Reg = new RegistrySettings();
            baseinstall = Reg.readfromRDB(Program.CTRegKey, "BaseInstallDir");

            System.Diagnostics.Trace.WriteLine("In JalnelinSetup.Form1 B4  new RegistrySettings 2");
            userdata = Reg.readfromRDB(Program.CTRegKey, "UserSpecifiedBaseDataPath");

        } //Close ReadPath routine

        /// <summary>
        /// Initializes a new instance of the <see cref="ManualMode"/> class.
        /// </summary>
        public ManualMode() {

            InitializeComponent();

            //Autoscroll text display
            LogTextBox = ManualModeLogtextBox;
            logListener.output = LogTextBox;
            Trace.Listeners.Add(logListener);

            ReadPath();

            //Add ButtonEvent Handlers;
            AcceptButton = button_Close;
            AcceptButton.DialogResult = DialogResult.OK;

            CancelButton = button_Close;
            CancelButton.DialogResult = DialogResult.Cancel;

        } // End of the Constructor ManualMode

        public TextBox LogTextBox;

        // Shows the steps' Trace lines in LogTextBox while this window is open.
        private CTNetServerSetupForm.MyTraceListener logListener = new CTNetServerSetupForm.MyTraceListener();

        /// <summary>
        /// Handles the button install IIS click in manual mode.
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="e">Access to arguments pertaining to this event.</param>
        private void btnInstallIIS_Click(object sender, EventArgs e) {
            try {
                IISConfig app = new IISConfig();
                app.installIIS();

            } catch (Exception ex) {
                MessageBox.Show("IIS install error " + ex.ToString());
            }
        }

        /// <summary>
        /// Handles the button virtual dirs click in manual mode.
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="e">Access to arguments pertaining to this event.</param>
        private void btnIIS_VirtualDirs_Click(object sender, EventArgs e) {

            // Create a /scripts application
            IISConfig app = new IISConfig();
            app.Path = "/scripts";
            app.PhysicalPath = @"c:\inetpub\wwwroot\scripts";
            app.addApp();

            // Create a /CTWebScripts application
            IISConfig app1 = new IISConfig();
            app1.Path = "/CTWebScripts";
            ReadPath();
            app1.PhysicalPath = Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts");
            app1.addApp();
            System.Diagnostics.Trace.WriteLine("Set IIS WebScripts Application Folder " + Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts"));

            // Create a ExpressWeb Framework Virtual Directory
            IISConfig app2 = new IISConfig();
            app2.VirDir = "/ExpressWeb Framework";
            app2.PhysicalPath = Path.Combine(baseinstall, @"Jalnelinnet Server\Client");
            app2.addVirDir();
            System.Diagnostics.Trace.WriteLine("Se IIS ExpressWeb Framework Virtual Directory " + Path.Combine(baseinstall, @"Jalnelinnet Server\Client"));

            IISConfig app3 = new IISConfig();
            app3.VirDir = "/WU";
            app3.PhysicalPath = Path.Combine(baseinstall, @"Jalnelinnet Server\WU");
            app3.addVirDir();
            System.Diagnostics.Trace.WriteLine("Set IIS WU Virtual Directory " + Path.Combine(baseinstall, @"Jalnelinnet Server\WU"));
        }

        /// <summary>
        /// Handles the button register DLL's click in manual mode.
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="e">Access to arguments pertaining to this event.</param>
        private void btnRegisterDLLs_Click(object sender, EventArgs e) {

            // Register midas.dll
            ReadPath();
            RegDLL app = new RegDLL();
            app.Dll = baseinstall + @"\midas.dll";
            app.registerDll();
            System.Diagnostics.Trace.WriteLine("Registered midas.dll");

            // Register CTServerSvc Service
            Process cmdserver_CTServerSvc = new Process();
            cmdserver_CTServerSvc.StartInfo.FileName = Path.Combine(baseinstall, @"Jalnelinnet Server\CTServerSvc.exe");
            cmdserver_CTServerSvc.StartInfo.Arguments = "/install";
            cmdserver_CTServerSvc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cmdserver_CTServerSvc.Start();
            System.Diagnostics.Trace.WriteLine("Registered CTServerSvc as a Windows Service " + Path.Combine(baseinstall, @"Jalnelinnet Server\CTServerSvc.exe"));

            // Register CTTasker Service
            Process cmdserver_CTTasker = new Process();
            cmdserver_CTTasker.StartInfo.FileName = Path.Combine(baseinstall, @"Jalnelinnet Server\CTTasker.exe");
            cmdserver_CTTasker.StartInfo.Arguments = "/install";
            cmdserver_CTTasker.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cmdserver_CTTasker.Start();
            System.Diagnostics.Trace.WriteLine("Registered CTTasker as a Windows Service " + Path.Combine(baseinstall, @"Jalnelinnet Server\CTTasker.exe"));
        }

        /// <summary>
        /// Handles the button app pool click in manual mode.
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="e">Access to arguments pertaining to this event.</param>
        private void btnAppPool_Click(object sender, EventArgs e) {
            IISConfig app = new IISConfig();
            app.CreateAppPool();
        }

        /// <summary>
        /// Handles the button set folder permissions click in manually mode.
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="e">Access to arguments pertaining to this event.</param>
        private void btnSetFldrPermissions_Click(object sender, EventArgs e) {

            // Set user data folder
            ReadPath();
            DirSecurity dirsec = new DirSecurity();
            dirsec.FolderName = userdata;
            dirsec.User = "IUSR";
            // IUSR is the built-in anonymous account that IIS serves requests under.
            dirsec.AddDirectorySecurity();
            System.Diagnostics.Trace.WriteLine("Set Folder Permissions for " + userdata + "Jalnelin Net");
            //Set WebScripts\CTScripts folder
            DirSecurity dirsec1 = new DirSecurity();
            dirsec1.FolderName = Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTScripts");
            dirsec1.User = "IUSR";
            dirsec1.AddDirectorySecurity();
            System.Diagnostics.Trace.WriteLine("Set Folder Permissions for " + Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTScripts"));
            // Set WebScripts\CTReports folder
            DirSecurity dirsec2 = new DirSecurity();
            dirsec2.FolderName = Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTReports");
            dirsec2.User = "IUSR";
            dirsec2.AddDirectorySecurity();
            System.Diagnostics.Trace.WriteLine("Set Folder Permissions for " + Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTReports"));
        }

        /// <summary>
        /// Handles the button set windows firewall click in manual mode.
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="e">Access to arguments pertaining to this event.</param>
        private void btnSetWindowsFirewall_Click(object sender, EventArgs e) {

            // Set Firewall for url-format
            Process cmdNetSh = new Process();
            cmdNetSh.StartInfo.FileName = @"C:\Windows\System32\netsh.exe";
            cmdNetSh.StartInfo.Arguments = "advfirewall firewall add rule name=" + '"' + "HTTP" + '"' + " dir=in action=allow protocol=TCP localport=80";
            cmdNetSh.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cmdNetSh.Start();

            //Set Firewall for Jalnelin/net Server via executable name
            Process cmdNetSh_1 = new Process();
            cmdNetSh_1.StartInfo.FileName = @"C:\Windows\System32\netsh.exe";
            cmdNetSh_1.StartInfo.Arguments = "advfirewall firewall add rule name=" + '"' + "DS2010" + '"' + " dir=in action=allow protocol=TCP program=" + '"' + Path.Combine(baseinstall, @"Jalnelinnet Server\CTServer.exe").Replace("\"", "") + '"';
            cmdNetSh_1.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cmdNetSh_1.Start();
            System.Diagnostics.Trace.WriteLine("Registered Firewall settings");
        }

        /// <summary>
        /// Handles the button install SQL Express 2008 click in manual mode.
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="e">Access to arguments pertaining to this event.</param>
        private void btnInstallSQLExpress_Click(object sender, EventArgs e) {
            System.Diagnostics.Trace.WriteLine("In JalnelinSetup.btnFiles_Click B4  new SQLInstall");
            ProcessClass SQLInstall = new ProcessClass();
            SQLInstall.RunProcessWithWait(CTTypes.sqltxtFilename, "");
            System.Diagnostics.Trace.WriteLine("In startsetup method process started Installer setup completed");
        }

        private void btnTasks_Click(object sender, EventArgs e) {
        }

        /// <summary>
        /// Handles the button ISAPI COM config click in manual mode.
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="e">Access to arguments pertaining to this event.</param>
        private void btnISAPICOMConfig_Click(object sender, EventArgs e) {

            // Register ISAPI DLLs for early versions
            ReadPath();
            IISConfig cfg = new IISConfig();
            cfg.configISAPICGI("Jalnelin/net Server", @"C:\inetpub\wwwroot\scripts\httpsrvr.dll");
            cfg.configISAPICGI("Jalnelin/net Web", Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTWebControl.dll"));
            cfg.configISAPICGI("Jalnelin/net Web", Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTBatchOps.dll"));
            cfg.configISAPICGI("Jalnelin/net Web", Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTReport.dll"));
            cfg.configISAPICGI("Jalnelin/net Web", Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTSymDL.dll"));
            cfg.configISAPICGI("Jalnelin/net Web", Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTWebTest.dll"));
            cfg.configISAPICGI("Jalnelin/net Web", Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTImpExp.dll"));
            System.Diagnostics.Trace.WriteLine("Registered ISAPI DLLs");

            // Enable ISAPI
            cfg.configISAPICGI("ISAPI-dll", @"c:\windows\system32\inetsrv\isapi.dll");
            cfg.configISAPICGI("ISAPI-dll", @"c:\windows\sysWOW64\inetsrv\isapi.dll");
            System.Diagnostics.Trace.WriteLine("Enabled ISAPI");

            // Register Handler Mapping Scripts
            Process cmdHanlerMapping = new Process();
            cmdHanlerMapping.StartInfo.FileName = @"C:\Windows\System32\inetsrv\appcmd.exe";
            cmdHanlerMapping.StartInfo.Arguments = "set config " + '"' + "Default Web Site/scripts" + '"' + " -section:system.webServer/handlers /accessPolicy:Read,Script,Execute";
            cmdHanlerMapping.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cmdHanlerMapping.Start();
            System.Diagnostics.Trace.WriteLine("Registered scripts Handler Mappings");

            // Register Handler Mapping CTWebScripts
            Process cmdHanlerMapping1 = new Process();
            cmdHanlerMapping1.StartInfo.FileName = @"C:\Windows\System32\inetsrv\appcmd.exe";
            // A responseBufferLimit of 0 on the ISAPI-dll handler turns off IIS response
            // buffering, so output is sent to the client as it is produced.
            cmdHanlerMapping1.StartInfo.Arguments = "set config " + '"' + "Default Web Site/CTWebScripts" + '"' + " -section:system.webServer/handlers /accessPolicy:Read,Script,Execute -[name='ISAPI-dll'].responseBufferLimit:0";
            cmdHanlerMapping1.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cmdHanlerMapping1.Start();
            System.Diagnostics.Trace.WriteLine("Registered CTWebScripts Handler Mappings");
        }

        /// <summary>
        /// Handles the Run SCPanel Licensing button click in manual mode.
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="e">Access to arguments pertaining to this event.</param>
        private void btnRunSCPanelLicensing_Click(object sender, EventArgs e) {

            // Show Control Panel for the first time
            ReadPath();
            System.Diagnostics.Trace.WriteLine("Run Control Panel for the first time.");
            Process ctpanel = new Process();
            ctpanel.StartInfo.FileName = Path.Combine(baseinstall, @"Jalnelinnet Server\SCPanel.exe");
            ctpanel.StartInfo.Arguments = "BOOTSERVICESONLY";
            ctpanel.Start();
        }

        /// <summary>
        /// Handles the form closing event of the ManualMode form.
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="e">Access to arguments pertaining to this event.</param>
        private void DebugMe_FormClosing(object sender, FormClosingEventArgs e) {
            Trace.Listeners.Remove(logListener);
        }

        /// <summary>
        /// Runs the Jalnelin/net installer and waits for it to finish.
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="e">Access to arguments pertaining to this event.</param>
        private void buttonInstallCTNet_Click(object sender, EventArgs e) {
            Process installer = new Process();
            installer.StartInfo.FileName = CTTypes.CTNettxtFilename;
            installer.Start();
            System.Diagnostics.Trace.WriteLine("In startsetup method process started Installer setup started");
            installer.WaitForExit();
            System.Diagnostics.Trace.WriteLine("In startsetup method process started Installer setup completed");
        }

        /// <summary>
        /// Handles the Close button click in manual mode.
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="e">Access to arguments pertaining to this event.</param>
        private void button_Close_Click(object sender, EventArgs e) {
            Close();

        }

        /// <summary>
        /// Handles the Data Folder button click in manual mode.
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="e">Access to arguments pertaining to this event.</param>
        private void button_DataFolder_Click(object sender, EventArgs e) {
            Process.Start("explorer.exe", CTTypes.ComAppDataDir);
        }

        /// <summary>
        /// Handles the Program Folder button click in manual mode.
        /// </summary>
        /// <param name="sender">The object which raised the event.</param>
        /// <param name="e">Access to arguments pertaining to this event.</param>
        private void button_InstallFolder_Click(object sender, EventArgs e) {
            Process.Start("explorer.exe", Application.StartupPath);
        }
    } //End of the ManualMode class
} //End of the MimeMex namespace
