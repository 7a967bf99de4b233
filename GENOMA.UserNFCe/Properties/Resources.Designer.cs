namespace GENOMA.UserNFCe.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("GENOMA.UserNFCe.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap Impressora2 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Impressora2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap LogotipoPadrao {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("LogotipoPadrao", resourceCulture); }
        }

        internal static System.Drawing.Bitmap SplashNFCe2 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("SplashNFCe2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Warning2 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Warning2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ajuda16 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ajuda16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap alterar32x32 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("alterar32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cartao16x16 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cartao16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cartao32x32 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cartao32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap carteira16x16 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("carteira16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap carteira32x32 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("carteira32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cheque16x16 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cheque16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cheque32x32 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cheque32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap dinheiro16x16 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dinheiro16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap dinheiro32x32 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("dinheiro32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap fechar {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("fechar", resourceCulture); }
        }

        internal static System.Drawing.Bitmap fundo1 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("fundo1", resourceCulture); }
        }

        internal static System.Drawing.Bitmap fundo2 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("fundo2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap lupa {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("lupa", resourceCulture); }
        }

        internal static System.Drawing.Bitmap lupa32x32 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("lupa32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ok {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ok", resourceCulture); }
        }

        internal static System.Drawing.Bitmap pix {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pix", resourceCulture); }
        }

        internal static System.Drawing.Bitmap pix16x16 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pix16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap table_edit {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("table_edit", resourceCulture); }
        }

        internal static System.Drawing.Bitmap whatsapp_16 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("whatsapp_16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap x {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("x", resourceCulture); }
        }

        internal static System.Drawing.Bitmap zAmarelo {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("zAmarelo", resourceCulture); }
        }
    }
}
