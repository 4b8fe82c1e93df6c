/*
 * Holds a Windows service's name, stop timeout, description and image path, and restarts that
 * service on the local machine. Only the name and timeout are used by startSvc; the description
 * and image path are only stored.
 */
namespace MimeMex.DO
{
using System.ServiceProcess;


    class ServiceCfg
        {
        private string servicename;   // name
        private double timeouttime;   // timout
        private string description;   // description
        private string imagepath;   // path

        public string Servicename {get {return servicename;} set {servicename = value;}}
        public double Timeouttime {get {return timeouttime;} set {timeouttime = value;}}
        public string Description {get {return description;} set {description = value;}}

        public string Imagepath { get { return imagepath; } set { imagepath = value; } }

        /// <summary>
        /// Stops the service, waits up to Timeouttime seconds for the Stopped state (30 waits
        /// thirty seconds), then starts it. Any failure, including a missing or already stopped
        /// service or a timed-out wait, is only traced, so the service can be left stopped.
        /// </summary>
        public void startSvc()
           {
             ServiceController  sc = new ServiceController();
                    try
                       {sc.MachineName = ".";
                        sc.ServiceName = servicename;
                       
                       
                        sc.Stop();                           // so new serivce file takes effect.
                        sc.WaitForStatus(ServiceControllerStatus.Stopped, System.TimeSpan.FromSeconds(timeouttime));
                        sc.Start();
                         }
                         
                    catch (System.Exception e)
                        {
                        System.Diagnostics.Trace.WriteLine("Could not restart service " + servicename + " " + e.ToString());
                        }
                    }
    
        }
}
