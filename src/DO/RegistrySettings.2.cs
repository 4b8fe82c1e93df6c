namespace MimeMex.DO
{
using Microsoft.Win32;


    class RegistrySettings
        {


        public string readfromRDB(string Subkey, string keyname)
            {
            RegistryKey RDBKey = Registry.LocalMachine.OpenSubKey(Subkey);   // Open the key with false so read only. 
             
            // Check if key was found then read its value
            if (RDBKey == null)
                {return null;}
            try
                {
                string value =(string) RDBKey.GetValue(keyname); 
                return value;
                }
            finally
                {RDBKey.Close();}
            }


        public bool writeWordToRDB(string Subkey, string keyname, uint AValue)             // Write to registry.
            {
            RegistryKey RDBKey = Registry.LocalMachine.OpenSubKey(Subkey,true);           
     
            if (RDBKey == null)
                {return false;} 
            
            try
                {
                
                
                RDBKey.SetValue(keyname, AValue, RegistryValueKind.DWord);
                return true;   
                }

            catch
                {
                return false;   
                }
            finally
                {
                RDBKey.Close();
                }
            }        
        }
}
