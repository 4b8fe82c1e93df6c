/*
 * Writes one DWORD value under a key of HKEY_LOCAL_MACHINE, returning false if the key is missing
 * or the write throws.
 */
namespace MimeMex.DO
{
using Microsoft.Win32;


    partial class RegistrySettings
        {


        public bool writeWordToRDB(string Subkey, string keyname, uint AValue)             // Write to registry.
            {
            RegistryKey RDBKey = Registry.LocalMachine.OpenSubKey(Subkey,true);           
     
            // A missing key returns false before the try, so Close is never reached with a null
            // key.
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
