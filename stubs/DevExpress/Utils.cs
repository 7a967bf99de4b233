// Stand-in for DevExpress.Utils (DevExpress WinForms, not served by any registry here):
// DefaultBoolean, appearance objects and the super tool tips, shown through a WinForms ToolTip.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public enum DefaultBoolean { True = 0, False = 1, Default = 2 }

    public enum HorzAlignment { Default = 0, Near = 1, Center = 2, Far = 3 }

    public enum ToolTipType { Default = 0, Standard = 1, SuperTip = 2 }

    /// <summary>Which of the appearance values are in use.</summary>
    public class AppearanceOptions
    {
        public bool UseBackColor { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseFont { get; set; }
        public bool UseImage { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        private HorzAlignment hAlignment;
        internal event EventHandler Changed;

        public HorzAlignment HAlignment
        {
            get => hAlignment;
            set { hAlignment = value; Changed?.Invoke(this, EventArgs.Empty); }
        }
    }

    /// <summary>
    /// Colours, font, image and text alignment of a control or of a part of it. The owner is told
    /// of every change and applies the values to what it draws.
    /// </summary>
    public class AppearanceObject
    {
        private Color backColor = Color.Empty, foreColor = Color.Empty;
        private Font font;
        private Image image;

        public event EventHandler Changed;

        public AppearanceObject()
        {
            TextOptions.Changed += (s, e) => OnChanged();
        }

        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = true; OnChanged(); } }
        public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = true; OnChanged(); } }
        public Font Font { get => font; set { font = value; Options.UseFont = true; OnChanged(); } }
        public Image Image { get => image; set { image = value; Options.UseImage = true; OnChanged(); } }

        private void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);

        /// <summary>Puts the colours and font in use on the given control.</summary>
        internal void AplicarEm(Control controle)
        {
            if (!backColor.IsEmpty) controle.BackColor = backColor;
            if (!foreColor.IsEmpty) controle.ForeColor = foreColor;
            if (font != null) controle.Font = font;
        }
    }

    public abstract class BaseToolTipItem
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public int LeftIndent { get; set; }
        internal abstract string Texto { get; }
    }

    public class ToolTipItem : BaseToolTipItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        internal override string Texto => Text;
    }

    public class ToolTipTitleItem : ToolTipItem
    {
    }

    public class ToolTipSeparatorItem : BaseToolTipItem
    {
        internal override string Texto => string.Empty;
    }

    public class ToolTipItemCollection : List<BaseToolTipItem>
    {
    }

    /// <summary>A tip made of a title, lines of text and separators, shown as plain text.</summary>
    public class SuperToolTip
    {
        public ToolTipItemCollection Items { get; } = new ToolTipItemCollection();

        public override string ToString() => string.Join(Environment.NewLine, Items.Select(i => i.Texto));
    }

    /// <summary>Shows the tips given to controls through one WinForms ToolTip.</summary>
    public class ToolTipController : Component
    {
        private readonly ToolTip dica = new ToolTip();
        private readonly Dictionary<Control, string> titulos = new Dictionary<Control, string>();
        private readonly Dictionary<Control, string> textos = new Dictionary<Control, string>();

        public ToolTipController() { }

        public ToolTipController(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ToolTipType ToolTipType { get; set; }

        internal static ToolTipController Padrao { get; } = new ToolTipController();

        public void SetSuperTip(Control control, SuperToolTip superTip)
        {
            textos[control] = superTip?.ToString();
            titulos.Remove(control);
            Mostrar(control);
        }

        public void SetTitle(Control control, string title)
        {
            titulos[control] = title;
            Mostrar(control);
        }

        internal void SetToolTip(Control control, string texto)
        {
            textos[control] = texto;
            Mostrar(control);
        }

        private void Mostrar(Control control)
        {
            titulos.TryGetValue(control, out string titulo);
            textos.TryGetValue(control, out string texto);
            dica.SetToolTip(control, string.Join(Environment.NewLine, new[] { titulo, texto }.Where(t => !string.IsNullOrEmpty(t))));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) dica.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>A component that gives every control of a form its tip through one controller.</summary>
    public class DefaultToolTipController : Component
    {
        public DefaultToolTipController() { }

        public DefaultToolTipController(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ToolTipController DefaultController { get; } = new ToolTipController();

        /// <summary>The tips are shown as plain text by a WinForms ToolTip, so there is no HTML to allow.</summary>
        public void SetAllowHtmlText(Control control, DefaultBoolean value) { }

        public void SetSuperTip(Control control, SuperToolTip superTip) => DefaultController.SetSuperTip(control, superTip);

        public void SetTitle(Control control, string title) => DefaultController.SetTitle(control, title);

        protected override void Dispose(bool disposing)
        {
            if (disposing) DefaultController.Dispose();
            base.Dispose(disposing);
        }
    }
}
