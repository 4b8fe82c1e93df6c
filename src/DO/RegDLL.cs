using System.Reflection;
namespace MimeMex.DO

{
    class RegDLL
    {


        public string Dll; //Relative (Filename) or Absolute Path to DLL that you want to Register

        public bool registerDll()
        {
            var regDll = Assembly.LoadFrom(this.Dll);
            return false;
        }

        public bool unregisterDll()
        {
            var regDll = Assembly.UnsafeLoadFrom(this.Dll);
            return true;
        }
    }
}
