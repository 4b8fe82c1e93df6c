/*
 * Loads the assembly at Dll and returns true unless loading throws.
 */
using System.Reflection;
namespace MimeMex.DO

{
    partial class RegDLL
    {


        public bool unregisterDll()
        {
            Assembly.UnsafeLoadFrom(this.Dll);
            return true;
        }
    }
}
