using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using Microsoft.Win32;
using System.ServiceProcess;
using Microsoft.Web.Administration;

namespace MimeMex.DO
{
	public class IISConfig
	{
		private string application;
		private string virdir;
		private string path;
		private string physicalpath;
		private string appPoolName;
		private string metabasePath = "IIS://localhost/W3SVC/AppPools";
		private string servicename;
		public int installprogress = 0;
		public string Servicename
		{
			set{ servicename = value;}
			get	{return servicename;}
		}
		public string Application
		{
			set
			{
				application = value;
			}
			get
			{
				return application;
			}
		}
		public string VirDir
		{
			set
			{
				virdir = value;
			}
			get
			{
				return virdir;
			}
		}

		public string Path
		{
			set
			{
				path = value;
			}
			get
			{
				return path;
			}
		}

		public string PhysicalPath
		{
			set
			{
				physicalpath = value;
			}
			get
			{
				return physicalpath;
			}
		}

		public string MetabasePath
		{
			set
			{
				metabasePath = value;
			}
			get
			{
				return metabasePath;
			}
		}

		public string AppPoolName
		{
			set
			{
				appPoolName = value;
			}
			get
			{
				return appPoolName;
			}
		}

		/// <summary>
		/// Each call returns a new ServerManager, so changes are committed per method.
		/// </summary>
		public Microsoft.Web.Administration.ServerManager getManager()
		{
			return new ServerManager();
		}

		public void addApp()
		{
			try
			{
				Microsoft.Web.Administration.ServerManager serverManager = getManager();

				Microsoft.Web.Administration.Application app = serverManager.Sites["Default Web Site"].Applications.Add(path, physicalpath);
				// The new application runs in "CTNetAppPool". CreateAppPool should run first so the
				// pool exists.
				app.ApplicationPoolName = "CTNetAppPool";
				serverManager.CommitChanges();
			}
			catch(Exception ex) {
				Trace.WriteLine("AddApp method "+ ex.ToString());
			}	
																						
		}

		public void addVirDir()
		{
			try
			{
				Microsoft.Web.Administration.ServerManager serverManager = getManager();
				
				// The virtual folder goes under the root application "/" of the default site. The
				// root application is also switched to the shared pool.
				Microsoft.Web.Administration.Application defaultWebApp = serverManager.Sites["Default Web Site"].Applications["/"];

				defaultWebApp.VirtualDirectories.Add(virdir, physicalpath);
				defaultWebApp.ApplicationPoolName = "CTNetAppPool";
				serverManager.CommitChanges();				
			}	
			catch(Exception ex) {
				Trace.WriteLine("AddVirDir method "+ ex.ToString());
			}
		}

		public void installIIS()
		{
			string[] iisFeatures = { "IIS-WebServerRole;IIS-WebServer;IIS-CommonHttpFeatures;IIS-StaticContent;IIS-DefaultDocument;IIS-DirectoryBrowsing;IIS-HttpErrors;IIS-HttpRedirect;IIS-ApplicationDevelopment;IIS-ASPNET;IIS-NetFxExtensibility;IIS-ISAPIExtensions;IIS-ISAPIFilter;IIS-ServerSideIncludes;IIS-HealthAndDiagnostics;IIS-HttpLogging;IIS-RequestMonitor;IIS-HttpTracing;IIS-Security;IIS-BasicAuthentication;IIS-WindowsAuthentication;IIS-IPSecurity;IIS-URLAuthorization;IIS-RequestFiltering;IIS-Performance;IIS-HttpCompressionStatic;IIS-HttpCompressionDynamic;IIS-WebServerManagementTools;IIS-ManagementConsole;IIS-ManagementScriptingTools;IIS-ManagementService;WAS-WindowsActivationService;WAS-ProcessModel;WAS-NetFxEnvironment;WAS-ConfigurationAPI;"};

			ProcessClass ipc = new ProcessClass();
			string str = iisFeatures[0];
			int count = 0;
			while (true)
			{
				int rc = str.IndexOf(';');
				if (rc <= 0)
					break;
				String feature = str.Substring(0, rc);
				str = str.Substring(rc + 1);
				try
				{
					ipc.RunProcess("dism.exe", "/online /enable-feature /featurename:"+feature);
					count = count + 1;

					int percent = count * 100 / 35;
					Trace.WriteLine(feature+" "+percent+"%\n");

					Thread.Sleep(1500);
				}
				catch (Exception ex)
				{
					Trace.WriteLine("installIIS feature failed: " + feature+" "+ex.ToString());
				}
			}
		}

		public void CreateAppPool() {
			try {
				Microsoft.Web.Administration.ServerManager serverManager = new Microsoft.Web.Administration.ServerManager();
				Microsoft.Web.Administration.ApplicationPool appPool = serverManager.ApplicationPools.Add("CTNetAppPool");
				appPool.AutoStart = true;
				appPool.Cpu.Action = Microsoft.Web.Administration.ProcessorAction.KillW3wp;
				appPool.ManagedPipelineMode = Microsoft.Web.Administration.ManagedPipelineMode.Classic;
				appPool.ProcessModel.IdentityType = Microsoft.Web.Administration.ProcessModelIdentityType.NetworkService;
				appPool.Enable32BitAppOnWin64 = true;
				serverManager.CommitChanges();
			}
			catch (Exception ex) {
				Trace.WriteLine(String.Format("Failed in CreateAppPool with the following exception: \n{0}", ex.Message));
			}
		}

		public void configISAPICGI(string dllname, string dllpath) {
			try {
				Microsoft.Web.Administration.ServerManager serverManager = new Microsoft.Web.Administration.ServerManager();
				Microsoft.Web.Administration.Configuration config = serverManager.GetApplicationHostConfiguration();

				Microsoft.Web.Administration.ConfigurationSection isapiCGIRestriction = config.GetSection("system.webServer/security/isapiCgiRestriction");
				Microsoft.Web.Administration.ConfigurationElementCollection isapiCGIRestrictionCollection = isapiCGIRestriction.GetCollection();

				Microsoft.Web.Administration.ConfigurationElement addContent = isapiCGIRestrictionCollection.CreateElement("add");
				addContent["path"] = dllpath;
				addContent["allowed"] = true;
				addContent["description"] = dllname;
				isapiCGIRestrictionCollection.Add(addContent);

				serverManager.CommitChanges();
			}
			catch(Exception ex) {
				Trace.WriteLine("Already set or unable to set ISAPI CGI Restrictions " + ex.ToString());
			}
		}

		public void startSvc()
		{
			try
			{
				Process startsvc = new Process();
				startsvc.StartInfo.FileName = "iisreset.exe";
				startsvc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
				startsvc.Start();
			}
			catch
			{
			}
		}
	}
}
