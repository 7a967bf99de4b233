/*
 * Builds the header strip from code: bordered caption panels inside one content panel. Coluna
 * makes each panel with a bold label, and docking places the panels by the order they are added.
 * ExibirBalanca and ExibirCRI hide their column so that the neighbouring columns close up.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface.Controles
{
    /// <summary>
    /// Column captions over the barcode rows of controleCodigoBarras; each column has the width and
    /// dock of the matching panel in controleItemCodigoBarras, so the captions line up with the rows.
    /// </summary>
    public partial class controleItemCodigoBarrasHeader : UserControl
    {
        private bool exibirBalanca = true;
        private bool exibirCRI = true;

        public controleItemCodigoBarrasHeader()
        {
            InitializeComponent();
        }

        public bool ExibirBalanca
        {
            get => exibirBalanca;
            // Setting the flag updates the panel at once. The backing field starts true to match
            // the panels, which are visible when created.
            set
            {
                pnBalanca.Visible = value;
                exibirBalanca = value;
            }
        }

        public bool ExibirCRI
        {
            get => exibirCRI;
            set
            {
                pnCRI.Visible = value;
                exibirCRI = value;
            }
        }

        private System.ComponentModel.IContainer components = null;
        private Panel pnContent;
        private Panel pnSigla;
        private Panel pnCodBarras;
        private Panel pnFator;
        private Panel pnDescontoAutomatico;
        private Panel pnFracao;
        private Panel pnVenda;
        private Panel pnCRI;
        private Panel pnBalanca;
        private Panel pnVendaMultipla;
        private Panel pnAcao;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static Panel Coluna(string nome, string titulo, DockStyle dock, int largura)
        {
            var painel = new Panel { Name = nome, BorderStyle = BorderStyle.FixedSingle, Dock = dock, Size = new Size(largura, 21) };
            painel.Controls.Add(new zFerramentas.zLabel
            {
                Anchor = AnchorStyles.None,
                AutoSize = true,
                Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0),
                Location = new Point(2, 3),
                Text = titulo
            });
            return painel;
        }

        /// <summary>
        /// Docking runs from the last added control to the first. So pnSigla takes the left edge,
        /// pnAcao the outer right edge, and the other right columns stack inward in reverse order
        /// of adding. pnCodBarras, added first, fills what remains, so reordering the Add calls
        /// moves the columns.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnContent = new Panel();
            this.pnCodBarras = Coluna("pnCodBarras", "Código De Barras", DockStyle.Fill, 199);
            this.pnFator = Coluna("pnFator", "Fator", DockStyle.Right, 60);
            this.pnDescontoAutomatico = Coluna("pnDescontoAutomatico", "Desconto", DockStyle.Right, 95);
            this.pnFracao = Coluna("pnFracao", "Fração", DockStyle.Right, 55);
            this.pnVenda = Coluna("pnVenda", "Venda", DockStyle.Right, 50);
            this.pnCRI = Coluna("pnCRI", "CRI", DockStyle.Right, 50);
            this.pnBalanca = Coluna("pnBalanca", "Balança", DockStyle.Right, 60);
            this.pnVendaMultipla = Coluna("pnVendaMultipla", "Múlt.", DockStyle.Right, 40);
            this.pnAcao = Coluna("pnAcao", "Ações", DockStyle.Right, 66);
            this.pnSigla = Coluna("pnSigla", "Unidade", DockStyle.Left, 83);
            this.pnContent.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnContent
            // 
            this.pnContent.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.pnContent.BorderStyle = BorderStyle.FixedSingle;
            this.pnContent.Controls.Add(this.pnCodBarras);
            this.pnContent.Controls.Add(this.pnFator);
            this.pnContent.Controls.Add(this.pnDescontoAutomatico);
            this.pnContent.Controls.Add(this.pnFracao);
            this.pnContent.Controls.Add(this.pnVenda);
            this.pnContent.Controls.Add(this.pnCRI);
            this.pnContent.Controls.Add(this.pnBalanca);
            this.pnContent.Controls.Add(this.pnVendaMultipla);
            this.pnContent.Controls.Add(this.pnAcao);
            this.pnContent.Controls.Add(this.pnSigla);
            this.pnContent.Location = new Point(0, 0);
            this.pnContent.Name = "pnContent";
            this.pnContent.Size = new Size(760, 23);
            // 
            // controleItemCodigoBarrasHeader
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.Controls.Add(this.pnContent);
            this.DoubleBuffered = true;
            this.Name = "controleItemCodigoBarrasHeader";
            this.Size = new Size(760, 23);
            this.pnContent.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
