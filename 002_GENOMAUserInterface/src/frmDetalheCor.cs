using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// A fórmula de uma cor de tinta: produto, coleção, base e os corantes com a quantidade de
    /// cada um no tamanho de base escolhido, e a anotação daquele tamanho.
    /// <para>Aberta com várias cores (a mesma cor em produtos ou bases diferentes), lista-as para
    /// escolher uma e o tamanho, e avisa quem abriu pelo AoSelecionarCor.</para>
    /// </summary>
    public partial class frmDetalheCor : Form
    {
        public event DataItemEventHandler<TintaCor> AoSelecionarCor = delegate { };

        private readonly List<TintaCor> cores;
        private TintaCor cor;

        public frmDetalheCor(TintaCor cor) : this(new[] { cor })
        {
            gpCores.Visible = btSelecionar.Visible = false;
            Height -= gpCores.Height;
            foreach (Control c in Controls)
                if (c != gpCores) c.Top -= gpCores.Height;
        }

        public frmDetalheCor(IEnumerable<TintaCor> cores)
        {
            InitializeComponent();
            this.cores = cores.Where(c => c != null).ToList();
            var corantes = new BLLTintaCorante();
            foreach (var c in this.cores.Where(c => c.ListaCorantes == null))
                c.ListaCorantes = corantes.ExibirCorantesPorCor(c).ToList();
            dgvCores.DataSource = this.cores.Select(c => new { c.CodigoCor, c.NomeCor, c.Produto, c.Colecao, c.NomeBase }).ToList();
            Mostrar(this.cores.FirstOrDefault());
        }

        private void Mostrar(TintaCor escolhida)
        {
            cor = escolhida;
            if (cor == null) return;
            lblCor.Text = $"{cor.CodigoCor} - {cor.NomeCor}";
            lblProduto.Text = $"{cor.CodigoProduto} {cor.Produto}";
            lblColecao.Text = string.Join(" " + TintaCor.CARACTER_SEPARADOR + " ", new[] { cor.Colecao, cor.SubColecao }.Where(x => !string.IsNullOrWhiteSpace(x)));
            lblBase.Text = cor.NomeBase;

            TamanhoBase anterior = cor.TamanhoBase;
            tamanhos = Enum.GetValues(typeof(TamanhoBase)).Cast<TamanhoBase>()
                .Where(t => t != TamanhoBase.Nenhum && cor.ListaCorantes != null && cor.TamanhoBaseDisponivel.HasFlag(t)).ToList();
            cboTamanho.SelectedIndexChanged -= cboTamanho_SelectedIndexChanged;
            cboTamanho.Items.Clear();
            cboTamanho.Items.AddRange(tamanhos.Select(t => (object)t.GetDisplayDescription()).ToArray());
            int indice = tamanhos.IndexOf(anterior);
            cboTamanho.SelectedIndex = tamanhos.Count == 0 ? -1 : Math.Max(0, indice);
            cboTamanho.SelectedIndexChanged += cboTamanho_SelectedIndexChanged;
            MostrarCorantes();
        }

        private List<TamanhoBase> tamanhos = new List<TamanhoBase>();

        private TamanhoBase TamanhoEscolhido =>
            cboTamanho.SelectedIndex < 0 || cboTamanho.SelectedIndex >= tamanhos.Count ? TamanhoBase.Nenhum : tamanhos[cboTamanho.SelectedIndex];

        private void MostrarCorantes()
        {
            if (cor == null) return;
            cor.TamanhoBase = TamanhoEscolhido;
            dgvCorantes.DataSource = (cor.ListaCorantes ?? Enumerable.Empty<TintaCorante>())
                .Select(c => new { c.NomeCorante, Quantidade = c.ObterQuantidade(cor.TamanhoBase) ?? 0m })
                .Where(c => c.Quantidade > 0).ToList();
            lblAnotacao.Text = cor.TamanhoBase == TamanhoBase.Nenhum ? string.Empty : cor.Anotacao;
        }

        private void cboTamanho_SelectedIndexChanged(object sender, EventArgs e) => MostrarCorantes();

        private void dgvCores_SelectionChanged(object sender, EventArgs e)
        {
            if (dgvCores.CurrentRow != null && dgvCores.CurrentRow.Index < cores.Count)
                Mostrar(cores[dgvCores.CurrentRow.Index]);
        }

        private void btSelecionar_Click(object sender, EventArgs e)
        {
            if (cor == null) return;
            if (cor.TamanhoBase == TamanhoBase.Nenhum)
            {
                MessageBox.Show("Escolha o tamanho da base.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Close();
            AoSelecionarCor(this, new DataItemEventArgs<TintaCor>(cor));
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
