namespace GENOMA.UserVendaRapida.Properties {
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
                    resourceMan = new global::System.Resources.ResourceManager("GENOMA.UserVendaRapida.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        internal static System.Drawing.Bitmap AjusteColunas {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("AjusteColunas", resourceCulture); }
        }

        internal static System.Drawing.Bitmap BotaoFechar {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("BotaoFechar", resourceCulture); }
        }

        internal static System.Drawing.Bitmap ExpandHorizontal {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ExpandHorizontal", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Impressora2 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Impressora2", resourceCulture); }
        }

        internal static System.Drawing.Bitmap VerOk {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("VerOk", resourceCulture); }
        }

        internal static System.Drawing.Bitmap Verificado {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("Verificado", resourceCulture); }
        }

        internal static System.Drawing.Bitmap alterar32x32 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("alterar32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap cadeado {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("cadeado", resourceCulture); }
        }

        internal static System.Drawing.Bitmap calendar {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("calendar", resourceCulture); }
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

        internal static System.Drawing.Bitmap lupa {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("lupa", resourceCulture); }
        }

        internal static System.Drawing.Bitmap lupa32x32 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("lupa32x32", resourceCulture); }
        }

        internal static System.Drawing.Bitmap olho {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("olho", resourceCulture); }
        }

        internal static System.Drawing.Bitmap olho_block {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("olho_block", resourceCulture); }
        }

        internal static System.Drawing.Bitmap pix {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pix", resourceCulture); }
        }

        internal static System.Drawing.Bitmap pix16x16 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("pix16x16", resourceCulture); }
        }

        internal static System.Drawing.Bitmap presente {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("presente", resourceCulture); }
        }

        internal static System.Drawing.Bitmap presente16x16 {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("presente16x16", resourceCulture); }
        }
    }
}
