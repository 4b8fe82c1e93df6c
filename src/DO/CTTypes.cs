using System;
using System.Windows.Forms;

namespace MimeMex.DO
{
    class CTTypes
    {
        public CTTypes()
        {
        }

        public static string TestURL = "http://buildhost.example/CTNetSetup/CTNetInstaller.exe";

        public static string ProdURL = "http://jalnelin.example/ctnet/WU/Win10/CTNetInstaller.exe";

        public static string txtPath = System.Windows.Forms.Application.StartupPath;
        public static string DownloadPath = "";

        public static String ComAppDataDir = "";

        public static string CTNettxtFilename = "";

        public static string iispath = @"C:\inetpub";

        public static long cInstallerSize = 130000000;

        public static string SQURL = "";

        public static string sqltxtFilename = "";

        public static string sqlURL = "http://download.microsoft.com/download/8/D/D/8DD7BDBA-CEF7-4D8E-8C16-D9F69527F909/ENU/x86/SQLEXPR_x86_ENU.exe";

        public static string sqlURLx64 = "http://download.microsoft.com/download/8/D/D/8DD7BDBA-CEF7-4D8E-8C16-D9F69527F909/ENU/x64/SQLEXPR_x64_ENU.exe";

        public static string sqlURL_2016 = "";

        public static string sqlURL_2016x64 = "";

        public static String sqlx86FileName = "SQLEXPR_x86_ENU.exe";

        public static String sqlx64FileName = "SQLEXPR_x64_ENU.exe";

        public static Int64 cSQLInstallerSize = 116000000;

        public static Int64 c64SQLInstallerSize = 132000000;
    }
}
