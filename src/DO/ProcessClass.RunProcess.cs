/*
 * Starts an external program with its window hidden, either blocking until it exits or returning
 * at once, and shows any failure in a message box instead of throwing.
 */
namespace MimeMex.DO
{
using System;
using System.Diagnostics;
using System.Windows.Forms;

internal partial class ProcessClass
{
       public void RunProcess(string filename, string argument)
          {
                // execute a new process with wait:one point though is that each process could step on another
                 try
                    { 
                    Process proc = new Process() {
				StartInfo = { FileName = filename, Arguments = argument, WindowStyle = ProcessWindowStyle.Hidden } };

                     proc.Start();
                     // WaitForExit blocks the calling thread until the program ends, so calls made
                     // one after another run in sequence.
                     proc.WaitForExit();
                     proc.Dispose();
                     }
                catch  (Exception e)
                       {
                       // The exception is shown and swallowed, so the caller gets no sign that the
                       // program failed to start.
                       MessageBox.Show("ProcessClass RunProcess "+ filename+" "+ argument +  e.ToString());   
                       } 
           }


        public void RunProcessNoWait(string filename, string argument)
        {

            //execute a new process and continue main program.
            try
            {

            Process proc = new Process(){	StartInfo = { FileName = filename, Arguments = argument, WindowStyle = ProcessWindowStyle.Hidden } };

            proc.Start();
            // Dispose frees only this Process object's handle; the started program keeps running.
            proc.Dispose();

            return;
            }
            catch (Exception e)
            {
                MessageBox.Show("ProcessClass RunProcessNoWait " + filename + " " + argument + e.ToString());
                return;
            }
        }
     }


}
