/*
 * Builds the server setup window that detects what is already on the machine and then installs
 * IIS, SQL Server and the CT/Net package in that order. The constructor shows OS and hardware
 * details and sets the initial checkbox states, and SetEnables gates each option behind the
 * earlier ones. The Proceed click runs the IIS, SQL and CT/Net steps one after another. The SQL
 * and CT/Net installers are launched on worker threads, while the CT/Net download runs on the UI
 * thread and pumps messages so its cancel button still works. All progress is written through
 * Trace into the log box by a listener that moves writes onto the UI thread.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using MimeMex.DO;
using System.Diagnostics;
using Microsoft.Win32;

namespace MimeMex
{
    public class CTNetServerSetupForm : System.Windows.Forms.Form
    {

        /// <summary>
        /// Trace listener that copies every trace message into a TextBox with a timestamp prefix.
        /// Because installer threads also call Trace, it must work from any thread.
        /// </summary>
        public class MyTraceListener : DefaultTraceListener
        {
            /// <summary>
            /// Must be set before any trace message arrives, because Write dereferences it. The
            /// form sets it in its constructor and resets it after the manual-config dialog.
            /// </summary>
            public TextBox output = null;

            public MyTraceListener() { }


            public override void Write(string message)
            {
                // Both appends run inside one delegate, so the timestamp and its message reach the
                // box as a single UI-thread step.
                Action append = () =>
                {
                    output.AppendText(string.Format("[{0}] ", System.DateTime.Now.ToString()));
                    output.AppendText(message);
                };
                // Writes from worker threads such as startsetup are queued to the control's thread
                // with BeginInvoke, which does not block the worker. UI-thread writes append
                // directly.
                if (output.InvokeRequired)
                    output.BeginInvoke(append);
                else
                    append();

            }


            public override void WriteLine(string message)
            {
                // Goes through Write, so each WriteLine call gets exactly one timestamp, placed
                // before the message rather than after the newline.
                Write(message + System.Environment.NewLine);
            }

        }

        public delegate void SQLUpdateProgessCallback(Int64 BytesRead, Int64 TotalBytes);
        public delegate void UpdateProgessCallback(Int64 BytesRead, Int64 TotalBytes);

        /// <summary>
        /// Reads the ProductName value under the HKLM Windows NT CurrentVersion key. If the key or
        /// value is absent, the dereference throws, and the constructor does not catch it.
        /// </summary>
        private string getOSInfo()
        {
            //Get Operating system information.
            string sKeyName =
            "SOFTWARE\\Microsoft\\Windows NT\\CurrentVersion";
            //Open the key
            Microsoft.Win32.RegistryKey skey =
            Microsoft.Win32.Registry.LocalMachine.OpenSubKey(sKeyName);
            //Get the value of ProductName.
            return skey.GetValue("ProductName").ToString();
        }


        string baseinstall;
        /// <summary>
        /// The download streams and HTTP objects are kept as fields so later code can reach them
        /// after CTNetDownload returns: Dispose closes strLocal, and the installer step logs
        /// webResponse.ContentLength.
        /// </summary>
        Stream strResponse;
        Stream strLocal;
        HttpWebRequest webRequest;
        HttpWebResponse webResponse;
        SQLsetup sqlsetupobj;
        System.Windows.Forms.Timer IIStime = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer sqltime = new System.Windows.Forms.Timer();


        /// <summary>
        /// Last computed download percentage, 0 to 100, used to drive progressBar_CTNet.
        /// </summary>
        static int PercentProgress;

        /// <summary>
        /// Shared cancel flag. Either cancel button sets it. CTNetDownload checks it on every read
        /// and clears it at start, and sqlsetupthread checks it before launching the SQL installer.
        /// </summary>
        bool DownloadCanceled = false;
        /// <summary>
        /// Copied from the SQL dialog's choice and passed to every SQLsetup instance this form
        /// creates.
        /// </summary>
        public bool ManuallyStepInstall = false;

        public MyTraceListener myTraceListener;

        private System.ComponentModel.IContainer components;


        public CTNetServerSetupForm()
        {
            string s = "";
            string cs = "";

            // InitializeComponent must run first because SetEnables and the label assignments
            // below use the controls it creates.
            InitializeComponent();
            SetEnables(null, null);

            int iOSMajor = System.Environment.OSVersion.Version.Major;
            int iOSMinor = System.Environment.OSVersion.Version.Minor;
            string sOSBuild;
            string sLogicalOS = iOSMajor.ToString() + "." + iOSMinor.ToString();

            string sOSVersionString = System.Environment.OSVersion.VersionString;
            // Takes the text after the "major.minor." prefix as the build. For a VersionString of
            // "Microsoft Windows NT 6.2.9200.0", sLogicalOS is "6.2" and its index plus 4 skips
            // "6.2.", leaving "9200.0".
            sOSBuild = sOSVersionString.Substring(sOSVersionString.IndexOf(sLogicalOS) + 4);

            // Display OS information.
            Label_OSversion.Text = this.getOSInfo() + " Build#" + sOSBuild;

            //Check for OS type: (32bit or 64bit)
            if (System.Environment.Is64BitOperatingSystem)
            {
                //This is a 64 bit machine
                this.label_Bit.Text = "64-bit";
            }
            else
            {

                //This is a 32 bit machine
                this.label_Bit.Text = "32-bit";

            }

            Label_MachineName.Text = System.Environment.MachineName;
            // Both values are read from the machine-level environment. If a variable is missing,
            // it comes back null and is concatenated as empty text.
            s = (Environment.GetEnvironmentVariable("PROCESSOR_IDENTIFIER", EnvironmentVariableTarget.Machine));
            cs = (Environment.GetEnvironmentVariable("NUMBER_OF_PROCESSORS", EnvironmentVariableTarget.Machine));
            // Display the machine name etc.
            Label_MachineName.Text = Label_MachineName.Text + " " + s + " " + cs + " processors";


            // Setting Checked raises CheckedChanged, which runs SetEnables again with the new
            // state.
            checkBox_IISinstall.Checked = true;
            SetStatusLabels();

            // Add debug listener.
            MyTraceListener myTracer = new MyTraceListener();
            myTracer.output = LogtextBox;
            myTraceListener = myTracer;
            // Registered after the status labels are set, so only trace output written from this
            // point on reaches LogtextBox.
            Trace.Listeners.Add(myTracer);

        }



        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label Label_OSversion;
        private System.Windows.Forms.Label label_Bit;

        private System.Windows.Forms.CheckBox checkBox_isServerMachine;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox checkBox_HaveReceivedLicenseEmail;
        private System.Windows.Forms.Button button_RequestAssistance;
        private System.Windows.Forms.Button button_ProceedWithConfigInstall;
        private System.Windows.Forms.ProgressBar progressBar_IIS;
        private System.Windows.Forms.ProgressBar progressBar_MSSQL;
        private System.Windows.Forms.CheckBox checkBox_IISinstall;
        private System.Windows.Forms.CheckBox checkBox_MSSQL_Install;
        private System.Windows.Forms.Label label_IIS_Progress;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox_InstallCTnet;
        private System.Windows.Forms.ProgressBar progressBar_CTNet;
        private System.Windows.Forms.Button button_Finish;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label_InstallandTrialSupport;
        private System.Windows.Forms.Label label_JalnelinCo;
        private System.Windows.Forms.Label label_Copyright;
        private System.Windows.Forms.Button button_Help;
        private System.Windows.Forms.Label Label_MachineName;
        private System.Windows.Forms.Label Label_RAM;
        private TextBox LogtextBox;
        private Button ManualConfig;
        private Label IIS_Status;
        private Label SQLstatus;
        private Label CTnet_Status;
        private Button SQLcancelbutton;
        private Button CTnetCancelbutton;
        private Label label3;

        /// <summary>
        /// Fills the three status labels from registry detection and pre-sets each install
        /// checkbox. Each Checked assignment raises CheckedChanged and so re-runs SetEnables.
        /// </summary>
        void SetStatusLabels()
        {
            string iisstatus;

            if (RegistryKeyForOS.detectIIS(out iisstatus))
            {
                IIS_Status.Text = "Status: " + iisstatus + " is activated, additional options may be enabled.";
            }
            else
            {
                IIS_Status.Text = "Status: IIS not now activated, will be activated upon 'Proceed'";
            }
            if (RegistryKeyForOS.detectSQL())
            {
                SQLstatus.Text = "Status: At least one instance of SQL is detected, you will be prompted for options.";
                checkBox_MSSQL_Install.Checked = true;
            }
            else
            {
                SQLstatus.Text = "Status: SQL not yet installed, will be downloaded/installed";
                checkBox_MSSQL_Install.Checked = true;
            }


            string instStatus = "not yet installed.";
            string ctinstalleddir = "";
            // When the registry reports a CT/Net install, the presence of SCPanel.exe in the
            // reported folder decides between two cases. If the file is there, the install is
            // current, so the checkbox is cleared and the user is told to uninstall first. If the
            // registry entry remains without the file, the checkbox is ticked for reinstall.
            if (RegistryKeyForOS.detectCTNet(out instStatus, out ctinstalleddir))
            {
                if (File.Exists(ctinstalleddir + "\\SCPanel.exe"))
                {
                    CTnet_Status.Text = instStatus + " found, you must uninstall it before re-installing";
                    checkBox_InstallCTnet.Checked = false;
                }
                else
                {
                    CTnet_Status.Text = instStatus + " Previously installed, but now uninstalled, you must reinstall";
                    checkBox_InstallCTnet.Checked = true;

                }
            }
            else
            {
                CTnet_Status.Text = instStatus;
                checkBox_InstallCTnet.Checked = true;
            }

            IIS_Status.Visible = true;
            SQLstatus.Visible = true;
            CTnet_Status.Visible = true;
        }

        /// <summary>
        /// Enforces the gating order: the license checkbox enables the server-machine checkbox, and
        /// both must be ticked before the three component checkboxes can be changed. Proceed is
        /// enabled when any component is ticked. Finish is always disabled here and is enabled only
        /// at the end of the Proceed click. The parameters are ignored, so handlers pass nulls.
        /// </summary>
        private void SetEnables(object sender, EventArgs e)
        {
            checkBox_HaveReceivedLicenseEmail.Enabled = true;
            checkBox_isServerMachine.Enabled = checkBox_HaveReceivedLicenseEmail.Checked;
            checkBox_IISinstall.Enabled = checkBox_isServerMachine.Checked && checkBox_HaveReceivedLicenseEmail.Checked;
            checkBox_MSSQL_Install.Enabled = checkBox_isServerMachine.Checked && checkBox_HaveReceivedLicenseEmail.Checked;
            checkBox_InstallCTnet.Enabled = checkBox_isServerMachine.Checked && checkBox_HaveReceivedLicenseEmail.Checked;
            button_ProceedWithConfigInstall.Enabled = checkBox_IISinstall.Checked || checkBox_MSSQL_Install.Checked || checkBox_InstallCTnet.Checked;
            button_Finish.Enabled = button_ProceedWithConfigInstall.Enabled;
            button_Finish.Enabled = false;
        }

        private void checkBox_HaveReceivedLicenseEmail_CheckedChanged(object sender, EventArgs e)
        {
            SetEnables(null, null);
        }

        private void checkBox_isServerMachine_CheckedChanged(object sender, EventArgs e)
        {
            SetEnables(null, null);
        }

        private void checkBox_IISinstall_CheckedChanged(object sender, EventArgs e)
        {
            SetEnables(null, null);
        }

        private void checkBox_MSSQL_Install_CheckedChanged(object sender, EventArgs e)
        {
            SetEnables(null, null);
        }

        private void checkBox_InstallCTnet_CheckedChanged(object sender, EventArgs e)
        {
            SetEnables(null, null);
        }

        private void button_Help_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("IExplore.exe", "http://www.jalnelin.example/ctnet/help/windows7_server_2008.htm");
        }

        private void button_RequestAssistance_Click(object sender, EventArgs e)
        {
            // Nothing is downloaded or run unless the user answers Yes.
            if ((MessageBox.Show("This service will download the Remote Assistance utility to connect to Jalnelin Company''s server to allow a support rep to assist you. You should have made prior arrangements for Jalnelin company to accept this request.  Please respond 'Yes' to proceed, 'No' to cancel. If you proceed, you must approve the extract file prompt.", "Remote Assistance Request", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)) == DialogResult.Yes)
            {
                using (WebClient client = new WebClient())
                {
                    client.Credentials = CredentialCache.DefaultCredentials;
                    client.BaseAddress = "http://jalnelin.com/ctnet/WU";
                    string DownloadExe = "CTRemoteHost.exe";
                    string ExtractedExe = "RemoteHost.exe";
                    try
                    {
                        // A failed download is only logged. Execution still goes on to the launch
                        // step, which then uses whatever files are already present.
                        client.DownloadFile("http://jalnelin.example/ctnet/WU/" + DownloadExe, DownloadExe);
                    }
                    catch (WebException e1)
                    {
                        Trace.WriteLine(DownloadExe + " download failed. Err=" + e1.ToString());
                    }
                    try
                    {
                        // The downloaded program is run only when the extracted program is not yet
                        // in the application folder. After it starts, the code waits on the UI
                        // thread for extraction before launching the extracted host.
                        if (!File.Exists(AppDomain.CurrentDomain.BaseDirectory + "\\" + ExtractedExe))
                        {
                            ProcessStartInfo ps = new ProcessStartInfo(AppDomain.CurrentDomain.BaseDirectory + "\\" + DownloadExe);
                            ps.UseShellExecute = true;
                            ps.WindowStyle = ProcessWindowStyle.Normal;
                            ps.Arguments = "";
                            Process.Start(ps);
                            Thread.Sleep(1500); // slight delay for extraction
                        }
                        Thread.Sleep(1500); // slight delay for extraction
                        ProcessStartInfo pss = new ProcessStartInfo(AppDomain.CurrentDomain.BaseDirectory + "\\" + ExtractedExe);
                        pss.UseShellExecute = true;
                        pss.WindowStyle = ProcessWindowStyle.Normal;
                        pss.Arguments = "";
                        Process.Start(pss);
                    }
                    catch
                    {
                        Trace.WriteLine(DownloadExe + " in " + client.BaseAddress + " failed to launch, try again");
                    }
                }
            }
        }

        /// <summary>
        /// Shows the license dialog modally and returns true only for DialogResult.OK. The dialog
        /// is disposed on both paths.
        /// </summary>
        public bool AcceptLicenseTerms()
        {
            LicenseForm licenseForm = new LicenseForm();
            if (licenseForm.ShowDialog(this) == DialogResult.OK)
            {
                licenseForm.Dispose();
                return true;
            }
            licenseForm.Dispose();
            return false;
        }

        /// <summary>
        /// Function Section  - Install IIS
        /// </summary>
        public void InstallIIS()
        {
            // Errors are logged and swallowed, so the Proceed click still goes on to the SQL and
            // CT/Net steps.
            try
            {
                IISConfig IISobj = new IISConfig();
                Trace.WriteLine("Starting IIS installation\n");
                IISobj.installIIS();
                Trace.WriteLine("IIS installation done\n");
            }
            catch (Exception e)
            {
                Trace.WriteLine("IIS install error " + e.ToString());
            }
        }

        /// <summary>
        /// Function Section  - Install MS SQL
        /// </summary>
        public void InstallandConfigureSQL()
        {
            try
            {
                SQLInstallDialog sqidlg = new SQLInstallDialog();
                // The dialog's controls are read after ShowDialog returns, which is why Close is
                // called only after all the choices have been copied out.
                sqidlg.ShowDialog(this);

                Boolean downloadSQLExp = sqidlg.rbSQLExpDL.Checked;
                Boolean DontDownload = false;
                Boolean useExist = sqidlg.rbSQLExists.Checked;
                ManuallyStepInstall = sqidlg.ManuallyStepSQLInstall;

                // Manually downloaded Sql installer
                if (sqidlg.rbSQLCD.Checked && (sqidlg.openFileDialog1.FileName != ""))
                {
                    CTTypes.sqltxtFilename = sqidlg.openFileDialog1.FileName;
                    DontDownload = true;

                }
                sqidlg.Close();


                if (downloadSQLExp == true)
                {
                    sqlsetupobj = new SQLsetup(ManuallyStepInstall);
                    Trace.WriteLine("Download/Install SQLExpress");
                    Trace.WriteLine("Starting SQL download=" + CTTypes.sqltxtFilename);
                    // The progress bar is passed by reference so SQLsetup can update it while
                    // downloading. sqlsetupobj is kept so SQLcancelbutton can reach this download.
                    sqlsetupobj.SQLDownload(ref progressBar_MSSQL);
                }
                else
                {
                    if (DontDownload == true)
                    {
                        Trace.WriteLine("SQL Installer found at " + CTTypes.sqltxtFilename);
                    }
                }

                // Unless an existing instance was chosen, setup runs only if a file exists at
                // CTTypes.sqltxtFilename. This covers both a completed download and a chosen file.
                // If neither is present, the step ends silently.
                if (!useExist)
                {
                    if (File.Exists(CTTypes.sqltxtFilename))
                    {
                        sqlsetupthread();
                    }
                }
            }
            catch (Exception e)
            {
                Trace.WriteLine("SQL install error " + e.ToString());
                MessageBox.Show("SQL install error " + e.ToString());
            }
        }

        /// <summary>
        /// Runs sqlstartsetup on a new SQLsetup instance in its own thread, so the UI stays
        /// responsive while the installer runs. A cancel made before this point stops the launch.
        /// </summary>
        private void sqlsetupthread()
        {
            if (DownloadCanceled)
            {
                Trace.WriteLine("SQL Install Cancelled ..");
                return;
            }
            Trace.WriteLine("Starting SQL Installer in own thread ..");
            Thread setupThread = new Thread(new SQLsetup(ManuallyStepInstall).sqlstartsetup);
            setupThread.Start();
        }




        private void CTNetDownload()
        {
            using (WebClient myWebClient = new WebClient())
            {
                // A DebugLevel above zero switches the source to the test URL.
                string urloption = CTTypes.ProdURL;
                if (Program.DebugLevel > 0)
                {
                    urloption = CTTypes.TestURL;
                }

                webRequest = (HttpWebRequest)WebRequest.Create(urloption);
                Trace.WriteLine("Webrequest created with " + urloption);
                webRequest.Credentials = CredentialCache.DefaultCredentials;
                // This first request is used only to learn the size. The data itself is read
                // through a second request made with WebClient.OpenRead.
                webResponse = (HttpWebResponse)webRequest.GetResponse();
                Int64 fileSize = webResponse.ContentLength;
                // A missing or zero ContentLength, which is reported as -1 or 0, is replaced with
                // CTTypes.cInstallerSize so the percentage can still be computed.
                if (fileSize < 1)
                {
                    fileSize = CTTypes.cInstallerSize;
                }
                strResponse = myWebClient.OpenRead(urloption);
                strLocal = new FileStream(CTTypes.CTNettxtFilename, FileMode.Create, FileAccess.Write, FileShare.None);
                Trace.WriteLine("File stream created for :" + CTTypes.CTNettxtFilename + " " + fileSize + " bytes");

                progressBar_CTNet.Visible = true;
                CTnet_Status.Visible = false;

                int bytesSize;
                Int64 downLoadedData = 0;
                PercentProgress = 0;
                // Cleared here, so a cancel clicked before this download began has no effect on
                // it.
                DownloadCanceled = false;
                byte[] downBuffer = new byte[4096];
                int Sleepctr = 0;
                // The loop ends on end of stream, when Read returns 0, or when the cancel flag is
                // seen. After a cancel, the local file is closed with whatever had been written so
                // far.
                while ((bytesSize = strResponse.Read(downBuffer, 0, downBuffer.Length)) > 0 && DownloadCanceled == false)
                {
                    strLocal.Write(downBuffer, 0, bytesSize);
                    downLoadedData += bytesSize;

                    if (fileSize > 0)
                    {
                        // Percent is the downloaded bytes times 100 divided by the size, capped at
                        // 100 in case the size was understated. For example, 2,000,000 of
                        // 8,000,000 bytes gives 25.
                        PercentProgress = Convert.ToInt32(Math.Min((downLoadedData * 100) / fileSize, 100));
                    }

                    progressBar_CTNet.Value = PercentProgress;

                    // Let the GUI process its messages sometimes: status line
                    // updates and the cancel button.
                    Sleepctr++;
                    // The download runs on the UI thread, so without DoEvents the cancel click
                    // could not be handled. The loop pumps messages every 100 reads, which is
                    // about 400 KB at 4096 bytes per read.
                    if ((Sleepctr % 100) == 0)
                    {
                        Application.DoEvents();
                    }


                }
                strLocal.Close();
                strResponse.Close();
                webResponse.Close();
            }
        }


        /// <summary>
        /// Starts the downloaded CT/Net installer on a separate thread so that waiting for it to
        /// exit does not block the form.
        /// </summary>
        private void setupthread()
        {
            Thread setupThread = new Thread(startsetup);
            setupThread.Start();
        }

        private void startsetup()
        {
            // Try to start prog, if error, maybe still downloading ..
            Process p1 = new Process();
            p1.StartInfo.FileName = CTTypes.CTNettxtFilename;
            p1.Start();
            Trace.WriteLine("Setup started: " + p1.StartInfo.FileName);
            // Blocks only the worker thread. The completion message reaches the log through the
            // listener's BeginInvoke path.
            p1.WaitForExit();
            Trace.WriteLine("Setup completed");
        }

        /// <summary>
        /// Runs an installer that is already at CTTypes.CTNettxtFilename without downloading again.
        /// Otherwise it creates the target folder, downloads, and runs the installer unless the
        /// download was cancelled. Any exception from the download is logged and shown in a message
        /// box.
        /// </summary>
        private void CTNetInstallerDownloadAndRun()
        {
            Trace.WriteLine("CTNetInstallerDownload");

            try
            {
                RegistrySettings RegObj = new RegistrySettings();
                // baseinstall is read from the registry here and only logged in this method.
                baseinstall = RegObj.readfromRDB(Program.CTRegKey, "BaseInstallDir");
                Trace.WriteLine("Base install directory =" + baseinstall);

                Trace.WriteLine("Checking if file exists=" + CTTypes.CTNettxtFilename);
                if (File.Exists(CTTypes.CTNettxtFilename))
                {

                    if (webResponse != null)
                        Trace.WriteLine(webResponse.ContentLength.ToString());
                    Trace.WriteLine(CTTypes.CTNettxtFilename + " file found");
                    setupthread();
                    Trace.WriteLine(CTTypes.CTNettxtFilename + " setup started.");
                }
                else
                {
                    Trace.WriteLine(CTTypes.CTNettxtFilename + " does not exist");

                    if (!Directory.Exists(CTTypes.txtPath))
                    {
                        Trace.WriteLine("Creating directory : " + CTTypes.txtPath);
                        Directory.CreateDirectory(CTTypes.txtPath);
                    }
                    Trace.WriteLine("Downloading " + CTTypes.CTNettxtFilename);
                    CTNetDownload();
                    if (DownloadCanceled == false)
                    {
                        setupthread();// else begin install
                    }
                }
            }
            catch (Exception ex)
            {
                Trace.WriteLine("Download Installer failed " + ex.ToString());
                MessageBox.Show(ex.Message);
            }
        }

        private void button_ProceedWithConfigInstall_Click(object sender, EventArgs e)
        {

            // Declining the license stops before any step runs.
            if (!AcceptLicenseTerms())
                return;

            // The steps run in a fixed order: IIS, then SQL, then CT/Net. Each step returns once
            // its installer thread has been started, not when the installer finishes.
            if (checkBox_IISinstall.Checked)
            {
                InstallIIS();
            }
            if (checkBox_MSSQL_Install.Checked)
            {
                InstallandConfigureSQL();
            }
            if (checkBox_InstallCTnet.Checked)
            {
                CTNetInstallerDownloadAndRun();
            }
            // Finish becomes available as soon as the steps have been started, even though
            // installer threads may still be running.
            button_Finish.Enabled = true;
        }

        private void LogtextBox_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the manual configuration dialog modally. Afterwards it points the trace listener
        /// back at this form's log box, so later trace text lands here whatever output was set
        /// while the dialog was open.
        /// </summary>
        private void ManualConfig_Click(object sender, EventArgs e)
        {
            ManualMode MM = new ManualMode();
            MM.ShowDialog(this);
            MM.Close();
            myTraceListener.output = LogtextBox;
        }

        /// <summary>
        /// Runs the OS configuration object's load and finish steps. It then starts SCPanel.exe
        /// from the base install folder that OSConfig reports, with the BOOTSERVICESONLY argument,
        /// and exits the application.
        /// </summary>
        private void button_Finish_Click(object sender, EventArgs e)
        {
            OSConfig OSC = new OSConfig();
            OSC.Configure_Load(this, EventArgs.Empty);
            OSC.FinishSetupOSConfig();
            System.Diagnostics.Process.Start(Path.Combine(OSC.baseinstall, @"Jalnelinnet Server\SCPanel.exe"), "BOOTSERVICESONLY");
            Trace.WriteLine("Run Control Panel for the first time.");
            Application.Exit();
            this.Close();
        }


        private void button_IISDone_Click(object sender, EventArgs e)
        {

        }

        private void button_MSSQL_Done_Click(object sender, EventArgs e)
        {

        }

        private void CTnetCancelbutton_Click(object sender, EventArgs e)
        {
            // Cancel the CTnet download/install
            Trace.WriteLine("CTNet Install Cancelled by user.");
            // Only sets the shared flag. The download loop sees it on its next read after the next
            // DoEvents.
            DownloadCanceled = true;
        }

        private void SQLcancelbutton_Click(object sender, EventArgs e)
        {
            // Cancel the SQL download/install
            Trace.WriteLine("SQL Install Cancelled by user.");
            DownloadCanceled = true;
            // Also forwards the cancel to the SQL download object, if a download has been started.
            if (sqlsetupobj != null) sqlsetupobj.DownloadCanceled = true;
        }

        private void CTNetSetupForm_Load(object sender, EventArgs e)
        {

        }

        private void progressBar_CTNet_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose. The download's local file
            // stream is closed in the same branch.
            if (disposing && (components != null))
            {
                components.Dispose();
                strLocal.Close();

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CTNetServerSetupForm));
            this.label8 = new System.Windows.Forms.Label();
            this.Label_OSversion = new System.Windows.Forms.Label();
            this.label_Bit = new System.Windows.Forms.Label();
            this.checkBox_isServerMachine = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.checkBox_HaveReceivedLicenseEmail = new System.Windows.Forms.CheckBox();
            this.button_RequestAssistance = new System.Windows.Forms.Button();
            this.button_ProceedWithConfigInstall = new System.Windows.Forms.Button();
            this.progressBar_IIS = new System.Windows.Forms.ProgressBar();
            this.progressBar_MSSQL = new System.Windows.Forms.ProgressBar();
            this.checkBox_IISinstall = new System.Windows.Forms.CheckBox();
            this.checkBox_MSSQL_Install = new System.Windows.Forms.CheckBox();
            this.label_IIS_Progress = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_InstallCTnet = new System.Windows.Forms.CheckBox();
            this.progressBar_CTNet = new System.Windows.Forms.ProgressBar();
            this.button_Finish = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_Copyright = new System.Windows.Forms.Label();
            this.label_InstallandTrialSupport = new System.Windows.Forms.Label();
            this.label_JalnelinCo = new System.Windows.Forms.Label();
            this.button_Help = new System.Windows.Forms.Button();
            this.Label_MachineName = new System.Windows.Forms.Label();
            this.Label_RAM = new System.Windows.Forms.Label();
            this.LogtextBox = new System.Windows.Forms.TextBox();
            this.ManualConfig = new System.Windows.Forms.Button();
            this.IIS_Status = new System.Windows.Forms.Label();
            this.SQLstatus = new System.Windows.Forms.Label();
            this.CTnet_Status = new System.Windows.Forms.Label();
            this.SQLcancelbutton = new System.Windows.Forms.Button();
            this.CTnetCancelbutton = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label8
            // 
            this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.label8.Font = new System.Drawing.Font("Times New Roman", 16F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.Teal;
            this.label8.Location = new System.Drawing.Point(279, 17);
            this.label8.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(439, 44);
            this.label8.TabIndex = 33;
            this.label8.Text = "Jalnelin/net Server Setup ";
            this.label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label_OSversion
            // 
            this.Label_OSversion.AutoSize = true;
            this.Label_OSversion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_OSversion.Location = new System.Drawing.Point(121, 116);
            this.Label_OSversion.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label_OSversion.Name = "Label_OSversion";
            this.Label_OSversion.Size = new System.Drawing.Size(121, 25);
            this.Label_OSversion.TabIndex = 35;
            this.Label_OSversion.Text = "OS Version";
            // 
            // label_Bit
            // 
            this.label_Bit.AutoSize = true;
            this.label_Bit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Bit.Location = new System.Drawing.Point(29, 114);
            this.label_Bit.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_Bit.Name = "label_Bit";
            this.label_Bit.Size = new System.Drawing.Size(37, 25);
            this.label_Bit.TabIndex = 36;
            this.label_Bit.Text = "Bit";
            // 
            // checkBox_isServerMachine
            // 
            this.checkBox_isServerMachine.Location = new System.Drawing.Point(24, 318);
            this.checkBox_isServerMachine.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.checkBox_isServerMachine.Name = "checkBox_isServerMachine";
            this.checkBox_isServerMachine.Size = new System.Drawing.Size(816, 70);
            this.checkBox_isServerMachine.TabIndex = 40;
            this.checkBox_isServerMachine.Text = "This computer is/will be the server for Jalnelin/net or this is a single user inst" +
    "allation and I am logged in with full Windows Admin rights.";
            this.checkBox_isServerMachine.UseVisualStyleBackColor = true;
            this.checkBox_isServerMachine.CheckedChanged += new System.EventHandler(this.checkBox_isServerMachine_CheckedChanged);
            this.checkBox_isServerMachine.CheckStateChanged += new System.EventHandler(this.SetEnables);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 426);
            this.label1.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 25);
            this.label1.TabIndex = 43;
            // 
            // checkBox_HaveReceivedLicenseEmail
            // 
            this.checkBox_HaveReceivedLicenseEmail.Location = new System.Drawing.Point(24, 266);
            this.checkBox_HaveReceivedLicenseEmail.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.checkBox_HaveReceivedLicenseEmail.Name = "checkBox_HaveReceivedLicenseEmail";
            this.checkBox_HaveReceivedLicenseEmail.Size = new System.Drawing.Size(651, 44);
            this.checkBox_HaveReceivedLicenseEmail.TabIndex = 44;
            this.checkBox_HaveReceivedLicenseEmail.Text = "I have received a Jalnelin/net license email from Jalnelin Company.";
            this.checkBox_HaveReceivedLicenseEmail.UseVisualStyleBackColor = true;
            this.checkBox_HaveReceivedLicenseEmail.CheckedChanged += new System.EventHandler(this.checkBox_HaveReceivedLicenseEmail_CheckedChanged);
            // 
            // button_RequestAssistance
            // 
            this.button_RequestAssistance.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_RequestAssistance.Location = new System.Drawing.Point(22, 207);
            this.button_RequestAssistance.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.button_RequestAssistance.Name = "button_RequestAssistance";
            this.button_RequestAssistance.Size = new System.Drawing.Size(937, 42);
            this.button_RequestAssistance.TabIndex = 45;
            this.button_RequestAssistance.Text = "Request Assistance (optional .. Please call Jalnelin Co. first!)";
            this.button_RequestAssistance.UseVisualStyleBackColor = true;
            this.button_RequestAssistance.Click += new System.EventHandler(this.button_RequestAssistance_Click);
            // 
            // button_ProceedWithConfigInstall
            // 
            this.button_ProceedWithConfigInstall.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_ProceedWithConfigInstall.Location = new System.Drawing.Point(152, 615);
            this.button_ProceedWithConfigInstall.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.button_ProceedWithConfigInstall.Name = "button_ProceedWithConfigInstall";
            this.button_ProceedWithConfigInstall.Size = new System.Drawing.Size(666, 42);
            this.button_ProceedWithConfigInstall.TabIndex = 46;
            this.button_ProceedWithConfigInstall.Text = "Click to Proceed with Server Configuration && Installation";
            this.button_ProceedWithConfigInstall.UseVisualStyleBackColor = true;
            this.button_ProceedWithConfigInstall.Click += new System.EventHandler(this.button_ProceedWithConfigInstall_Click);
            // 
            // progressBar_IIS
            // 
            this.progressBar_IIS.Enabled = false;
            this.progressBar_IIS.Location = new System.Drawing.Point(149, 415);
            this.progressBar_IIS.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.progressBar_IIS.Name = "progressBar_IIS";
            this.progressBar_IIS.Size = new System.Drawing.Size(183, 30);
            this.progressBar_IIS.TabIndex = 49;
            this.progressBar_IIS.Visible = false;
            // 
            // progressBar_MSSQL
            // 
            this.progressBar_MSSQL.Location = new System.Drawing.Point(149, 482);
            this.progressBar_MSSQL.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.progressBar_MSSQL.Name = "progressBar_MSSQL";
            this.progressBar_MSSQL.Size = new System.Drawing.Size(710, 30);
            this.progressBar_MSSQL.TabIndex = 52;
            this.progressBar_MSSQL.Visible = false;
            // 
            // checkBox_IISinstall
            // 
            this.checkBox_IISinstall.AutoSize = true;
            this.checkBox_IISinstall.Location = new System.Drawing.Point(24, 415);
            this.checkBox_IISinstall.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.checkBox_IISinstall.Name = "checkBox_IISinstall";
            this.checkBox_IISinstall.Size = new System.Drawing.Size(62, 29);
            this.checkBox_IISinstall.TabIndex = 53;
            this.checkBox_IISinstall.Text = "IIS";
            this.checkBox_IISinstall.UseVisualStyleBackColor = true;
            this.checkBox_IISinstall.CheckedChanged += new System.EventHandler(this.checkBox_IISinstall_CheckedChanged);
            // 
            // checkBox_MSSQL_Install
            // 
            this.checkBox_MSSQL_Install.AutoSize = true;
            this.checkBox_MSSQL_Install.Location = new System.Drawing.Point(24, 480);
            this.checkBox_MSSQL_Install.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.checkBox_MSSQL_Install.Name = "checkBox_MSSQL_Install";
            this.checkBox_MSSQL_Install.Size = new System.Drawing.Size(117, 29);
            this.checkBox_MSSQL_Install.TabIndex = 54;
            this.checkBox_MSSQL_Install.Text = "MS-SQL";
            this.checkBox_MSSQL_Install.UseVisualStyleBackColor = true;
            this.checkBox_MSSQL_Install.CheckedChanged += new System.EventHandler(this.checkBox_MSSQL_Install_CheckedChanged);
            // 
            // label_IIS_Progress
            // 
            this.label_IIS_Progress.AutoSize = true;
            this.label_IIS_Progress.Location = new System.Drawing.Point(152, 476);
            this.label_IIS_Progress.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_IIS_Progress.Name = "label_IIS_Progress";
            this.label_IIS_Progress.Size = new System.Drawing.Size(0, 25);
            this.label_IIS_Progress.TabIndex = 56;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(383, 497);
            this.label2.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 25);
            this.label2.TabIndex = 57;
            // 
            // checkBox_InstallCTnet
            // 
            this.checkBox_InstallCTnet.AutoSize = true;
            this.checkBox_InstallCTnet.Location = new System.Drawing.Point(24, 545);
            this.checkBox_InstallCTnet.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.checkBox_InstallCTnet.Name = "checkBox_InstallCTnet";
            this.checkBox_InstallCTnet.Size = new System.Drawing.Size(102, 29);
            this.checkBox_InstallCTnet.TabIndex = 58;
            this.checkBox_InstallCTnet.Text = "CT/Net";
            this.checkBox_InstallCTnet.UseVisualStyleBackColor = true;
            this.checkBox_InstallCTnet.CheckedChanged += new System.EventHandler(this.checkBox_InstallCTnet_CheckedChanged);
            // 
            // progressBar_CTNet
            // 
            this.progressBar_CTNet.Location = new System.Drawing.Point(152, 546);
            this.progressBar_CTNet.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.progressBar_CTNet.Name = "progressBar_CTNet";
            this.progressBar_CTNet.Size = new System.Drawing.Size(706, 30);
            this.progressBar_CTNet.TabIndex = 59;
            this.progressBar_CTNet.Visible = false;
            this.progressBar_CTNet.Click += new System.EventHandler(this.progressBar_CTNet_Click);
            // 
            // button_Finish
            // 
            this.button_Finish.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_Finish.Location = new System.Drawing.Point(865, 678);
            this.button_Finish.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.button_Finish.Name = "button_Finish";
            this.button_Finish.Size = new System.Drawing.Size(138, 42);
            this.button_Finish.TabIndex = 60;
            this.button_Finish.Text = "Finish";
            this.button_Finish.UseVisualStyleBackColor = true;
            this.button_Finish.Click += new System.EventHandler(this.button_Finish_Click);
            // 
            // panel1
            // 
            this.panel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel1.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label_Copyright);
            this.panel1.Controls.Add(this.label_InstallandTrialSupport);
            this.panel1.Controls.Add(this.label_JalnelinCo);
            this.panel1.Location = new System.Drawing.Point(50, 918);
            this.panel1.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(928, 107);
            this.panel1.TabIndex = 61;
            // 
            // label_Copyright
            // 
            this.label_Copyright.AutoSize = true;
            this.label_Copyright.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Copyright.ForeColor = System.Drawing.Color.Teal;
            this.label_Copyright.Location = new System.Drawing.Point(295, 68);
            this.label_Copyright.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_Copyright.Name = "label_Copyright";
            this.label_Copyright.Size = new System.Drawing.Size(321, 19);
            this.label_Copyright.TabIndex = 2;
            this.label_Copyright.Text = "Copyright 2005-2018, Jalnelin Company";
            // 
            // label_InstallandTrialSupport
            // 
            this.label_InstallandTrialSupport.AutoSize = true;
            this.label_InstallandTrialSupport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_InstallandTrialSupport.ForeColor = System.Drawing.SystemColors.Highlight;
            this.label_InstallandTrialSupport.Location = new System.Drawing.Point(50, 39);
            this.label_InstallandTrialSupport.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_InstallandTrialSupport.Name = "label_InstallandTrialSupport";
            this.label_InstallandTrialSupport.Size = new System.Drawing.Size(731, 25);
            this.label_InstallandTrialSupport.TabIndex = 1;
            this.label_InstallandTrialSupport.Text = "Installation && Trial Support 1-800-555-0100   email: support@jalnelin.example";
            // 
            // label_JalnelinCo
            // 
            this.label_JalnelinCo.AutoSize = true;
            this.label_JalnelinCo.BackColor = System.Drawing.SystemColors.ControlLight;
            this.label_JalnelinCo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_JalnelinCo.ForeColor = System.Drawing.Color.Teal;
            this.label_JalnelinCo.Location = new System.Drawing.Point(200, 7);
            this.label_JalnelinCo.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label_JalnelinCo.Name = "label_JalnelinCo";
            this.label_JalnelinCo.Size = new System.Drawing.Size(506, 24);
            this.label_JalnelinCo.TabIndex = 0;
            this.label_JalnelinCo.Text = "Jalnelin Company, POB 100  Sampletown, ST 00000 USA";
            this.label_JalnelinCo.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // button_Help
            // 
            this.button_Help.Location = new System.Drawing.Point(35, 678);
            this.button_Help.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.button_Help.Name = "button_Help";
            this.button_Help.Size = new System.Drawing.Size(138, 42);
            this.button_Help.TabIndex = 62;
            this.button_Help.Text = "Help";
            this.button_Help.UseVisualStyleBackColor = true;
            this.button_Help.Click += new System.EventHandler(this.button_Help_Click);
            // 
            // Label_MachineName
            // 
            this.Label_MachineName.AutoSize = true;
            this.Label_MachineName.Location = new System.Drawing.Point(29, 161);
            this.Label_MachineName.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label_MachineName.Name = "Label_MachineName";
            this.Label_MachineName.Size = new System.Drawing.Size(139, 25);
            this.Label_MachineName.TabIndex = 63;
            this.Label_MachineName.Text = "MachineName";
            // 
            // Label_RAM
            // 
            this.Label_RAM.AutoSize = true;
            this.Label_RAM.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label_RAM.Location = new System.Drawing.Point(862, 122);
            this.Label_RAM.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.Label_RAM.Name = "Label_RAM";
            this.Label_RAM.Size = new System.Drawing.Size(59, 25);
            this.Label_RAM.TabIndex = 64;
            this.Label_RAM.Text = "RAM";
            this.Label_RAM.Visible = false;
            // 
            // LogtextBox
            // 
            this.LogtextBox.AcceptsReturn = true;
            this.LogtextBox.Location = new System.Drawing.Point(35, 731);
            this.LogtextBox.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.LogtextBox.Multiline = true;
            this.LogtextBox.Name = "LogtextBox";
            this.LogtextBox.ReadOnly = true;
            this.LogtextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.LogtextBox.Size = new System.Drawing.Size(965, 168);
            this.LogtextBox.TabIndex = 3;
            this.LogtextBox.TextChanged += new System.EventHandler(this.LogtextBox_TextChanged);
            // 
            // ManualConfig
            // 
            this.ManualConfig.Location = new System.Drawing.Point(215, 678);
            this.ManualConfig.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.ManualConfig.Name = "ManualConfig";
            this.ManualConfig.Size = new System.Drawing.Size(169, 42);
            this.ManualConfig.TabIndex = 65;
            this.ManualConfig.Text = "Manual Config";
            this.ManualConfig.UseVisualStyleBackColor = true;
            this.ManualConfig.Click += new System.EventHandler(this.ManualConfig_Click);
            // 
            // IIS_Status
            // 
            this.IIS_Status.AutoSize = true;
            this.IIS_Status.Location = new System.Drawing.Point(152, 414);
            this.IIS_Status.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.IIS_Status.Name = "IIS_Status";
            this.IIS_Status.Size = new System.Drawing.Size(79, 25);
            this.IIS_Status.TabIndex = 66;
            this.IIS_Status.Text = "Status: ";
            // 
            // SQLstatus
            // 
            this.SQLstatus.AutoSize = true;
            this.SQLstatus.Location = new System.Drawing.Point(152, 482);
            this.SQLstatus.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.SQLstatus.Name = "SQLstatus";
            this.SQLstatus.Size = new System.Drawing.Size(79, 25);
            this.SQLstatus.TabIndex = 67;
            this.SQLstatus.Text = "Status: ";
            // 
            // CTnet_Status
            // 
            this.CTnet_Status.AutoSize = true;
            this.CTnet_Status.Location = new System.Drawing.Point(152, 546);
            this.CTnet_Status.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.CTnet_Status.Name = "CTnet_Status";
            this.CTnet_Status.Size = new System.Drawing.Size(74, 25);
            this.CTnet_Status.TabIndex = 68;
            this.CTnet_Status.Text = "Status:";
            // 
            // SQLcancelbutton
            // 
            this.SQLcancelbutton.Location = new System.Drawing.Point(900, 476);
            this.SQLcancelbutton.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.SQLcancelbutton.Name = "SQLcancelbutton";
            this.SQLcancelbutton.Size = new System.Drawing.Size(103, 42);
            this.SQLcancelbutton.TabIndex = 69;
            this.SQLcancelbutton.Text = "cancel";
            this.SQLcancelbutton.UseVisualStyleBackColor = true;
            this.SQLcancelbutton.Click += new System.EventHandler(this.SQLcancelbutton_Click);
            // 
            // CTnetCancelbutton
            // 
            this.CTnetCancelbutton.Location = new System.Drawing.Point(900, 541);
            this.CTnetCancelbutton.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.CTnetCancelbutton.Name = "CTnetCancelbutton";
            this.CTnetCancelbutton.Size = new System.Drawing.Size(103, 42);
            this.CTnetCancelbutton.TabIndex = 70;
            this.CTnetCancelbutton.Text = "cancel";
            this.CTnetCancelbutton.UseVisualStyleBackColor = true;
            this.CTnetCancelbutton.Click += new System.EventHandler(this.CTnetCancelbutton_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Teal;
            this.label3.Location = new System.Drawing.Point(310, 81);
            this.label3.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(376, 25);
            this.label3.TabIndex = 71;
            this.label3.Text = "for Windows 7, 8 && 10+ and Server 2012+";
            // 
            // CTNetSetupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 24F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1025, 1034);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.CTnetCancelbutton);
            this.Controls.Add(this.SQLcancelbutton);
            this.Controls.Add(this.CTnet_Status);
            this.Controls.Add(this.SQLstatus);
            this.Controls.Add(this.IIS_Status);
            this.Controls.Add(this.ManualConfig);
            this.Controls.Add(this.LogtextBox);
            this.Controls.Add(this.Label_RAM);
            this.Controls.Add(this.Label_MachineName);
            this.Controls.Add(this.button_Help);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button_Finish);
            this.Controls.Add(this.progressBar_CTNet);
            this.Controls.Add(this.checkBox_InstallCTnet);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_IIS_Progress);
            this.Controls.Add(this.checkBox_MSSQL_Install);
            this.Controls.Add(this.checkBox_IISinstall);
            this.Controls.Add(this.progressBar_MSSQL);
            this.Controls.Add(this.progressBar_IIS);
            this.Controls.Add(this.button_ProceedWithConfigInstall);
            this.Controls.Add(this.button_RequestAssistance);
            this.Controls.Add(this.checkBox_HaveReceivedLicenseEmail);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.checkBox_isServerMachine);
            this.Controls.Add(this.label_Bit);
            this.Controls.Add(this.Label_OSversion);
            this.Controls.Add(this.label8);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6, 6, 6, 6);
            this.Name = "CTNetSetupForm";
            this.Text = " Jalnelin/net Server Setup";
            this.Load += new System.EventHandler(this.CTNetSetupForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion


    }
}
