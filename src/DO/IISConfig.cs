using System;
using System.Diagnostics;
using System.Windows.Forms;
using System.IO;

using Microsoft.Web.Administration;


namespace MimeMex.DO
{
    class IISConfig {

        public String VirDir
        {
            get; set; }

        public String PhysicalPath
        {
            get;
            set; }

        public String Path
        { get; set; }

        public void CreateAppPool()
        {
            ServerManager serverManager = new ServerManager();

            foreach (ApplicationPool apppool in serverManager.ApplicationPools)
            {
                Trace.WriteLine("Got apppool " + apppool.Name);
            }

            ApplicationPool cascadepool = serverManager.ApplicationPools.Add("Cascade");

            cascadepool.Enable32BitAppOnWin64 = false;

            cascadepool.Failure.RapidFailProtection = false;

            cascadepool.ProcessModel.IdleTimeout = new TimeSpan(20, 0, 0);

            cascadepool.ProcessModel.MaxProcesses = 50;

            serverManager.CommitChanges();

            Trace.WriteLine("Set Cascade App Pool Properties");

        }

     // Add Application
        public  void addApp()
        {

            ServerManager serverManager = new ServerManager();

            Configuration configuration = serverManager.GetWebConfiguration("Default Web Site");

            ConfigurationSection changesSection = configuration.GetSection("system.applicationHost/sites");

            // Modification of this particular object
            ConfigurationElement siteElement0 = changesSection.GetCollection()[0];

            ConfigurationElementCollection appCollection = siteElement0.GetCollection("Application");

            ConfigurationElement appElement = appCollection.CreateElement("application");

            appElement["path"] = Path;
            appCollection.Add(appElement);

            serverManager.CommitChanges();

            appElement.SetAttributeValue("path", Path);
            appElement.SetAttributeValue("applicationPool", "Cascade");

            appElement.SetAttributeValue("physicalPath", PhysicalPath);

        }

        // Add Virtual Directory
        public void addVirDir()
        {

            try
            {
            ServerManager serverManager = new ServerManager();

            Configuration configuration = serverManager.GetWebConfiguration("Default Web Site");

            ConfigurationSection changesSection = configuration.GetSection("system.applicationHost/sites");

            // Modification of this particular object
            ConfigurationElement siteElement0 = changesSection.GetCollection()[0];

            ConfigurationElementCollection appCollection = siteElement0.GetCollection("Application");

            ConfigurationElement appElement = appCollection[0];

            ConfigurationElementCollection appColln = appElement.GetCollection("VirtualDirectory");

            // create new VirtualDirectory element
            ConfigurationElement newVirDir = appColln.CreateElement("VirtualDirectory");

            newVirDir.SetAttributeValue("path", VirDir);

            newVirDir.SetAttributeValue("physicalPath", PhysicalPath);

            // add it to the collection
            appColln.Add(newVirDir);

            serverManager.CommitChanges();

            Trace.WriteLine("Set VirDir Path " + Path);

            Trace.WriteLine("Set VirDir Physical Path " + PhysicalPath);
            
            }
            catch (Exception e)
            {
                MessageBox.Show("Unable to set VirDir " + PhysicalPath + e.ToString());
                Trace.WriteLine("Unable to set VirDir " + PhysicalPath + e.ToString());     
            }
        }

        // Configure ISAPICGI
        public  void configISAPICGI(String action, String modulePath)
        {

            try
            {

            ServerManager serverManager = new ServerManager();

            Configuration config = serverManager.GetApplicationHostConfiguration();

            ConfigurationSection allModulesSection = config.GetSection("system.webServer/security/isapiCgiRestriction");

            ConfigurationElementCollection allModulesCollection = allModulesSection.GetCollection();

            ConfigurationElement addElement = allModulesCollection.CreateElement("add");

            addElement["description"] = action;

            addElement["path"] = modulePath;

            addElement["allowed"] = true;

            allModulesCollection.Add(addElement);
            
            serverManager.CommitChanges();


        }
        catch (Exception e)
         {
            MessageBox.Show("Unable to set IIS ISAPI CGI module " + modulePath + e.ToString());
                Trace.WriteLine("Unable to set IIS ISAPI CGI module " + modulePath + e.ToString());     
           }
        }

    }
}
