/*
 * Tests three helper classes directly rather than through a window. The first compares files
 * written under State. The second reads a present value and an absent value from the registry
 * after Installed(). The third checks that ServiceCfg.startSvc writes a trace line when the named
 * service does not exist.
 */
using System.Diagnostics;
using System.IO;
using MimeMex.DO;
using Xunit;

namespace MimeMex.Tests
{
    // The classes of DO/ that no window calls.
    public class DoClassTests : SetupTest
    {
        [Fact]
        public void FileComparisonComparesTheTwoFilesByteForByte()
        {
            string first = Path.Combine(State, "first.bin"), same = Path.Combine(State, "same.bin"), other = Path.Combine(State, "other.bin");
            File.WriteAllBytes(first, new byte[] { 1, 2, 3 });
            File.WriteAllBytes(same, new byte[] { 1, 2, 3 });
            // The third file differs only in its last byte, so the comparison must reach the end
            // to tell it apart.
            File.WriteAllBytes(other, new byte[] { 1, 2, 4 });
            // Each flag starts at the opposite of its expected result, so the asserts fail if the
            // body never ran.
            bool equal = false, different = true;

            // each comparison shows its last two bytes in a message box
            Run(() =>
            {
                equal = new FileCompare().FileComparison(first, same);
                different = new FileCompare().FileComparison(first, other);
            }, form => { });

            Assert.True(equal);
            Assert.False(different);
        }

        [Fact]
        public void GetKeyOfAValueThatTheKeyLacksIsNull()
        {
            Installed();

            Assert.Equal(InstallDir, new RegistrySettings().GetKey(Program.CTRegKey, "BaseInstallDir"));
            Assert.Null(new RegistrySettings().GetKey(Program.CTRegKey, "NoSuchValue"));
        }

        [Fact]
        public void StartSvcLogsAServiceThatItCouldNotRestart()
        {
            var log = new StringWriter();
            var listener = new TextWriterTraceListener(log);
            Trace.Listeners.Add(listener);
            try
            {
                new ServiceCfg { Servicename = "NoSuchService", Timeouttime = 30 }.startSvc();
            }
            finally
            {
                // Trace.Listeners is shared by the whole process, so the listener is removed in
                // finally even if startSvc throws.
                Trace.Listeners.Remove(listener);
            }

            Assert.Contains("Could not restart service NoSuchService", log.ToString());
        }
    }
}
