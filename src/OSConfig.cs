using System;
using System.IO;
using System.Windows.Forms;
using System.Security.AccessControl;
using MimeMex.DO;
using Microsoft.Win32;
using System.Diagnostics;
using System.Configuration;
using System.Resources;
using System.ServiceProcess;



namespace MimeMex
{
     public class OSConfig
     {

         public String baseinstall;

         private String userdata;

         private Boolean JalnelinIsInstalled = false;

     public OSConfig()
    {
        
        RegistrySettings R = new RegistrySettings();

        // get base install directory
        baseinstall = R.readfromRDB(Program.CTRegKey, "BaseInstallDir");       
        Trace.WriteLine("Read base install directory : " + baseinstall);

        // user data
        userdata =  R.readfromRDB(Program.CTRegKey, "UserSpecifiedBaseDataPath");
        Trace.WriteLine("Read user data directory : " + userdata);
                
        if (baseinstall != "")
            JalnelinIsInstalled = true;
        else
            JalnelinIsInstalled = false;

        }

     #region iis and winfirewall configuration

     public void iisscripts()
 {
      try

      {
          IISConfig I = new IISConfig();

          I.Path = "/scripts";

          I.PhysicalPath = @"c:\inetpub\wwwroot\scripts";

          I.addApp();

          Trace.WriteLine("Set IIS scripts Application Folder " + @"c:\inetpub\wwwroot\scripts");
      }
      catch(Exception e)
      {
          MessageBox.Show("IIS scripts application folder already set " + e.ToString());
          Trace.WriteLine("IIS scripts application folder already set " + e.ToString());   
      }

  }

     public void iisctnetscripts()
     {
       try

      {
          IISConfig I = new IISConfig();

          I.Path = "/CTWebScripts";
          
          I.PhysicalPath = Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts");

          I.addApp();

          Trace.WriteLine("Set IIS WebScripts Application Folder " + Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts"));
      }
      catch(Exception e)
      {
          MessageBox.Show("IIS CTWebScipts application folder already set " + e.ToString());
          Trace.WriteLine("IIS CTWebScipts application folder already set " + e.ToString());   
      }

   }

     public void iisexpressweb()
     {

       try
      {
          // Add Express Web Framework
          IISConfig I = new IISConfig();

          I.VirDir = "/ExpressWeb Framework";
          
          I.PhysicalPath = Path.Combine(baseinstall, @"Jalnelinnet Server\Client");
          
          I.addVirDir();

          Trace.WriteLine("Set IIS ExpressWeb Framework Virtual Directory " + Path.Combine(baseinstall, @"Jalnelinnet Server\Client"));
      }
      catch(Exception e)
      {
          MessageBox.Show("IIS ExpressWeb Framework Virtual Directory already set " + e.ToString());
          Trace.WriteLine("IIS ExpressWeb Framework Virtual Directory already set " + e.ToString());   
      }
     }

     public void iiswu()
     {

        try
      {
          // Add WU Virtual Dir
          IISConfig I = new IISConfig();

          I.VirDir = "/WU";
          I.PhysicalPath = Path.Combine(baseinstall, @"Jalnelinnet Server\WU");
          I.addVirDir();

          Trace.WriteLine("Set IIS WU Virtual Directory " + Path.Combine(baseinstall, @"Jalnelinnet Server\WU"));
      }
      catch (Exception e)
      {
          MessageBox.Show("IIS WU Virtual Directory already set " + e.ToString());
          Trace.WriteLine("IIS WU Virtual Directory already set " + e.ToString());   
      }  
    }

          
     // Configure IIS and Windows Firewall for Jalnelin.net

    public void Configure_Load(object sender, EventArgs e)
    {

        SetVirtualDirectories();
        CreateAppPool();

        SetFolderPermissions();

        SetWindowsFireWall();

        RegisterDLLsAndServices();
        
        ISAPCOMconfig();
    }

#region Configure IIS
    public void CreateAppPool()
    {
       IISConfig I = new IISConfig();
       I.CreateAppPool();
    }

     // Configure IIS
        public void SetVirtualDirectories()
        {

        // Add 3 applications
        iisscripts();

        // Add CTNet web scripts
        iisctnetscripts();

        // Add Express Web Framework
        iisexpressweb();

        // Add WU Virtual Dir
        iiswu();
        
     }
#endregion
#region Set Folder Write Permission
     // Set Folder Permissions
     
     
          
         public void SetFolderPermissions()
{
                  // set  permissions for c:\user\jalnelin.net
            DirSecurity DS = new DirSecurity();

            DS.FolderName = userdata;

            DS.User = "IUSR";

            DS.AddDirectorySecurity();

            Trace.WriteLine("Set Folder Permissions for " + userdata + "Jalnelin Net");

            //set Dirsecurity for webscripts\ctscripts
            DirSecurity DS2 = new DirSecurity();
            DS2.FolderName = Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTScripts");
            DS2.User = "IUSR";

            DS2.AddDirectorySecurity();

            Trace.WriteLine("Set Folder Permissions for " + Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTScripts"));
            
            DirSecurity DS3 = new DirSecurity();
            DS3.FolderName = Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTReports");
            DS3.User = "IUSR";

            DS3.AddDirectorySecurity();

            Trace.WriteLine("Set Folder Permissions for " + Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTReports"));
         }

         #endregion

     public void SetWindowsFireWall()
     {

         // change Windows Firewall config for IIS and Jalnelin/net
         ProcessClass P = new ProcessClass();

         P.RunProcessNoWait(@"C:\Windows\System32\netsh.exe", @"advfirewall firewall add rule name=" + "\"HTTP\"" + " dir=in action=allow protocol=TCP localport=80");

         P.RunProcessNoWait(@"C:\Windows\System32\netsh.exe", @"advfirewall firewall add rule name=" + "\"HTTP\"" + " dir=in action=allow protocol=TCP localport=2112");

         P.RunProcessNoWait(@"C:\Windows\System32\netsh.exe", @"advfirewall firewall add rule name=" + "\"HTTP\"" + " dir=in action=allow protocol=TCP localport=8081");

         Process proc = new Process();

         proc.StartInfo.FileName = @"C:\Windows\System32\netsh.exe";
         proc.StartInfo.Arguments = @"advfirewall firewall add rule name=" + "\"DS2010\"" + " dir=in action=allow protocol=TCP " + "program=" + "\"" + Path.Combine(baseinstall, @"Jalnelinnet Server\CTServer.exe") + "\"";

         proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
         proc.Start();
         proc.Dispose();

         Trace.WriteLine("Registered Firewall settings");
     }

#region   ISAPCOM Configuration

     // configure ISAPICOM
     public void ISAPCOMconfig()
        {
            // 64 bit computers are running IIS under executable C:\Windows\SysWOW64\InetSrv\w3wp.exe
            // With IIS7, the default CGI restrictions are configured to deny execution of ISAPI extensions. Therefore, if you don't add this 
            // rule, you will receive an HTTP Error 404.2 - Not Found error.

        IISConfig I = new IISConfig();
        //process the relative isapi scripts
        I.configISAPICGI("Jalnelin/net Server", @"C:\inetpub\wwwroot\scripts\httpsrvr.dll");
        I.configISAPICGI("Jalnelin/net Web", Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTWebControl.dll"));
        I.configISAPICGI("Jalnelin/net Web", Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTBatchOps.dll"));
        I.configISAPICGI("Jalnelin/net Web", Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTReport.dll"));
        I.configISAPICGI("Jalnelin/net Web", Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTSymDL.dll"));
        I.configISAPICGI("Jalnelin/net Web", Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTWebTest.dll"));
        I.configISAPICGI("Jalnelin/net Web", Path.Combine(baseinstall, @"Jalnelinnet Server\WebScripts\CTImpExp.dll"));

        Trace.WriteLine("Registered ISAPI DLLs");

        I.configISAPICGI("ISAPI-dll", @"c:\windows\system32\inetsrv\isapi.dll");
        I.configISAPICGI("ISAPI-dll", @"c:\windows\sysWOW64\inetsrv\isapi.dll");
            
        Trace.WriteLine("Enabled ISAPI");

        ProcessClass P = new ProcessClass();
        // Same command for both 32 and 64 bit
        P.RunProcessNoWait(@"C:\Windows\System32\inetsrv\appcmd.exe", @"set config " + "\"" + "Default Web Site" + "/scripts" + "\"" + " -section:system.webServer/handlers /accessPolicy:Read,Script,Execute");
        
        Trace.WriteLine("Registered scripts Handler Mappings");

        ProcessClass P2 = new ProcessClass();
        P2.RunProcessNoWait(@"C:\Windows\System32\inetsrv\appcmd.exe", @"set config " + @"""" + "Default Web Site" + "/CTWebScripts" + @"""" + " -section:system.webServer/handlers /accessPolicy:Read,Script,Execute -[name='ISAPI-dll'].responseBufferLimit:0");
 
        Trace.WriteLine("Registered CTWebScripts Handler Mappings");
        }

#endregion

     // register DLLs
     public void RegisterDLLsAndServices()
     {
         // register Services
         RegDLL R1 = new RegDLL();
         R1.Dll = baseinstall + @"\midas.dll";
         R1.registerDll();

         Trace.WriteLine("Registered midas.dll");
         
         //host the relative services
         ProcessClass P = new ProcessClass();
         P.RunProcessNoWait(Path.Combine(baseinstall, @"Jalnelinnet Server\CTServer.exe"), "/install /silent");

         Trace.WriteLine("Registered CTServer as a Windows Service " + Path.Combine(baseinstall, @"Jalnelinnet Server\CTServer.exe"));

         ProcessClass P1 = new ProcessClass();
         P1.RunProcessNoWait(Path.Combine(baseinstall, @"Jalnelinnet Server\CTTasker.exe"), "/install /silent");

         Trace.WriteLine("Registered CTTasker as a Windows Service " + Path.Combine(baseinstall, @"Jalnelinnet Server\CTTasker.exe"));
         }

     #endregion
            
    public void FinishSetupOSConfig()
    {
    }
}

}
