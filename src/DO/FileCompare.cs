using System;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.IO;

namespace MimeMex.DO
{
    class FileCompare
   {
         public bool FileComparison(String file1, String file2)
         {
            long file1byte;
            long file2byte;
            FileStream fs1;
            FileStream fs2;

            // Open the two files for reading.
            fs1 = new FileStream(file1, FileMode.Open, FileAccess.Read);
            fs2 = new FileStream(file2, FileMode.Open, FileAccess.Read);
            
            do
            {
                // Read one byte from each file.
                file1byte = fs1.ReadByte();
                file2byte = fs2.ReadByte();
            }
            while ((file1byte == file2byte) && (file1byte != -1));

             MessageBox.Show("File 1 " + file1byte.ToString() + " File 2 " + file2byte.ToString());  

            // Close the files.
            fs1.Close();
            fs2.Close();

            // Return the success of the comparison. "file1byte" is 
            // equal to "file2byte" at this point only if the files are 
            // the same.
            return ((file1byte - file2byte) == 0);
        }
    }
}
