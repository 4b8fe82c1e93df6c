// Stand-in for every program that setup starts and this machine lacks: Windows' dism.exe, regsvr32.exe,
// explorer.exe, IExplore.exe, netsh.exe and appcmd.exe, the installed server's SCPanel.exe, CTServer.exe,
// CTServerSvc.exe and CTTasker.exe, and the downloaded CTNetInstaller.exe, SQL Express setup,
// CTRemoteHost.exe and RemoteHost.exe. Each is a copy of this program under that name: it appends its
// own name and its arguments as one line to the log file named by the setting WINTOOL_LOG (an
// environment variable), and ends with 0.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;

namespace WinTool
{
    static class Program
    {
        static int Main(string[] args)
        {
            string log = Environment.GetEnvironmentVariable("WINTOOL_LOG") ?? Path.Combine(Path.GetTempPath(), "wintool.log");
            string name = Path.GetFileName(Assembly.GetEntryAssembly().Location);
            // Programs started without a wait run at once: a lock file keeps their lines whole.
            while (true)
            {
                try
                {
                    new FileStream(log + ".lock", FileMode.CreateNew).Dispose();
                    break;
                }
                catch (IOException)
                {
                    Thread.Sleep(10);
                }
            }
            File.AppendAllText(log, string.Join(" ", new[] { name }.Concat(args)) + Environment.NewLine);
            File.Delete(log + ".lock");
            return 0;
        }
    }
}
