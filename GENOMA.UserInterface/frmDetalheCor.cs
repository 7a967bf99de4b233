using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using static GENOMA.Modelos.Enums;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// As cores de um mesmo nome (frmSelecionarCor, quando o nome tem mais de uma base ou produto)
    /// ou a cor de um item vendido (F2 no atendimento): escolhe a cor e o tamanho da base,
    /// mostra a fórmula (frmFormulasTinta) e devolve a escolha por AoSelecionarCor.
    /// </summary>
    public partial class frmDetalheCor : Form
    {
        /// <summary>
        /// The empty delegate lets the event be raised without a null check.
        /// </summary>
        public event DataItemEventHandler<TintaCor> AoSelecionarCor = delegate { };

        private TintaCor CorSelecionada => dgvCores.CurrentRow?.Tag as TintaCor;

        public frmDetalheCor(IEnumerable<TintaCor> cores)
        {
            InitializeComponent();
            foreach (var cor in cores)
                dgvCores.Rows[dgvCores.Rows.Add(cor.CodigoCor, cor.NomeCor, cor.NomeBase, cor.Produto, cor.Colecao, cor.SubColecao)].Tag = cor;
            lblQtdCores.Text = $"{dgvCores.Rows.Count} Cores";
        }

        /// <summary>
        /// A colour rebuilt from a sold item already holds its colourants and its base size.
        /// </summary>
        public frmDetalheCor(TintaCor cor) : this(new[] { cor })
        {
        }

        private void dgvCores_SelectionChanged(object sender, EventArgs e)
        {
            var cor = CorSelecionada;
            if (cor == null) return;

            var tamanho = cor.TamanhoBase;
            cor.ListaCorantes = cor.ListaCorantes ?? new BLLTintaCorante().ExibirCorantesPorCor(cor);
            cboTamanhoBase.PopularComboBoxComEnum(cor.TamanhoBaseDisponivel);
            if (cboTamanhoBase.Items.Count > 0) cboTamanhoBase.SelectedIndex = 0;
            if (tamanho != TamanhoBase.Nenhum) cboTamanhoBase.SetEnum(tamanho);
        }

        private TintaCor CorNoTamanho()
        {
            var cor = CorSelecionada;
            if (cor != null) cor.TamanhoBase = cboTamanhoBase.GetSelectedItemEnum<TamanhoBase>();
            return cor;
        }

        private void btFormula_Click(object sender, EventArgs e)
        {
            var cor = CorNoTamanho();
            if (cor != null) new frmFormulasTinta(cor).Show();
        }

        private void btSelecionar_Click(object sender, EventArgs e)
        {
            var cor = CorNoTamanho();
            if (cor == null) return;
            Close();
            AoSelecionarCor(this, new DataItemEventArgs<TintaCor>(cor));
        }

        private void dgvCores_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0) btSelecionar_Click(sender, e);
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
