/*
 * Runs xUnit tests against the server setup window, CTNetServerSetupForm. Each test seeds registry
 * keys or files and opens the window through Open. It then answers every window that appears by
 * checking the form's type: the license form, the SQL install dialog, the file dialog, the manual
 * window or the server window itself. Afterwards it checks the texts the window showed, the
 * commands recorded in ToolLog and the files written to CTTypes paths. Installs only run after
 * Proceed is clicked and the license form is accepted, and the checkboxes are ticked in the order
 * the window enables them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using MimeMex.DO;
using Xunit;

namespace MimeMex.Tests
{
    public class ServerSetupWindowTests : SetupTest
    {
        /// <summary>
        /// Local copy of the SQL Express download, kept under Served at the same host and path as
        /// its URL. The SQL tests compare the downloaded file with it, and the cancel theory
        /// enlarges it for a while and then restores it.
        /// </summary>
        static string SqlServed = Path.Combine(Served, "download.microsoft.com/download/8/D/D/8DD7BDBA-CEF7-4D8E-8C16-D9F69527F909/ENU/x64/SQLEXPR_x64_ENU.exe");

        // Opens the server setup window as a dialog; answer gets it and every window it opens.
        static List<string> Open(Action<Form> answer)
        {
            // ShowDialog returns only once the window closes, so every answer that handles the
            // server window ends by closing it or by clicking Finish. The using block then
            // disposes the window.
            return Run(() =>
            {
                using (var form = new CTNetServerSetupForm())
                    form.ShowDialog();
            }, answer);
        }

        /// <summary>
        /// Reads the Text of the named control through Find. The tests use it for labels, status
        /// lines and the log box.
        /// </summary>
        static string Text(Form form, string name)
        {
            return Find<Control>(form, name).Text;
        }

        // Ticks the license-email and server-machine boxes, chooses what to install and clicks Proceed.
        static void Proceed(Form server, bool iis, bool sql, bool ctnet)
        {
            // The boxes are ticked in the order the window enables them: the email box turns on
            // the server-machine box, and both together turn on the three install boxes.
            Find<CheckBox>(server, "checkBox_HaveReceivedLicenseEmail").Checked = true;
            Find<CheckBox>(server, "checkBox_isServerMachine").Checked = true;
            Find<CheckBox>(server, "checkBox_IISinstall").Checked = iis;
            Find<CheckBox>(server, "checkBox_MSSQL_Install").Checked = sql;
            Find<CheckBox>(server, "checkBox_InstallCTnet").Checked = ctnet;
            // Proceed opens the license form before anything is installed, so the answer must also
            // handle a LicenseForm.
            Click(server, "button_ProceedWithConfigInstall");
        }

        /// <summary>
        /// Used by every answer that needs the install to go ahead: it ticks the accept box, then
        /// clicks Proceedbutton.
        /// </summary>
        static void AcceptLicense(Form license)
        {
            Find<CheckBox>(license, "AcceptcheckBox").Checked = true;
            Click(license, "Proceedbutton");
        }

        [Fact]
        public void OnOpenItShowsTheOsTheMachineAndTheStatusOfIisSqlAndJalnelinFromTheRegistry()
        {
            // Seeds what the window reads while it is constructed: an IIS SetupString, one SQL
            // instance, and a license record whose InstallationDir lies under InstallDir.
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\InetStp").SetValue("SetupString", "IIS 10.0");
            SqlInstances("MSSQLSERVER");
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Jalnelin\Jalnelin_License_Key"))
            {
                key.SetValue("LicenceNo", "L-1001");
                key.SetValue("DBInstName", "JALNELINDBINST");
                key.SetValue("InstallationDir", Path.Combine(InstallDir, "Jalnelinnet Server"));
            }

            using (var form = new CTNetServerSetupForm())
            {
                // The status texts are already set once the constructor returns, so the form is
                // never shown. The CTnet status joins LicenceNo and DBInstName, and because an
                // installation is found the CTNet install box starts unticked.
                Assert.StartsWith("Windows 10 Pro Build#", Text(form, "Label_OSversion"));
                Assert.Equal(Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit", Text(form, "label_Bit"));
                Assert.StartsWith(Environment.MachineName + " ", Text(form, "Label_MachineName"));
                Assert.Equal("Status: IIS 10.0 is activated, additional options may be enabled.", Text(form, "IIS_Status"));
                Assert.Equal("Status: At least one instance of SQL is detected, you will be prompted for options.", Text(form, "SQLstatus"));
                Assert.Equal("L-1001 JALNELINDBINST found, you must uninstall it before re-installing", Text(form, "CTnet_Status"));
                Assert.False(Find<CheckBox>(form, "checkBox_InstallCTnet").Checked);
            }
        }

        [Fact]
        public void StatusLinesOfAMachineWithoutIisOrSqlAndWithAnUninstalledJalnelin()
        {
            // With nothing seeded, all three status lines say that nothing is installed yet.
            using (var form = new CTNetServerSetupForm())
            {
                Assert.Equal("Status: IIS not now activated, will be activated upon 'Proceed'", Text(form, "IIS_Status"));
                Assert.Equal("Status: SQL not yet installed, will be downloaded/installed", Text(form, "SQLstatus"));
                Assert.Equal("no installation found.", Text(form, "CTnet_Status"));
            }
            // This InstallationDir points at a folder named removed under State, which this test
            // never creates. That gives the uninstalled status, and the CTNet install box starts
            // ticked.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Jalnelin\Jalnelin_License_Key"))
                key.SetValue("InstallationDir", Path.Combine(State, "removed"));
            using (var form = new CTNetServerSetupForm())
            {
                Assert.EndsWith(" Previously installed, but now uninstalled, you must reinstall", Text(form, "CTnet_Status"));
                Assert.True(Find<CheckBox>(form, "checkBox_InstallCTnet").Checked);
            }
        }

        [Fact]
        public void TheLicenseEmailAndServerMachineBoxesEnableTheInstallBoxesAndProceed()
        {
            using (var form = new CTNetServerSetupForm())
            {
                var email = Find<CheckBox>(form, "checkBox_HaveReceivedLicenseEmail");
                var server = Find<CheckBox>(form, "checkBox_isServerMachine");
                var installs = new[] { "checkBox_IISinstall", "checkBox_MSSQL_Install", "checkBox_InstallCTnet" }.Select(name => Find<CheckBox>(form, name)).ToList();
                var proceed = Find<Button>(form, "button_ProceedWithConfigInstall");

                // Traces the enabling chain. The server box is off until the email box is ticked,
                // and the install boxes are off until the server box is ticked. Proceed is off
                // with no install box ticked and comes on when only the CTNet box is ticked.
                // Finish stays off throughout.
                Assert.False(server.Enabled);
                email.Checked = true;
                Assert.True(server.Enabled);
                Assert.All(installs, box => Assert.False(box.Enabled));
                server.Checked = true;
                Assert.All(installs, box => Assert.True(box.Enabled));
                installs.ForEach(box => box.Checked = false);
                Assert.False(proceed.Enabled);
                installs[2].Checked = true;
                Assert.True(proceed.Enabled);
                Assert.False(Find<Button>(form, "button_Finish").Enabled);
            }
        }

        [Fact]
        public void HelpOpensTheHelpPageInTheBrowser()
        {
            Open(form =>
            {
                // The help click starts the browser on the help page. After the window closes,
                // WaitForTool waits for that command line.
                Click(form, "button_Help");
                form.Close();
            });

            WaitForTool("IExplore.exe http://www.jalnelin.example/ctnet/help/windows7_server_2008.htm");
        }

        [Fact]
        public void RequestAssistanceDownloadsAndStartsTheRemoteHostThenTheUnpackedOne()
        {
            // Both executables are deleted first, so the first click has to download the host and
            // the second click finds RemoteHost.exe beside the test assembly.
            string downloaded = Path.Combine(Environment.CurrentDirectory, "CTRemoteHost.exe");
            string unpacked = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RemoteHost.exe");
            File.Delete(downloaded);
            File.Delete(unpacked);
            Form server = null;

            var said = Open(form =>
            {
                if (form is CTNetServerSetupForm)
                {
                    server = form;
                    Click(form, "button_RequestAssistance");
                    // After the first click, the downloaded bytes must equal the served copy and
                    // CTRemoteHost.exe must have been started.
                    Assert.Equal(File.ReadAllBytes(Path.Combine(Served, "jalnelin.example/ctnet/WU/CTRemoteHost.exe")), File.ReadAllBytes(downloaded));
                    WaitForTool("CTRemoteHost.exe");
                    // what the download unpacks on Windows
                    File.Copy(downloaded, unpacked);
                    // The second click, with RemoteHost.exe present, starts that file instead. The
                    // Single assertion below proves that the downloaded host was not started
                    // again.
                    Click(form, "button_RequestAssistance");
                    form.Close();
                }
            });

            // The second recorded line begins with the assistance request title, followed by a
            // colon.
            Assert.Equal("Remote Assistance Request", said[1].Substring(0, said[1].IndexOf(':')));
            WaitForTool("RemoteHost.exe");
            Assert.Single(ToolLog(), line => line.StartsWith("CTRemoteHost.exe"));
            // Removes the copied host so that later tests start without it.
            File.Delete(unpacked);
        }

        [Fact]
        public void ProceedShowsTheLicenseTermsAndRunsNothingUnlessTheyAreAccepted()
        {
            string terms = null;
            // Starts as true, so reading false afterwards proves the window kept Finish disabled.
            bool finish = true;

            Open(form =>
            {
                if (form is LicenseForm)
                {
                    terms = Text(form, "LicensetextBox");
                    // Declining the terms must leave Finish disabled, start no tool and download
                    // nothing.
                    Click(form, "NotProceedlbutton");
                }
                else if (form is CTNetServerSetupForm)
                {
                    Proceed(form, true, true, true);
                    finish = Find<Button>(form, "button_Finish").Enabled;
                    form.Close();
                }
            });

            // The license box shows CTNlicense.txt from the test output folder word for word.
            Assert.Equal(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CTNlicense.txt")), terms);
            Assert.False(finish);
            Assert.Empty(ToolLog());
            Assert.Empty(Directory.GetFiles(CTTypes.DownloadPath));
        }

        [Fact]
        public void ProceedWithIisEnablesTheThirtyFiveFeaturesOneDismCallEach()
        {
            string log = null;

            Open(form =>
            {
                if (form is LicenseForm)
                    AcceptLicense(form);
                else if (form is CTNetServerSetupForm)
                {
                    Proceed(form, true, false, false);
                    log = Text(form, "LogtextBox");
                    form.Close();
                }
            });

            string[] calls = ToolLog();
            // Expects one dism call per feature, 35 in all, from IIS-WebServerRole to
            // WAS-ConfigurationAPI. The log shows whole-percent progress per feature: the first
            // reads 2% because 1 of 35 is 2.86, cut down to 2, and the last reads 100%.
            Assert.Equal(35, calls.Length);
            Assert.All(calls, call => Assert.StartsWith("dism.exe /online /enable-feature /featurename:", call));
            Assert.EndsWith(":IIS-WebServerRole", calls[0]);
            Assert.EndsWith(":WAS-ConfigurationAPI", calls[34]);
            Assert.Contains("IIS-WebServerRole 2%", log);
            Assert.Contains("WAS-ConfigurationAPI 100%", log);
        }

        [Fact]
        public void ProceedWithSqlListsTheInstancesDownloadsSqlExpressAndStartsItsSetup()
        {
            // One existing instance gives the SQL dialog something to list; with that instance
            // alone, the dialog starts on the download option.
            SqlInstances("MSSQLSERVER");
            List<string> instances = null;
            int progress = 0;

            Open(form =>
            {
                if (form is LicenseForm)
                    AcceptLicense(form);
                else if (form is SQLInstallDialog dialog)
                {
                    instances = Find<ListBox>(form, "lbInstances").Items.Cast<string>().ToList();
                    Assert.True(dialog.rbSQLExpDL.Checked);
                    Click(form, "button_Proceed");
                }
                else if (form is CTNetServerSetupForm)
                {
                    Proceed(form, false, true, false);
                    // The progress bar already reads 100 when Proceed returns, so the download has
                    // finished by then. The setup runs afterwards, and WaitForLog waits for its
                    // done line.
                    progress = Find<ProgressBar>(form, "progressBar_MSSQL").Value;
                    WaitForLog(form, "SQL Installer Done!!");
                    form.Close();
                }
            });

            Assert.Equal(new[] { "MSSQLSERVER" }, instances);
            Assert.Equal(100, progress);
            Assert.Equal(File.ReadAllBytes(SqlServed), File.ReadAllBytes(CTTypes.sqltxtFilename));
            // The setup starts from the downloaded file's name and asks for a quiet install of a
            // named instance, in SQL security mode with TCP enabled.
            string setup = WaitForTool(Path.GetFileName(CTTypes.sqltxtFilename) + " /ACTION=Install /IACCEPTSQLSERVERLICENSETERMS /FEATURES=SQL,TOOLS /INSTANCENAME=JALNELINDBINST /SECURITYMODE=SQL");
            Assert.EndsWith(" /TCPENABLED=1 /QS", setup);
        }

        [Fact]
        public void ProceedWithSqlFromCdRunsTheSetupChosenWithBrowse()
        {
            // The SETUP.EXE under State is the file that the file dialog will be made to pick.
            string setup = StandIn(Path.Combine(State, "SETUP.EXE"));
            bool browse = false;

            Open(form =>
            {
                if (form is LicenseForm)
                    AcceptLicense(form);
                else if (form is SQLInstallDialog dialog)
                {
                    // Choosing the CD option must enable both the browse button and its box.
                    // browse records that before Browse opens the file dialog.
                    dialog.rbSQLCD.Checked = true;
                    browse = Find<Button>(form, "btnBrowse").Enabled && Find<TextBox>(form, "tbBrowse").Enabled;
                    Click(form, "btnBrowse");
                    Click(form, "button_Proceed");
                }
                else if (form.GetType().DeclaringType == typeof(CommonDialog))
                {
                    // the file dialog: type the setup's path and open it
                    var controls = form.Controls.Cast<Control>().ToList();
                    // The editable combo box is the file-name box: the setup's path is typed there
                    // and Open is pressed.
                    controls.OfType<ComboBox>().First(box => box.DropDownStyle != ComboBoxStyle.DropDownList).Text = setup;
                    controls.OfType<Button>().First(button => button.Text == "Open").PerformClick();
                }
                else if (form is CTNetServerSetupForm)
                {
                    Proceed(form, false, true, false);
                    WaitForLog(form, "SQL Installer Done!!");
                    form.Close();
                }
            });

            Assert.True(browse);
            WaitForTool("SETUP.EXE /ACTION=Install");
            // Installing from the chosen setup leaves the download folder empty.
            Assert.Empty(Directory.GetFiles(CTTypes.DownloadPath));
        }

        [Fact]
        public void ProceedWithCtNetDownloadsTheInstallerWithProgressAndRunsIt()
        {
            int progress = 0;

            Open(form =>
            {
                if (form is LicenseForm)
                    AcceptLicense(form);
                else if (form is CTNetServerSetupForm)
                {
                    Proceed(form, false, false, true);
                    progress = Find<ProgressBar>(form, "progressBar_CTNet").Value;
                    WaitForLog(form, "Setup completed");
                    form.Close();
                }
            });

            // Progress was read right after Proceed returned, and the downloaded installer must
            // match the served copy byte for byte.
            Assert.Equal(100, progress);
            Assert.Equal(File.ReadAllBytes(Path.Combine(Served, "jalnelin.example/ctnet/WU/Win10/CTNetInstaller.exe")), File.ReadAllBytes(CTTypes.CTNettxtFilename));
            WaitForTool("CTNetInstaller.exe");
        }

        [Fact]
        public void ProceedWithCtNetRunsAnInstallerAlreadyInDownloadsWithoutDownloadingIt()
        {
            // With the installer already at CTNettxtFilename, the CTNet progress bar stays hidden
            // and the file's write time does not change, which shows it was not downloaded again.
            StandIn(CTTypes.CTNettxtFilename);
            DateTime written = File.GetLastWriteTimeUtc(CTTypes.CTNettxtFilename);

            Open(form =>
            {
                if (form is LicenseForm)
                    AcceptLicense(form);
                else if (form is CTNetServerSetupForm)
                {
                    Proceed(form, false, false, true);
                    Assert.False(Find<ProgressBar>(form, "progressBar_CTNet").Visible);
                    WaitForLog(form, "Setup completed");
                    form.Close();
                }
            });

            WaitForTool("CTNetInstaller.exe");
            Assert.Equal(written, File.GetLastWriteTimeUtc(CTTypes.CTNettxtFilename));
        }

        [Fact]
        public void ADownloadThatTheServerDoesNotHaveEndsInAnErrorAndStartsNothing()
        {
            // Points the SQL URL at a path the local server does not have, so the download fails
            // with a 404.
            CTTypes.SQURL = "http://download.microsoft.com/download/none/SQLEXPR_x64_ENU.exe";

            var said = Open(form =>
            {
                if (form is LicenseForm)
                    AcceptLicense(form);
                else if (form is SQLInstallDialog)
                    Click(form, "button_Proceed");
                else if (form is CTNetServerSetupForm)
                {
                    Proceed(form, false, true, false);
                    form.Close();
                }
            });

            // The error line carries the HTTP status text. No file is left at sqltxtFilename and
            // no tool runs.
            Assert.Contains(said, line => line.Contains("SQL install error") && line.Contains("(404) Not Found"));
            Assert.False(File.Exists(CTTypes.sqltxtFilename));
            Assert.Empty(ToolLog());
        }

        // Clicks a button of the server setup window as a user does while a download runs: through the
        // window's messages, posted when the download writes a Trace line that starts with the given text.
        class ClickOnTrace : TraceListener
        {
            /// <summary>
            /// button is the name of the control to click; text is the prefix of the Trace line
            /// that triggers the click.
            /// </summary>
            readonly string button, text;

            public ClickOnTrace(string button, string text)
            {
                this.button = button;
                this.text = text;
            }

            /// <summary>
            /// Partial writes are ignored; only whole lines are matched against text.
            /// </summary>
            public override void Write(string message) { }

            public override void WriteLine(string message)
            {
                // This runs on whatever thread writes the Trace line, so the click is posted to
                // the window's thread with BeginInvoke. Single throws unless exactly one server
                // window is open.
                if (message.StartsWith(text))
                {
                    Form form = Application.OpenForms.OfType<CTNetServerSetupForm>().Single();
                    form.BeginInvoke((Action)(() => Click(form, button)));
                }
            }
        }

        [Theory]
        [InlineData(true, "SQLcancelbutton", "SQL Install Cancelled ..")]
        [InlineData(false, "CTnetCancelbutton", "CTNet Install Cancelled by user.")]
        public void ACancelClickedDuringTheDownloadStopsItAndStartsNoInstaller(bool sql, string cancel, string cancelled)
        {
            // The local copy of the file that each case downloads.
            string served = sql ? SqlServed : Path.Combine(Served, "jalnelin.example/ctnet/WU/Win10/CTNetInstaller.exe");
            byte[] file = File.ReadAllBytes(served);
            // longer than 100 blocks of 4096 bytes, after which the download lets the window answer clicks
            byte[] longer = file.Concat(new byte[1000 * 4096]).ToArray();
            // Writes the enlarged file over the served copy; the finally block puts the original
            // back so other tests see it unchanged.
            File.WriteAllBytes(served, longer);
            string log = null;
            // The trigger is a line that each download writes to Trace. The text differs between
            // the SQL download and the CTNet download.
            var click = new ClickOnTrace(cancel, sql ? "Starting SQL Download.." : "File stream created for :");
            // The listener is added just before Open and removed in finally, so no other test gets
            // its clicks.
            Trace.Listeners.Add(click);
            try
            {
                Open(form =>
                {
                    if (form is LicenseForm)
                        AcceptLicense(form);
                    else if (form is SQLInstallDialog)
                        Click(form, "button_Proceed");
                    else if (form is CTNetServerSetupForm)
                    {
                        Proceed(form, false, sql, !sql);
                        log = Text(form, "LogtextBox");
                        form.Close();
                    }
                });
            }
            finally
            {
                Trace.Listeners.Remove(click);
                File.WriteAllBytes(served, file);
            }

            // The log names the cancel. The partial file holds between 1 byte and one byte less
            // than the full length, so the download started and stopped early. No installer runs.
            Assert.Contains(cancelled, log);
            Assert.InRange(new FileInfo(sql ? CTTypes.sqltxtFilename : CTTypes.CTNettxtFilename).Length, 1, longer.Length - 1);
            Assert.Empty(ToolLog());
        }

        [Fact]
        public void ManualConfigOpensTheManualWindowWhoseLogBoxShowsTheStepsLog()
        {
            string manualLog = null, serverLog = null;

            Open(form =>
            {
                if (form is ManualMode manual)
                {
                    // The manual window's firewall step writes into the manual window's own log
                    // box.
                    Click(form, "btnSetWindowsFirewall");
                    manualLog = manual.LogTextBox.Text;
                    Click(form, "button_Close");
                }
                else if (form is CTNetServerSetupForm)
                {
                    Click(form, "ManualConfig");
                    // Written from the server answer after the ManualConfig click. The assertions
                    // expect it in the server log box only, never in the manual one.
                    Trace.WriteLine("back in the server setup");
                    serverLog = Text(form, "LogtextBox");
                    form.Close();
                }
            });

            Assert.Contains("Registered Firewall settings", manualLog);
            Assert.DoesNotContain("back in the server setup", manualLog);
            Assert.Contains("back in the server setup", serverLog);
            WaitForTool("netsh.exe advfirewall firewall add rule name=DS2010");
        }

        [Fact]
        public void FinishConfiguresIisAndTheFirewallThenStartsTheControlPanelAndExits()
        {
            // Installed makes the product look installed, and the seeded instance already exists.
            // The SQL dialog therefore starts on the existing-instance option, and no SQL install
            // runs.
            Installed();
            SqlInstances("JALNELINDBINST");

            Open(form =>
            {
                if (form is LicenseForm)
                    AcceptLicense(form);
                else if (form is SQLInstallDialog dialog)
                {
                    Assert.True(dialog.rbSQLExists.Checked);
                    Click(form, "button_Proceed");
                }
                else if (form is CTNetServerSetupForm)
                {
                    Proceed(form, false, true, false);
                    // Finish is clicked without closing the window; the last assertion checks that
                    // no forms remain open afterwards.
                    Click(form, "button_Finish");
                }
            });

            // Finish starts SCPanel with BOOTSERVICESONLY, adds the CTNetAppPool pool to
            // applicationHost, and runs the netsh and appcmd commands.
            string scpanel = WaitForTool("SCPanel.exe");
            Assert.Equal("SCPanel.exe BOOTSERVICESONLY", scpanel);
            Assert.Equal("CTNetAppPool", (string)AppHost().Element("system.applicationHost").Element("applicationPools").Element("add").Attribute("name"));
            WaitForTool("netsh.exe advfirewall firewall add rule name=HTTP dir=in action=allow protocol=TCP localport=8081");
            WaitForTool("appcmd.exe set config Default Web Site/CTWebScripts");
            Assert.DoesNotContain(ToolLog(), line => line.Contains("/ACTION=Install"));
            Assert.Empty(Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void TheLogBoxShowsEachTraceLineWithItsTime()
        {
            using (var form = new CTNetServerSetupForm())
            {
                // The window picks up Trace output from construction on. Each line gets a
                // bracketed time prefix and ends with a newline.
                Trace.WriteLine("a Trace line");
                Assert.Matches(@"^\[[^\]]+\] a Trace line\r?\n$", Text(form, "LogtextBox"));
            }
        }
    }
}
