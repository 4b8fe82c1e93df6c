using System.Reflection;
namespace MimeMex.DO

{
    partial class RegDLL
    {


        public bool unregisterDll()
        {
            var regDll = Assembly.UnsafeLoadFrom(this.Dll);
            return true;
        }
    }
}
