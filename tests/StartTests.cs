/*
 * Checks what Start does for each command-line argument. No argument opens the welcome window and
 * MANUALMODE opens the manual window. CONFIGURE_ALL, CONFIGURE_IIS and CONFIGURE_WINFIREWALL
 * configure the machine without a window. Results come from the lines Run records, from ToolLog
 * and from the applicationHost config.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MimeMex.Tests
{
    public class StartTests : SetupTest
    {
        [Fact]
        public void NoArgumentOpensTheWelcomeWindowAndItsCancelEndsTheProgram()
        {
            var said = Run(() => Start(), form =>
            {
                if (form is CTNetSetupForm)
                    Click(form, "button_Cancel");
            });

            Assert.StartsWith("Jalnelin Setup: Copyright", said[0]);
            Assert.Equal("Jalnelin/net Setup", said[1]);
            Assert.Empty(Application.OpenForms.Cast<Form>());
        }

        [Fact]
        public void ManualModeOpensTheManualWindowWhoseStepsLogIntoItsBoxAndCloseEndsTheProgram()
        {
            string log = null;
            // The manual window is the only window here, so the answer casts to ManualMode without
            // checking the type.
            var said = Run(() => Start("MANUALMODE"), form =>
            {
                Click(form, "btnSetWindowsFirewall");
                log = ((ManualMode)form).LogTextBox.Text;
                Click(form, "button_Close");
            });

            Assert.Equal(new[] { "Jalnelin/Net Manual Configuration Screen" }, said);
            Assert.Contains("Registered Firewall settings", log);
            WaitForTool("netsh.exe advfirewall firewall add rule name=DS2010 dir=in action=allow protocol=TCP program=Jalnelinnet Server\\CTServer.exe");
        }

        [Fact]
        public void ConfigureAllConfiguresIisTheFirewallAndTheServicesWithoutAWindow()
        {
            Installed();

            var said = Run(() => Start("CONFIGURE_ALL"), form => { });

            // Every recorded line, after its first two characters, is the folder-security message.
            // The tool calls that follow show the configuration carries on past it.
            Assert.All(said, line => Assert.StartsWith("Already set or unable to set folder security", line.Substring(2)));
            string server = Path.Combine(InstallDir, @"Jalnelinnet Server");
            WaitForTool("appcmd.exe set config Default Web Site/CTWebScripts -section:system.webServer/handlers /accessPolicy:Read,Script,Execute -[name=ISAPI-dll].responseBufferLimit:0");
            WaitForTool("regsvr32.exe " + InstallDir + @"\midas.dll");
            WaitForTool("netsh.exe advfirewall firewall add rule name=DS2010 dir=in action=allow protocol=TCP program=" + server + @"\CTServer.exe");
            WaitForTool("CTTasker.exe /install /silent");
            // The config ends up with three applications and nine ISAPI/CGI restriction entries.
            Assert.Equal(3, Site(AppHost()).Elements("application").Count());
            Assert.Equal(9, AppHost().Element("system.webServer").Element("security").Element("isapiCgiRestriction").Elements("add").Count());
        }

        [Fact]
        public void ConfigureIisAddsTheApplicationsTheVirtualFoldersAndThePoolOnly()
        {
            Installed();

            var said = Run(() => Start("CONFIGURE_IIS"), form => { });

            // CONFIGURE_IIS only edits the config: nothing is recorded and no tool runs.
            Assert.Empty(said);
            var appHost = AppHost();
            Assert.Equal(new[] { "/", "/scripts", "/CTWebScripts" }, Site(appHost).Elements("application").Select(a => (string)a.Attribute("path")));
            Assert.Equal(new[] { "/", "/ExpressWeb Framework", "/WU" }, Site(appHost).Element("application").Elements("virtualDirectory").Select(v => (string)v.Attribute("path")));
            Assert.Equal("CTNetAppPool", (string)appHost.Element("system.applicationHost").Element("applicationPools").Element("add").Attribute("name"));
            Assert.Empty(ToolLog());
        }

        [Fact]
        public void ConfigureWindowsFirewallAddsTheThreePortRulesAndTheProgramRule()
        {
            Installed();

            // Called directly rather than through Run, because no window opens for this argument.
            Start("CONFIGURE_WINFIREWALL");

            string rule = "netsh.exe advfirewall firewall add rule name=";
            WaitForTool(rule + "HTTP dir=in action=allow protocol=TCP localport=80");
            WaitForTool(rule + "HTTP dir=in action=allow protocol=TCP localport=2112");
            WaitForTool(rule + "HTTP dir=in action=allow protocol=TCP localport=8081");
            WaitForTool(rule + "DS2010 dir=in action=allow protocol=TCP program=" + Path.Combine(InstallDir, "Jalnelinnet Server") + @"\CTServer.exe");
            // Exactly four netsh calls: ports 80, 2112 and 8081, plus the rule for the server
            // program.
            Assert.Equal(4, ToolLog().Length);
        }
    }
}
