using System;
using System.Windows.Forms;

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

            if (args.Length > 0)
            {
                switch (args[1])
                {
                    case "CONFIGURE_ALL":
                    case "CONFIGURE_IIS":
                    case "CONFIGURE_WINFIREWALL":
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
