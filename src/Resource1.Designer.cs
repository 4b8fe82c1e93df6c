namespace MimeMex {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource1 {
        private static global::System.Resources.ResourceManager resourceMan;
        internal Resource1() {
        }
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MimeMex.Resource1", typeof(Resource1).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        internal static global::System.Drawing.Icon ccicon {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("ccicon")));
            }
        }
        internal static global::System.Drawing.Bitmap capslogonew {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("capslogonew")));
            }
        }
        internal static global::System.Drawing.Bitmap capslogonew2 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("capslogonew2")));
            }
        }
        internal static global::System.Drawing.Bitmap zSetupNotes {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("zSetupNotes")));
            }
        }
        internal static global::System.Drawing.Bitmap BtnInstAllMed {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("BtnInstAllMed")));
            }
        }
        internal static global::System.Drawing.Bitmap BtnCancel {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("BtnCancel")));
            }
        }
        internal static global::System.Drawing.Bitmap Gov_Building2 {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("Gov_Building2")));
            }
        }
    }
}
