using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace MimeMex.DO
{
    partial class ProcessClass
    {
        Process proc;

        ProcessStartInfo start;

        public void RunProcessWithWait(String Command, String Arguments)
        {
            proc = new Process();
            
            start = new ProcessStartInfo();
            
            start.WindowStyle = ProcessWindowStyle.Hidden;
            start.WorkingDirectory = System.Environment.SystemDirectory;

            start.UseShellExecute = true;
            start.FileName = Command;
            start.Arguments = Arguments;
            proc.StartInfo = start;
            proc.Start();
            
          
            MessageBox.Show("Wait until the SQL Express install program completes installing.  The SQL Server  password will be used later for maintenance.");

            MessageBox.Show("After the SQL Express install has finished, click OK.");
        }
    }
}
