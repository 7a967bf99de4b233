namespace GENOMA.UserPreVenda.Properties {
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc. (blank placeholder images).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;

        internal Resources() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("GENOMA.UserPreVenda.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap LogotipoPadrao {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LogotipoPadrao", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SplashPreVenda {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SplashPreVenda", resourceCulture); }
        }

        internal static System.Drawing.Bitmap lupa32x32 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("lupa32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap prevenda {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("prevenda", resourceCulture); }
        }
    }
}
