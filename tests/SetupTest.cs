// What the tests share: the program's start, the state of the stand-ins that stubs/env.sh lays out,
// and the answering of the windows that the program opens.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Microsoft.Win32;
using MimeMex.DO;
using Xunit;

namespace MimeMex.Tests
{
    public abstract class SetupTest : IDisposable
    {
        protected static readonly string ToolLogFile = Environment.GetEnvironmentVariable("WINTOOL_LOG");
        protected static readonly string State = Path.GetDirectoryName(ToolLogFile);
        protected static readonly string InstallDir = Path.Combine(State, "Jalnelin");
        protected static readonly string AppHostFile = Environment.GetEnvironmentVariable("APPLICATIONHOST_CONFIG");
        protected static readonly string Served = Path.Combine(State, "www");

        protected SetupTest()
        {
            // run from the program's own folder, as a double-click does
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            File.Delete(ToolLogFile);
            File.Delete(AppHostFile);
            foreach (string key in new[] { @"SOFTWARE\WOW6432Node\Jalnelin", @"SOFTWARE\Jalnelin", @"SOFTWARE\Microsoft\InetStp", @"SOFTWARE\Microsoft\Microsoft SQL Server" })
                Registry.LocalMachine.DeleteSubKeyTree(key, false);
            // Program.Main's settings for every mode, with an argument that opens nothing
            Start("NO_WINDOW");
            Directory.CreateDirectory(CTTypes.DownloadPath);
            foreach (string file in Directory.GetFiles(CTTypes.DownloadPath))
                File.Delete(file);
        }

        public void Dispose()
        {
            foreach (TraceListener listener in Trace.Listeners.OfType<CTNetServerSetupForm.MyTraceListener>().ToList())
                Trace.Listeners.Remove(listener);
            // takes up the quit message that Application.Exit leaves behind
            Application.DoEvents();
        }

        protected static void Start(params string[] args)
        {
            try
            {
                typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
            }
        }

        // An installed Jalnelin/net server: the stand-in programs under InstallDir.
        protected static void Installed()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(Program.CTRegKey))
            {
                key.SetValue("BaseInstallDir", InstallDir);
                key.SetValue("UserSpecifiedBaseDataPath", Path.Combine(State, "JalnelinData"));
            }
        }

        protected static void SqlInstances(params string[] names)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL"))
                foreach (string name in names)
                    key.SetValue(name, "MSSQL." + name);
        }

        // A stand-in of stubs/WinTool under the name of a program the code starts.
        protected static string StandIn(string path)
        {
            File.Copy(Path.Combine(InstallDir, "Jalnelinnet Server", "SCPanel.exe"), path, true);
            return path;
        }

        // The lines that the stand-in programs logged: each one's name and arguments.
        protected static string[] ToolLog()
        {
            return File.Exists(ToolLogFile) ? File.ReadAllLines(ToolLogFile) : new string[0];
        }

        // Waits for a program started without a wait to log its line: start, or start and more words.
        protected static string WaitForTool(string start)
        {
            Func<string, bool> match = line => line == start || line.StartsWith(start + " ");
            for (int i = 0; i < 200 && !ToolLog().Any(match); i++)
                Thread.Sleep(100);
            return Assert.Single(ToolLog(), line => match(line));
        }

        // Waits, answering the window's messages, until its log box shows text: the last line of the
        // work that the window started on a thread of its own.
        protected static void WaitForLog(Form form, string text)
        {
            for (int i = 0; i < 200 && !Find<TextBox>(form, "LogtextBox").Text.Contains(text); i++)
            {
                Application.DoEvents();
                Thread.Sleep(100);
            }
            Assert.True(Find<TextBox>(form, "LogtextBox").Text.Contains(text), Find<TextBox>(form, "LogtextBox").Text);
        }

        protected static XElement AppHost()
        {
            return XDocument.Load(AppHostFile).Root;
        }

        protected static XElement Site(XElement appHost)
        {
            return appHost.Element("system.applicationHost").Element("sites").Element("site");
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
        }

        protected static bool IsMessageBox(Form form)
        {
            return form.GetType().DeclaringType == typeof(MessageBox);
        }

        // Runs show, which opens windows, and hands each window that opens meanwhile to answer once,
        // as soon as it shows. A message box that answer leaves open is answered with its first
        // button (OK or Yes). Returns what each window said: its title, and a message box's message.
        protected static List<string> Run(Action show, Action<Form> answer)
        {
            var said = new List<string>();
            var known = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var clock = Stopwatch.StartNew();
            Exception failure = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                if (failure == null && clock.Elapsed.TotalSeconds > 150)
                    Fail(new TimeoutException("windows still open: " + string.Join(", ", said)), ref failure);
                Form form = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && !known.Contains(f));
                if (form == null)
                    return;
                known.Add(form);
                FieldInfo message = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                said.Add(form.Text + (message == null ? "" : ": " + message.GetValue(form)));
                form.BeginInvoke((Action)(() =>
                {
                    try
                    {
                        if (failure == null)
                            answer(form);
                    }
                    catch (Exception e2)
                    {
                        Fail(e2, ref failure);
                    }
                    if (IsMessageBox(form) && form.Visible)
                        form.Controls.OfType<Button>().First().PerformClick();
                }));
            };
            timer.Start();
            try
            {
                show();
            }
            finally
            {
                timer.Dispose();
            }
            if (failure != null)
                ExceptionDispatchInfo.Capture(failure).Throw();
            return said;
        }

        static void Fail(Exception e, ref Exception failure)
        {
            if (failure == null)
                failure = e;
            foreach (Form form in Application.OpenForms.Cast<Form>().Reverse().ToList())
                form.Close();
        }
    }
}
