using System;
using Microsoft.Win32;
using System.Windows.Forms;

namespace MimeMex.DO
{
    partial class RegistrySettings
    {
        public string GetKey(string pKey, string pSubKey)
        {
            // Opens a registry key
            //ROOT KEY to ctgui software
            //  localmachine\SOFTWARE\Wow6432Node\jalnelin
            RegistryKey RootKey;
            RootKey = Registry.LocalMachine.OpenSubKey(pKey); // Open Registry Key
            if (RootKey != null)
            {
                object value = RootKey.GetValue(pSubKey);
                RootKey.Close();
                return value == null ? null : value.ToString();
            }
            else
            {
                return null;
            }

        }

        public void ReWriteKey(string pKey, string pSubKey, string pValue)
        {
            // This function modifies an existing registry key
            // It will throw an exception if the Key does not exist
            RegistryKey RootKey;
            RootKey = Registry.LocalMachine.OpenSubKey(pKey, true); // Open keys with write permission
            RootKey.SetValue(pSubKey, pValue);
            RootKey.Close();
        }

        public String readfromRDB(String regkey, String valuename)
        {

            RegistryKey Key;
            Key = Registry.LocalMachine.OpenSubKey(regkey); // Open Registry Key
            
            if (Key != null)
            {
                object value = Key.GetValue(valuename, "");
                Key.Close();
                return value.ToString();
            }
            else
            {
                return "";
            }

        }

    }

}
