// Stand-in for IIS's Microsoft.Web.Administration, which no package registry serves: only the members
// that IISConfig calls. It keeps the configuration in an applicationHost.config XML file, whose path is
// the setting APPLICATIONHOST_CONFIG (an environment variable); a new file starts with the
// "Default Web Site" and its root application "/". Adding an entry whose key is already there throws.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    /// <summary>
    /// Declares only NoAction and KillW3wp; the real library's ProcessorAction also has throttling
    /// values.
    /// </summary>
    public enum ProcessorAction { NoAction, KillW3wp }

    public enum ManagedPipelineMode { Integrated, Classic }

    /// <summary>
    /// Declares only two of the library's identity types, and their numeric values differ from the
    /// library's.
    /// </summary>
    public enum ProcessModelIdentityType { ApplicationPoolIdentity, NetworkService }

    public class ServerManager
    {
        readonly string file = Environment.GetEnvironmentVariable("APPLICATIONHOST_CONFIG")
            ?? @"C:\Windows\System32\inetsrv\config\applicationHost.config";
        readonly ConfigurationElement root;

        public ServerManager()
        {
            XDocument doc = File.Exists(file) ? XDocument.Load(file) : new XDocument(new XElement("configuration"));
            root = new ConfigurationElement(doc.Root);
            SiteCollection sites = Sites;
            if (!sites.Xml.HasElements)
                sites.Add("Default Web Site").Applications.Add("/", @"%SystemDrive%\inetpub\wwwroot");
        }

        public SiteCollection Sites
        {
            get { return new SiteCollection(root.Child("system.applicationHost").Child("sites").Xml); }
        }

        public ApplicationPoolCollection ApplicationPools
        {
            get { return new ApplicationPoolCollection(root.Child("system.applicationHost").Child("applicationPools").Xml); }
        }

        public Configuration GetApplicationHostConfiguration()
        {
            return new Configuration(root.Xml);
        }

        public void CommitChanges()
        {
            string folder = Path.GetDirectoryName(file);
            if (folder != "")
                Directory.CreateDirectory(folder);
            root.Xml.Document.Save(file);
        }
    }

    public class ConfigurationElement
    {
        internal readonly XElement Xml;

        internal ConfigurationElement(XElement xml)
        {
            Xml = xml;
        }

        /// <summary>
        /// Set-only here; the library's indexer can also read attribute values.
        /// </summary>
        public object this[string attributeName]
        {
            set { Xml.SetAttributeValue(attributeName, value); }
        }

        internal ConfigurationElement Child(string name)
        {
            XElement child = Xml.Element(name);
            if (child == null)
                Xml.Add(child = new XElement(name));
            return new ConfigurationElement(child);
        }
    }

    public class ConfigurationElementCollection : ConfigurationElement
    {
        internal ConfigurationElementCollection(XElement xml) : base(xml)
        {
        }

        public ConfigurationElement CreateElement(string elementName)
        {
            return new ConfigurationElement(new XElement(elementName));
        }

        // An entry's key is its name, or else its path, as in IIS's collections.
        static string Key(XElement entry)
        {
            return (string)entry.Attribute("name") ?? (string)entry.Attribute("path");
        }

        public void Add(ConfigurationElement element)
        {
            string key = Key(element.Xml);
            if (Xml.Elements(element.Xml.Name).Any(entry => Key(entry) == key))
                throw new InvalidOperationException("Cannot add duplicate collection entry of type '"
                    + element.Xml.Name + "' with key '" + key + "'");
            Xml.Add(element.Xml);
        }

        internal XElement Add(string elementName, params object[] content)
        {
            ConfigurationElement element = new ConfigurationElement(new XElement(elementName, content));
            Add(element);
            return element.Xml;
        }

        internal XElement Find(string elementName, string key)
        {
            return Xml.Elements(elementName).First(entry => Key(entry) == key);
        }
    }

    public class Configuration
    {
        readonly ConfigurationElement root;

        internal Configuration(XElement xml)
        {
            root = new ConfigurationElement(xml);
        }

        public ConfigurationSection GetSection(string sectionPath)
        {
            ConfigurationElement section = root;
            foreach (string name in sectionPath.Split('/'))
                section = section.Child(name);
            return new ConfigurationSection(section.Xml);
        }
    }

    public class ConfigurationSection : ConfigurationElement
    {
        internal ConfigurationSection(XElement xml) : base(xml)
        {
        }

        public ConfigurationElementCollection GetCollection()
        {
            return new ConfigurationElementCollection(Xml);
        }
    }

    public class SiteCollection : ConfigurationElementCollection
    {
        internal SiteCollection(XElement xml) : base(xml)
        {
        }

        public new Site this[string name]
        {
            get { return new Site(Find("site", name)); }
        }

        internal Site Add(string name)
        {
            return new Site(Add("site", new XAttribute("name", name), new XAttribute("id", Xml.Elements("site").Count() + 1)));
        }
    }

    public class Site : ConfigurationElement
    {
        internal Site(XElement xml) : base(xml)
        {
        }

        public ApplicationCollection Applications
        {
            get { return new ApplicationCollection(Xml); }
        }
    }

    public class ApplicationCollection : ConfigurationElementCollection
    {
        internal ApplicationCollection(XElement xml) : base(xml)
        {
        }

        public new Application this[string path]
        {
            get { return new Application(Find("application", path)); }
        }

        public Application Add(string path, string physicalPath)
        {
            Application application = new Application(Add("application", new XAttribute("path", path)));
            application.VirtualDirectories.Add("/", physicalPath);
            return application;
        }
    }

    public class Application : ConfigurationElement
    {
        internal Application(XElement xml) : base(xml)
        {
        }

        public VirtualDirectoryCollection VirtualDirectories
        {
            get { return new VirtualDirectoryCollection(Xml); }
        }

        /// <summary>
        /// Set-only here, unlike the library, where the pool name can also be read.
        /// </summary>
        public string ApplicationPoolName
        {
            set { this["applicationPool"] = value; }
        }
    }

    public class VirtualDirectoryCollection : ConfigurationElementCollection
    {
        internal VirtualDirectoryCollection(XElement xml) : base(xml)
        {
        }

        public void Add(string path, string physicalPath)
        {
            Add("virtualDirectory", new XAttribute("path", path), new XAttribute("physicalPath", physicalPath));
        }
    }

    public class ApplicationPoolCollection : ConfigurationElementCollection
    {
        internal ApplicationPoolCollection(XElement xml) : base(xml)
        {
        }

        public ApplicationPool Add(string name)
        {
            return new ApplicationPool(Add("add", new XAttribute("name", name)));
        }
    }

    public class ApplicationPool : ConfigurationElement
    {
        internal ApplicationPool(XElement xml) : base(xml)
        {
        }

        public bool AutoStart
        {
            set { this["autoStart"] = value; }
        }

        public bool Enable32BitAppOnWin64
        {
            set { this["enable32BitAppOnWin64"] = value; }
        }

        public ManagedPipelineMode ManagedPipelineMode
        {
            set { this["managedPipelineMode"] = value; }
        }

        public ApplicationPoolCpu Cpu
        {
            get { return new ApplicationPoolCpu(Child("cpu").Xml); }
        }

        public ApplicationPoolProcessModel ProcessModel
        {
            get { return new ApplicationPoolProcessModel(Child("processModel").Xml); }
        }
    }

    public class ApplicationPoolCpu : ConfigurationElement
    {
        internal ApplicationPoolCpu(XElement xml) : base(xml)
        {
        }

        public ProcessorAction Action
        {
            set { this["action"] = value; }
        }
    }

    public class ApplicationPoolProcessModel : ConfigurationElement
    {
        internal ApplicationPoolProcessModel(XElement xml) : base(xml)
        {
        }

        public ProcessModelIdentityType IdentityType
        {
            set { this["identityType"] = value; }
        }
    }
}
