/*
 * Tests the welcome window that Start opens with no argument. Its load message depends on the
 * registry, Begin Install creates the data folder and then opens the server setup window, and
 * Advanced opens the manual configuration window.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace MimeMex.Tests
{
    public class WelcomeWindowTests : SetupTest
    {
        [Fact]
        public void OnLoadItSaysJalnelinIsAlreadyInstalledAndShowsItsLogoYearAndDataFolder()
        {
            // Installed makes the product look installed, so the first recorded line is the
            // already-installed message. The year label follows the clock, and the data folder box
            // shows a fixed default path.
            Installed();
            string year = null, folder = null;
            bool art = false;

            var said = Run(() => Start(), form =>
            {
                if (!(form is CTNetSetupForm))
                    return;
                year = Find<Label>(form, "label6").Text;
                folder = Find<TextBox>(form, "tbDataLocation").Text;
                art = form.Icon != null && Find<PictureBox>(form, "pbJalnelin").Image != null;
                form.Close();
            });

            Assert.StartsWith("Jalnelin/net Setup: Jalnelin/net has been detected as already installed", said[0]);
            Assert.Equal("Copyright © " + DateTime.Now.Year + ". All rights reserved.", year);
            Assert.Equal(@"c:\Captoolsnet", folder);
            Assert.True(art);
        }

        [Fact]
        public void OnLoadALicenseKeyWithoutAnInstallFolderGivesTheIntroduction()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Program.CTRegKey))
                key.SetValue("UserSpecifiedBaseDataPath", Path.Combine(State, "JalnelinData"));

            var said = Run(() => Start(), form =>
            {
                if (form is CTNetSetupForm)
                    form.Close();
            });

            Assert.StartsWith("Jalnelin Setup: Copyright", said[0]);
        }

        [Fact]
        public void BeginInstallSetsUpTheDataFolderThenOpensTheServerSetupWindow()
        {
            // The folder is deleted if it is left over, so the test proves that Begin Install
            // creates it. Directory.Delete without recursion only works on an empty folder.
            string dataFolder = Path.Combine(State, "data", "new");
            Directory.CreateDirectory(Path.GetDirectoryName(dataFolder));
            if (Directory.Exists(dataFolder))
                Directory.Delete(dataFolder);

            var said = Run(() => Start(), form =>
            {
                if (form is CTNetSetupForm)
                {
                    Find<TextBox>(form, "tbDataLocation").Text = dataFolder;
                    Click(form, "button_BeginInstall");
                    form.Close();
                }
                else if (form is CTNetServerSetupForm)
                    form.Close();
            });

            Assert.True(Directory.Exists(dataFolder));
            // the folder's access rules: not on this machine, so the code's own error messages
            Assert.Contains(said, line => line.Contains("Error in Set up of data path"));
            // The last recorded line is the server window's title, which shows that the window
            // opened after the data folder step.
            Assert.Equal(" Jalnelin/net Server Setup", said[said.Count - 1]);
        }

        [Fact]
        public void AdvancedInstallOpensTheManualConfigurationWindow()
        {
            var said = Run(() => Start(), form =>
            {
                if (form is CTNetSetupForm)
                {
                    Click(form, "btnAdvanced");
                    form.Close();
                }
                else if (form is ManualMode)
                    Click(form, "button_Close");
            });

            // The last recorded line is the manual window's title.
            Assert.Equal("Jalnelin/Net Manual Configuration Screen", said[said.Count - 1]);
        }
    }
}
