// Stand-in for DevExpress.XtraTab (DevExpress WinForms, not served by any registry here):
// a tab control that draws its own header row, can hide it (ShowTabHeader = False, used to
// switch pages from code) and can hide single pages (PageVisible).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class TabPageChangedEventArgs : EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page)
        {
            PrevPage = prevPage;
            Page = page;
        }

        public XtraTabPage PrevPage { get; }
        public XtraTabPage Page { get; }
    }

    public class TabPageChangingEventArgs : TabPageChangedEventArgs
    {
        public TabPageChangingEventArgs(XtraTabPage prevPage, XtraTabPage page) : base(prevPage, page) { }

        public bool Cancel { get; set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public delegate void TabPageChangingEventHandler(object sender, TabPageChangingEventArgs e);

    public class XtraTabPageAppearance
    {
        public AppearanceObject Header { get; } = new AppearanceObject();
        public AppearanceObject PageClient { get; } = new AppearanceObject();
    }

    /// <summary>One page: a panel the tab control shows while it is the selected page.</summary>
    public class XtraTabPage : Panel, ISupportInitialize
    {
        private bool pageVisible = true;
        private bool pageEnabled = true;
        private Image image;

        public XtraTabPage()
        {
            Visible = false;
            Appearance.PageClient.Changed += (s, e) => Appearance.PageClient.AplicarEm(this);
            Appearance.Header.Changed += (s, e) => TabControl?.AtualizarCabecalho();
        }

        public XtraTabPageAppearance Appearance { get; } = new XtraTabPageAppearance();

        internal XtraTabControl TabControl { get; set; }

        public DefaultBoolean ShowCloseButton { get; set; }

        public Image Image
        {
            get => image;
            set { image = value; TabControl?.AtualizarCabecalho(); }
        }

        public bool PageVisible
        {
            get => pageVisible;
            set
            {
                if (pageVisible == value) return;
                pageVisible = value;
                TabControl?.PaginaVisivelMudou(this);
            }
        }

        public bool PageEnabled
        {
            get => pageEnabled;
            set { pageEnabled = value; Enabled = value; TabControl?.AtualizarCabecalho(); }
        }

        public override string Text
        {
            get => base.Text;
            set { base.Text = value; TabControl?.AtualizarCabecalho(); }
        }

        public void BeginInit() { SuspendLayout(); }

        public void EndInit() { ResumeLayout(); }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        private readonly XtraTabControl dono;
        private readonly List<XtraTabPage> paginas = new List<XtraTabPage>();

        internal XtraTabPageCollection(XtraTabControl dono)
        {
            this.dono = dono;
        }

        public int Count => paginas.Count;

        internal XtraTabPage this[int index] => paginas[index];

        internal int IndexOf(XtraTabPage page) => paginas.IndexOf(page);

        internal bool Contains(XtraTabPage page) => paginas.Contains(page);

        public XtraTabPage Add(XtraTabPage page)
        {
            paginas.Add(page);
            dono.PaginaIncluida(page);
            return page;
        }

        public void AddRange(XtraTabPage[] pages)
        {
            foreach (var p in pages)
                Add(p);
        }

        public void Remove(XtraTabPage page)
        {
            int indice = paginas.IndexOf(page);
            if (indice < 0) return;
            paginas.RemoveAt(indice);
            dono.PaginaRemovida(page, indice);
        }

        public IEnumerator<XtraTabPage> GetEnumerator() => paginas.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => paginas.GetEnumerator();
    }

    /// <summary>
    /// Shows one page at a time below a header row with one tab per visible page. Pages are
    /// switched by clicking a tab or by setting SelectedTabPage / SelectedTabPageIndex.
    /// </summary>
    public class XtraTabControl : Control, ISupportInitialize
    {
        private XtraTabPage selecionada;
        private DefaultBoolean showTabHeader = DefaultBoolean.Default;
        private DefaultBoolean headerAutoFill = DefaultBoolean.Default;
        private readonly List<KeyValuePair<XtraTabPage, Rectangle>> abas = new List<KeyValuePair<XtraTabPage, Rectangle>>();

        public event TabPageChangedEventHandler SelectedPageChanged;
        public event TabPageChangingEventHandler SelectedPageChanging;

        public XtraTabControl()
        {
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.SupportsTransparentBackColor, true);
            TabPages = new XtraTabPageCollection(this);
            Appearance.Changed += (s, e) => Appearance.AplicarEm(this);
        }

        public XtraTabPageCollection TabPages { get; }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        /// <summary>
        /// MultiLine is kept but never read: OnLayout always lays the tabs out in a single row,
        /// while DevExpress wraps them into more rows when it is True and they don't fit the width.
        /// </summary>
        public DefaultBoolean MultiLine { get; set; }

        public DefaultBoolean ShowTabHeader
        {
            get => showTabHeader;
            set { showTabHeader = value; AtualizarCabecalho(); }
        }

        public DefaultBoolean HeaderAutoFill
        {
            get => headerAutoFill;
            set { headerAutoFill = value; AtualizarCabecalho(); }
        }

        public XtraTabPage SelectedTabPage
        {
            get => selecionada;
            set => Selecionar(value);
        }

        public int SelectedTabPageIndex
        {
            get => selecionada == null ? -1 : TabPages.IndexOf(selecionada);
            set
            {
                if (value >= 0 && value < TabPages.Count)
                    Selecionar(TabPages[value]);
            }
        }

        private int AlturaCabecalho => showTabHeader == DefaultBoolean.False ? 0 : Font.Height + 10;

        public override Rectangle DisplayRectangle
        {
            get
            {
                int h = AlturaCabecalho;
                var r = new Rectangle(0, h, Width, Math.Max(0, Height - h));
                if (h > 0) r.Inflate(-1, -1);
                return r;
            }
        }

        private void Selecionar(XtraTabPage pagina)
        {
            if (pagina == selecionada) return;
            // A page set before it is added (as the Designer does) is shown once it is added.
            if (pagina != null && !TabPages.Contains(pagina))
            {
                selecionada = pagina;
                return;
            }
            var anterior = selecionada;
            var mudando = new TabPageChangingEventArgs(anterior, pagina);
            SelectedPageChanging?.Invoke(this, mudando);
            if (mudando.Cancel) return;

            selecionada = pagina;
            foreach (var p in TabPages)
                p.Visible = p == selecionada;
            AtualizarCabecalho();
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(anterior, pagina));
        }

        internal void PaginaIncluida(XtraTabPage pagina)
        {
            pagina.TabControl = this;
            pagina.Visible = false;
            pagina.Bounds = DisplayRectangle;
            Controls.Add(pagina);
            if (pagina == selecionada)
            {
                selecionada = null;
                Selecionar(pagina);
            }
            else if (selecionada == null && pagina.PageVisible)
                Selecionar(pagina);
            AtualizarCabecalho();
        }

        internal void PaginaRemovida(XtraTabPage pagina, int indice)
        {
            Controls.Remove(pagina);
            pagina.TabControl = null;
            if (pagina == selecionada)
            {
                selecionada = null;
                Selecionar(ProximaVisivel(indice));
            }
            AtualizarCabecalho();
        }

        internal void PaginaVisivelMudou(XtraTabPage pagina)
        {
            if (!pagina.PageVisible && pagina == selecionada)
                Selecionar(ProximaVisivel(TabPages.IndexOf(pagina)));
            else if (pagina.PageVisible && (selecionada == null || !selecionada.PageVisible))
                Selecionar(pagina);
            AtualizarCabecalho();
        }

        /// <summary>The first visible page from the given position on, else the last one before it.</summary>
        private XtraTabPage ProximaVisivel(int indice)
        {
            var visiveis = TabPages.Where(p => p.PageVisible && p != selecionada).ToList();
            return visiveis.FirstOrDefault(p => TabPages.IndexOf(p) >= indice) ?? visiveis.LastOrDefault();
        }

        internal void AtualizarCabecalho()
        {
            PerformLayout();
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            Rectangle area = DisplayRectangle;
            foreach (var p in TabPages)
                p.Bounds = area;

            abas.Clear();
            int h = AlturaCabecalho;
            if (h == 0) return;
            var visiveis = TabPages.Where(p => p.PageVisible).ToList();
            if (visiveis.Count == 0) return;
            {
                // measured without CreateGraphics: under Mono that, while a hidden tab control is being shown, leaves it unpainted
                var larguras = visiveis.Select(p => TextRenderer.MeasureText(p.Text, FonteAba(p)).Width + 16 + (p.Image != null ? p.Image.Width + 4 : 0)).ToList();
                if (headerAutoFill == DefaultBoolean.True)
                    larguras = larguras.Select(_ => Width / visiveis.Count).ToList();
                int x = 0;
                for (int i = 0; i < visiveis.Count; i++)
                {
                    abas.Add(new KeyValuePair<XtraTabPage, Rectangle>(visiveis[i], new Rectangle(x, 0, larguras[i], h)));
                    x += larguras[i];
                }
            }
        }

        private Font FonteAba(XtraTabPage p) => p.Appearance.Header.Font ?? Font;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int h = AlturaCabecalho;
            if (h == 0) return;
            var g = e.Graphics;
            using (var borda = new Pen(Color.FromArgb(170, 170, 170)))
            using (var fundoAba = new SolidBrush(Color.FromArgb(228, 230, 234)))
            using (var fundoSelecionada = new SolidBrush(selecionada?.BackColor ?? BackColor))
            {
                g.DrawRectangle(borda, 0, h - 1, Width - 1, Height - h);
                foreach (var aba in abas)
                {
                    var r = aba.Value;
                    bool sel = aba.Key == selecionada;
                    var ra = sel ? r : new Rectangle(r.X, r.Y + 2, r.Width, r.Height - 2);
                    g.FillRectangle(sel ? fundoSelecionada : fundoAba, ra);
                    g.DrawRectangle(borda, ra.X, ra.Y, ra.Width - 1, ra.Height - (sel ? 1 : 2));
                    if (sel)
                        using (var apaga = new Pen(selecionada.BackColor))
                            g.DrawLine(apaga, ra.X + 1, ra.Bottom - 1, ra.Right - 2, ra.Bottom - 1);
                    var texto = ra;
                    if (aba.Key.Image != null)
                    {
                        g.DrawImage(aba.Key.Image, ra.X + 6, ra.Y + (ra.Height - aba.Key.Image.Height) / 2);
                        texto = new Rectangle(ra.X + aba.Key.Image.Width + 6, ra.Y, ra.Width - aba.Key.Image.Width - 6, ra.Height);
                    }
                    TextRenderer.DrawText(g, aba.Key.Text, FonteAba(aba.Key), texto, aba.Key.PageEnabled ? ForeColor : SystemColors.GrayText,
                        TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (var aba in abas)
                if (aba.Value.Contains(e.Location) && aba.Key.PageEnabled)
                {
                    Selecionar(aba.Key);
                    break;
                }
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            AtualizarCabecalho();
        }

        public void BeginInit() { SuspendLayout(); }

        public void EndInit() { ResumeLayout(); }
    }
}
