/*
 * Drives the ManualMode window button by button and checks what each step left behind. The
 * evidence is the tool calls read through ToolLog and WaitForTool, the applicationHost.config
 * written through Microsoft.Web.Administration, the window's log text, and the message-box texts
 * that Run collects. Tests that depend on an installed layout call Installed() first, and download
 * steps get StandIn with the file name that step uses.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using MimeMex.DO;
using Xunit;

namespace MimeMex.Tests
{
    public class ManualModeTests : SetupTest
    {
        // Starts the manual window as MANUALMODE does, clicks the steps' buttons and closes it; returns
        // its log box and what the message boxes on the way said.
        static string Steps(out List<string> said, params string[] buttons)
        {
            string log = null;
            said = Run(() => Start("MANUALMODE"), form =>
            {
                // Run hands every form that opens to this callback; only the ManualMode window is
                // driven, and other forms are ignored.
                if (!(form is ManualMode manual))
                    return;
                foreach (string button in buttons)
                    Click(form, button);
                // The log text is read while the window is still open, before button_Close closes
                // it.
                log = manual.LogTextBox.Text;
                Click(form, "button_Close");
            });
            return log;
        }

        static string Steps(params string[] buttons)
        {
            // For callers that need only the log, the message-box texts are discarded.
            return Steps(out List<string> said, buttons);
        }

        static string ServerPath(string name)
        {
            // For example, ServerPath("CTServer.exe") is InstallDir joined with Jalnelinnet
            // Server\CTServer.exe.
            return Path.Combine(InstallDir, @"Jalnelinnet Server\" + name);
        }

        [Fact]
        public void InstallIisEnablesTheThirtyFiveFeaturesOneDismCallEach()
        {
            Steps("btnInstallIIS");

            string[] calls = ToolLog();
            Assert.Equal(35, calls.Length);
            Assert.Equal("dism.exe /online /enable-feature /featurename:IIS-WebServerRole", calls[0]);
            Assert.Equal("dism.exe /online /enable-feature /featurename:WAS-ConfigurationAPI", calls[34]);
        }

        [Fact]
        public void InstallSqlExpressStartsTheDownloadedSetupAndWaitsForTheUser()
        {
            // StandIn gets the same file name the step uses, and WaitForTool later looks for that
            // bare file name.
            StandIn(CTTypes.sqltxtFilename);

            Steps(out List<string> said, "btnInstallSQLexpress");

            // The last message box shown is the prompt to confirm the end of the SQL setup, so the
            // step had reached its end.
            Assert.Equal(": After the SQL Express install has finished, click OK.", said.Last());
            WaitForTool(Path.GetFileName(CTTypes.sqltxtFilename));
        }

        [Fact]
        public void InstallJalnelinRunsTheDownloadedInstallerToItsEnd()
        {
            StandIn(CTTypes.CTNettxtFilename);

            string log = Steps("button_InstallCTnet");

            // A single record means the installer was the only tool run, and the log line shows
            // the step went on after it.
            Assert.Equal(new[] { "CTNetInstaller.exe" }, ToolLog());
            Assert.Contains("Installer setup completed", log);
        }

        [Fact]
        public void CreateAppPoolAddsTheClassicPoolAndASecondRunLeavesItsSettings()
        {
            Steps("btnAppPool");
            XElement pool = AppHost().Element("system.applicationHost").Element("applicationPools").Element("add");
            Assert.Equal("CTNetAppPool", (string)pool.Attribute("name"));
            Assert.Equal("true", (string)pool.Attribute("autoStart"));
            Assert.Equal("Classic", (string)pool.Attribute("managedPipelineMode"));
            Assert.Equal("true", (string)pool.Attribute("enable32BitAppOnWin64"));
            Assert.Equal("KillW3wp", (string)pool.Element("cpu").Attribute("action"));
            Assert.Equal("NetworkService", (string)pool.Element("processModel").Attribute("identityType"));

            // The pool is changed by hand and saved, so the second run can show whether it re-adds
            // or overwrites an existing pool.
            pool.SetAttributeValue("autoStart", "false");
            pool.Document.Save(AppHostFile);
            Steps("btnAppPool");

            // Single fails on a second add entry, and the kept false shows the existing pool's
            // settings were left alone.
            pool = Assert.Single(AppHost().Element("system.applicationHost").Element("applicationPools").Elements("add"));
            Assert.Equal("false", (string)pool.Attribute("autoStart"));
        }

        [Fact]
        public void CreateVirtualDirsAddsTwoApplicationsAndTwoVirtualFoldersOnTheSharedPool()
        {
            Installed();

            Steps("btnIIS_VirtualDirs");

            XElement appHost = AppHost();
            // Keying by path makes ToDictionary throw if any application appears twice.
            var applications = Site(appHost).Elements("application").ToDictionary(a => (string)a.Attribute("path"));
            Assert.Equal(@"c:\inetpub\wwwroot\scripts", (string)applications["/scripts"].Element("virtualDirectory").Attribute("physicalPath"));
            Assert.Equal(Path.Combine(InstallDir, @"Jalnelinnet Server\WebScripts"), (string)applications["/CTWebScripts"].Element("virtualDirectory").Attribute("physicalPath"));
            // The root application's folders also include the "/" directory that the Default Web
            // Site starts with, so lookups go by path instead of by count.
            var folders = applications["/"].Elements("virtualDirectory").ToDictionary(v => (string)v.Attribute("path"), v => (string)v.Attribute("physicalPath"));
            Assert.Equal(Path.Combine(InstallDir, @"Jalnelinnet Server\Client"), folders["/ExpressWeb Framework"]);
            Assert.Equal(Path.Combine(InstallDir, @"Jalnelinnet Server\WU"), folders["/WU"]);
            Assert.Equal("CTNetAppPool", (string)applications["/"].Attribute("applicationPool"));
            // the two applications get the pool each, and the server-wide default stays as it was
            Assert.Equal("CTNetAppPool", (string)applications["/scripts"].Attribute("applicationPool"));
            Assert.Equal("CTNetAppPool", (string)applications["/CTWebScripts"].Attribute("applicationPool"));
            Assert.Null(appHost.Element("system.applicationHost").Element("sites").Element("applicationDefaults"));
        }

        [Fact]
        public void RegisterDllsRegistersMidasAndInstallsTheTwoServices()
        {
            Installed();

            Steps("btnRegisterDLLs");

            WaitForTool("regsvr32.exe " + InstallDir + @"\midas.dll");
            WaitForTool("CTServerSvc.exe /install");
            WaitForTool("CTTasker.exe /install");
        }

        [Fact]
        public void SetFolderPermissionsEndsInTheCodesOwnMessageForEachFolderHere()
        {
            Installed();

            string log = Steps(out List<string> said, "btnSetFldrPermissions");

            // Each of three folders ends in a message box with this text, meaning the
            // folder-security call could not run here.
            Assert.Equal(3, said.Count(line => line.StartsWith(": Already set or unable to set folder security System.PlatformNotSupportedException")));
            Assert.Contains("Set Folder Permissions for " + ServerPath(@"WebScripts\CTReports"), log);
        }

        [Fact]
        public void SetWindowsFirewallAddsThePortRuleAndTheServerProgramRule()
        {
            Installed();

            Steps("btnSetWindowsFirewall");

            WaitForTool("netsh.exe advfirewall firewall add rule name=HTTP dir=in action=allow protocol=TCP localport=80");
            WaitForTool("netsh.exe advfirewall firewall add rule name=DS2010 dir=in action=allow protocol=TCP program=" + ServerPath("CTServer.exe"));
        }

        [Fact]
        public void IsapiAndComConfigAllowsTheNineDllsOnceAndSetsTheHandlerMappings()
        {
            Installed();

            // Clicking twice shows repeat behaviour: the list still holds nine entries, the second
            // run logs the Already set line, and appcmd records appear twice.
            string log = Steps("btnISAPICOMConfig", "btnISAPICOMConfig");

            var allowed = AppHost().Element("system.webServer").Element("security").Element("isapiCgiRestriction").Elements("add").ToList();
            Assert.Equal(9, allowed.Count);
            Assert.Equal(@"C:\inetpub\wwwroot\scripts\httpsrvr.dll", (string)allowed[0].Attribute("path"));
            Assert.Equal("Jalnelin/net Server", (string)allowed[0].Attribute("description"));
            Assert.Equal(Path.Combine(InstallDir, @"Jalnelinnet Server\WebScripts\CTImpExp.dll"), (string)allowed[6].Attribute("path"));
            Assert.All(allowed, entry => Assert.Equal("true", (string)entry.Attribute("allowed")));
            Assert.Contains("Already set or unable to set ISAPI CGI Restrictions", log);
            // The appcmd calls finish after the window closes, so this polls ToolLog up to 200
            // times at 100 ms, about 20 seconds, until four records exist: two per click.
            for (int i = 0; i < 200 && ToolLog().Length < 4; i++)
                Thread.Sleep(100);
            Assert.Equal(2, ToolLog().Count(line => line == "appcmd.exe set config Default Web Site/scripts -section:system.webServer/handlers /accessPolicy:Read,Script,Execute"));
            Assert.Equal(2, ToolLog().Count(line => line.StartsWith("appcmd.exe set config Default Web Site/CTWebScripts ")));
        }

        [Fact]
        public void DataFolderOpensTheSharedDataFolder()
        {
            Steps("button_DataFolder");

            // Opening a folder is recorded as an explorer.exe call whose argument is the folder
            // path.
            WaitForTool("explorer.exe " + CTTypes.ComAppDataDir);
        }

        [Fact]
        public void ProgFolderOpensTheProgramsFolder()
        {
            Steps("button_InstallFolder");

            WaitForTool("explorer.exe " + Application.StartupPath);
        }

        [Fact]
        public void RunScPanelStartsTheControlPanelToBootTheServices()
        {
            Installed();

            Steps("btnRunSCPanelLicensing");

            WaitForTool("SCPanel.exe BOOTSERVICESONLY");
        }
    }
}
