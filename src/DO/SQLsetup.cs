/*
 * Downloads a SQL Server installer over HTTP into a local file while driving a WinForms progress
 * bar, then launches that file with unattended setup arguments. SQLDownload must run first to
 * produce CTTypes.sqltxtFilename; sqlstartsetup only checks that the file exists. The download
 * blocks the caller but pumps UI messages periodically, so a handler can set DownloadCanceled to
 * stop it. The streams and response live in fields so Dispose can release them as well as the
 * download's own finally block.
 */
namespace MimeMex.DO
{
    using System;
    using System.Diagnostics;
    using System.IO;
    using System.Net;
    using System.Threading;
    using System.Windows.Forms;

    public class SQLsetup : IDisposable
    {
        /// <summary>
        /// Makes repeated Dispose calls do nothing after the first.
        /// </summary>
        private bool disposed;

        /// <summary>
        /// Chooses the installer's UI switch in sqlstartsetup: true appends /UIMODE=AutoAdvance,
        /// false appends /QS.
        /// </summary>
        public bool ManuallyStepInstall;
        private HttpWebRequest SqlwebRequest;
        private HttpWebResponse SqlwebResponse;
        /// <summary>
        /// Static, so every instance writes the same value.
        /// </summary>
        private static int SqlPercentProgress; 
        private Stream SqlstrResponse;
        private Stream SqlstrLocal;
        
        /// <summary>
        /// Read on every loop pass in SQLDownload; only code run during Application.DoEvents can
        /// change it while a download is in progress.
        /// </summary>
        public bool DownloadCanceled = false;

        public SQLsetup(bool iManuallyStepInstall)
            {
            ManuallyStepInstall = iManuallyStepInstall;  
            }

            
        #region IDisposable Members
        public void Dispose()
            {
            Dispose(true);
            GC.SuppressFinalize(this);
            }
            #endregion
            /// <summary>
            /// Only Dispose() calls this, always with true, so the streams are disposed and the
            /// request and response references dropped.
            /// </summary>
            private void Dispose(bool disposing)
            {
            if (disposed) return;
            if (disposing)
                {
                if (SqlstrResponse != null) SqlstrResponse.Dispose();
                if (SqlstrLocal != null) SqlstrLocal.Dispose(); 
                SqlwebRequest = null;
                SqlwebResponse = null;
                }
        disposed = true;
        }


        /// <summary>
        /// The response from this request supplies only the content length; the bytes are read
        /// through a second request opened by the WebClient. Exceptions are not caught here and
        /// reach the caller after the finally block closes what was opened.
        /// </summary>
        public void SQLDownload(ref ProgressBar progressBar_MSSQL)
            {
                using (WebClient wc = new WebClient())
                {   
                

                try
                     {
                    Trace.WriteLine("Starting SQL Download.. ");
                
                    progressBar_MSSQL.Visible = true;
                    progressBar_MSSQL.Value = 0;  
                
                    SqlwebRequest = (HttpWebRequest)WebRequest.Create(CTTypes.SQURL);
                    Trace.WriteLine("SQL Download webrequest " + CTTypes.SQURL);
                    SqlwebRequest.Credentials = CredentialCache.DefaultCredentials;

                    SqlwebResponse = (HttpWebResponse)SqlwebRequest.GetResponse();                
                    long fileSize = SqlwebResponse.ContentLength;

                    // ContentLength is -1 when the server sends no length, so any value below 1
                    // falls back to a fixed size; a BitFlag of 1 selects
                    // CTTypes.c64SQLInstallerSize, any other value selects
                    // CTTypes.cSQLInstallerSize.
                    if (Program.BitFlag == 1)
                        {   if (fileSize < 1) fileSize = CTTypes.c64SQLInstallerSize;}
                    else
                        {   if (fileSize < 1) fileSize = CTTypes.cSQLInstallerSize;}

                    Trace.WriteLine("Filesize = " + fileSize.ToString());
                
                    SqlstrResponse = wc.OpenRead(CTTypes.SQURL);                    
                    // FileMode.Create overwrites an earlier file of the same name, and
                    // FileShare.None keeps other openers out until the stream is closed.
                    SqlstrLocal = new FileStream(CTTypes.sqltxtFilename, FileMode.Create, FileAccess.Write, FileShare.None);
                    Trace.WriteLine("File stream created with : " + CTTypes.sqltxtFilename);

                    int bytesSize = 0;
                    byte[] downBuffer = new byte[4096];
                    long totalDownloadSize = 0;
                    long totalDownloadSizeKb;

                   
                    SqlPercentProgress = 0; 

                    int counter = 0;
                
                    DownloadCanceled = false;
                    // Read runs before the cancel check, so on cancel the last chunk read is
                    // dropped and the bytes already written stay in the file.
                    while ((bytesSize = SqlstrResponse.Read(downBuffer, 0, downBuffer.Length)) > 0 && DownloadCanceled == false)  
                {
                    totalDownloadSize += bytesSize;
                    SqlstrLocal.Write(downBuffer, 0, bytesSize);

                    if (fileSize > 0)
                        {                            
                        // For example, 50,000,000 bytes of a 200,000,000-byte size gives 25;
                        // Math.Min caps the value at 100 when the real download exceeds a fallback
                        // size.
                        SqlPercentProgress = Convert.ToInt32(Math.Min(totalDownloadSize*100/fileSize, 100));
                        progressBar_MSSQL.Value = SqlPercentProgress;
                        }

                        counter++;
                        // Every 100 chunks of up to 4096 bytes (about 400 KB), the UI is pumped
                        // and progress traced; 409,600 bytes are logged as 409K because the
                        // divisor is 1000.
                        if (counter % 100 == 0)  
                        {                           
                            Application.DoEvents();  // let the GUI process its messages, the cancel button among them
                            totalDownloadSizeKb = totalDownloadSize/1000; 
                            Trace.WriteLine("Bytes Downloaded = " + totalDownloadSizeKb.ToString() + "K");                            
                        }
                }
                // Set to 100 however the loop ended, including on cancel.
                SqlPercentProgress = 100;  
                return;
                }
        finally
        {
         // Runs on success, cancel or exception; the WebClient itself is disposed by the enclosing
         // using.
         if (SqlstrResponse != null) SqlstrResponse.Close();
         if (SqlstrLocal != null) SqlstrLocal.Close();
         if (SqlwebResponse != null) SqlwebResponse.Close();
        }
        }
        }


        public void sqlstartsetup()
            {
              // If the file is missing, the method returns without launching anything and without
              // signalling the caller.
              if (File.Exists(CTTypes.sqltxtFilename) == false) 
                    { 
                     Trace.WriteLine("Could not find " + CTTypes.sqltxtFilename);
                     return;
                    }
              System.Threading.Thread.Sleep(4000); // allow some time for file to be written out successfully.. 
              Trace.WriteLine("SQL Installer Launched for " + CTTypes.sqltxtFilename); 
              Trace.WriteLine("SQL Installer starting (in background), please wait..");
             
              ProcessClass pClass = new ProcessClass();
              // Added the Security Mode SQL and required the /SAPWD=…  as it was failing

              string sNTAUTHORITYSYSTEM = "\"NT AUTHORITY\\SYSTEM\"";
              // The account names contain spaces, so they are wrapped in double quotes to stay
              // single setup arguments.
              string sNETWORKSERVICE = "\"NT AUTHORITY\\NETWORK SERVICE\"";
              string sSQLPwd = "<SA_PASSWORD>";

              // The same sSQLPwd value is passed as the SA password and as the password for
              // several service accounts.
              string sSQLArgs =
             "/ACTION=Install /IACCEPTSQLSERVERLICENSETERMS " +
            " /FEATURES=SQL,TOOLS  /INSTANCENAME=JALNELINDBINST" +
            " /SECURITYMODE=SQL /SAPWD=" + sSQLPwd + " /AGTSVCACCOUNT=" + sNTAUTHORITYSYSTEM +
             " /AGTSVCPASSWORD=" + sSQLPwd +
             " /ASSVCACCOUNT=" + sNTAUTHORITYSYSTEM + " /ASSVCPASSWORD=" + sSQLPwd +
             " /ASSYSADMINACCOUNTS=" + sNTAUTHORITYSYSTEM +
             " /SQLSVCACCOUNT=" + sNTAUTHORITYSYSTEM + " /SQLSVCPASSWORD=  " +
             " /ADDCURRENTUSERASSQLADMIN /ISSVCACCOUNT=" + sNETWORKSERVICE +
              " /ISSVCPASSWORD=" + sSQLPwd + " /RSSVCACCOUNT=" + sNTAUTHORITYSYSTEM +
              " /RSSVCPASSWORD=" + sSQLPwd +
               " /skiprules=RebootRequiredCheck /TCPENABLED=1";


            if (ManuallyStepInstall)
                {sSQLArgs = sSQLArgs + " /UIMODE=AutoAdvance";}
            else
                {sSQLArgs = sSQLArgs + " /QS"; }
 
            // Launching and tracking the installer process is left to
            // ProcessClass.RunProcessNoWait.
            pClass.RunProcessNoWait(CTTypes.sqltxtFilename, sSQLArgs); 
            Trace.WriteLine("SQL Installer Done!! ");
            }
    }
}
