namespace MimeMex.DO
{
using System;
using Microsoft.Win32;


    public  static class RegistryKeyForOS
        {
            // find registry areas for 64 bit OS
        public static RegistryKey GetBaseLocMachineRegKeyForOS(bool Is64bitOS)
            {
            RegistryKey localMachine;
            if  (Is64bitOS) // for 64 bit
                {
                localMachine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
                }

            else        // for 32 bit
                {
                localMachine = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
                }
            return localMachine; 
           }


    // detect if IIS is installed       
        public static bool detectIIS(out string IISVersion)
              {
              IISVersion = "";

              RegistryKey RDBKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\InetStp");
              if (RDBKey == null) return false;
              IISVersion = (string)RDBKey.GetValue("SetupString", "");  // IIS version
              return IISVersion != null; // not null means iis is installed
              }


     // detect if SQL is installed
        public static bool detectSQL()
               {
                bool DBExists = false;

                RegistryKey localMachine = GetBaseLocMachineRegKeyForOS(Environment.Is64BitOperatingSystem);
                if (localMachine.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL") != null)
                               {
                               DBExists = true;  //Way to check from Windows XP SP2 to Windows 8 as any version.
                               }
               return DBExists;
               }


    // detect if CTNet is installed      
             public static bool detectCTNet(out string CTNetInstallDetail, out string CTNetInstallDir)
                {
                CTNetInstallDetail = "no installation found.";
                CTNetInstallDir = "";
                bool CTNetInstalled = false; 
                
                RegistryKey CTnetKeyValue = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Jalnelin\Jalnelin_License_Key");

                if (CTnetKeyValue == null) return CTNetInstalled;     // no value for CTNet was found (null)
                 CTNetInstalled = true;
                 CTNetInstallDetail = (string)CTnetKeyValue.GetValue("LicenceNo")  + " " +  (string)CTnetKeyValue.GetValue("DBInstName");
                 CTNetInstallDir = (string)CTnetKeyValue.GetValue("InstallationDir");
                 
                return CTNetInstalled;    
                }
        }
}
