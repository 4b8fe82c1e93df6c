using System;
using System.IO;
using System.Windows.Forms;
using MimeMex.DO;

namespace MimeMex
{
    static class Program
    {
        public static int DebugLevel;

        public static int BitFlag;

        public static string CTRegKey;

        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //Check for OS type: (32bit or 64bit)
            if (System.Environment.Is64BitOperatingSystem)
            {
                // Using the 64 bit registry keys
                Program.BitFlag = 1; // 64 bits
                Program.CTRegKey = @"SOFTWARE\WOW6432Node\Jalnelin\Jalnelin_License_Key";
            }
            else
            {
                // Using the 32 bit registry keys
                Program.BitFlag = 0; // 32 bits
                Program.CTRegKey = @"SOFTWARE\Jalnelin\Jalnelin_License_Key";
            }

            CTTypes.DownloadPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "Downloads");
            CTTypes.ComAppDataDir = Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            CTTypes.CTNettxtFilename = Path.Combine(CTTypes.DownloadPath, "CTNetInstaller.exe");

            //Detect if we are default to x64.. else its x86
            if (Program.BitFlag == 1)
            {
                CTTypes.SQURL = CTTypes.sqlURLx64;
                CTTypes.sqltxtFilename = Path.Combine(CTTypes.DownloadPath, CTTypes.sqlx64FileName);
            }
            else
            {
                CTTypes.SQURL = CTTypes.sqlURL;
                CTTypes.sqltxtFilename = Path.Combine(CTTypes.DownloadPath, CTTypes.sqlx86FileName);
            }

            if (args.Length > 0)
            {
                switch (args[0])
                {
                    case "CONFIGURE_ALL":
                        new OSConfig().Configure_Load(null, EventArgs.Empty);
                        break;
                    case "CONFIGURE_IIS":
                        OSConfig C = new OSConfig();
                        C.SetVirtualDirectories();
                        C.CreateAppPool();
                        break;
                    case "CONFIGURE_WINFIREWALL":
                        new OSConfig().SetWindowsFireWall();
                        break;

                    case "MANUALMODE":
                        Application.Run(new ManualMode());
                        break;
                }
            }
            else
            {
                Application.Run(new CTNetSetupForm());
            }
        }
    }
}
