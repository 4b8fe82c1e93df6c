using System;

using Microsoft.Win32;

using System.Security;
using System.Management.Instrumentation;

using System.Security.Permissions;


namespace MimeMex.DO
{
    class RegistryKeyForOS
{

        public static RegistryKey GetBaseLocMachineRegKeyForOS(bool Is64BitOS)
        {
       //Registry check for 64 bit Windows Version
      if(Is64BitOS)
      {         
      	return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64);
      }
      else
      {
      	return RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32);
      }
	}
}
}
