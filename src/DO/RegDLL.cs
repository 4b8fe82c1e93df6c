namespace MimeMex.DO
{
using System;
using System.Diagnostics;

using System.Windows.Forms;

 
     
    partial class RegDLL
        {

        private string dll;
        private string service;
        public string Dll {get {return dll;}
                            set {dll = value;}
                           }

       public string Service { get { return service; }
                               set {service = value;}
                             }





         public void registerDll()
            {
            try
               {                 
                Process p = new Process();
                p.StartInfo.FileName = "regsvr32.exe";
                p.StartInfo.Arguments = "\"" + dll + "\"";
                p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
               
                p.Start();
                }
             catch (Exception e)
                {
                MessageBox.Show("RegisterDLL method "+e.ToString()); 
                }
            }
        }
     
}
