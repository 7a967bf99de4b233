/*
 * Shows the operation natures from BLLDocumentosFiscaisNatOpe in a grid, filtered by the search
 * box, and lets the user add one or delete the selected rows. Each change ends by calling
 * Carregar, which rebuilds the grid from a fresh Relatorio query with the current search text.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Cadastro das naturezas de operação das notas (DocumentosFiscaisNatOpe): a lista, a busca,
    /// incluir uma nova de entrada ou saída e excluir as escolhidas, pelo BLLDocumentosFiscaisNatOpe.
    /// </summary>
    public partial class frmNaturezas : Form
    {
        private readonly BLLDocumentosFiscaisNatOpe bll = new BLLDocumentosFiscaisNatOpe();

        /// <summary>A descrição da natureza escolhida na lista ao fechar (frmNFSeFocus a seleciona).</summary>
        public string Natureza => (dgvNaturezas.CurrentRow?.DataBoundItem as DocumentosFiscaisNatOpe)?.Descricao;

        public frmNaturezas()
        {
            InitializeComponent();
            // Assumes the TipoNatOpe integer values follow the combo's item order (ENTRADA,
            // SAÍDA), so the enum value can serve as an index.
            cboTipo.SelectedIndex = (int)TipoNatOpe.Saida;
            Carregar();
        }

        private void Carregar()
        {
            string busca = txtBusca.Text.Trim().ToUpper();
            // An empty search shows every row. Otherwise the match is a case-insensitive
            // substring, and a null Descricao counts as empty: "VEN" matches "VENDA DE
            // MERCADORIA". ToList gives the grid a list it can bind to.
            dgvNaturezas.DataSource = bll.Relatorio().Where(x => busca == string.Empty || (x.Descricao ?? string.Empty).ToUpper().Contains(busca)).ToList();
        }

        private void txtBusca_TextChanged(object sender, EventArgs e) => Carregar();

        private void btIncluir_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtDescricao.Text))
            {
                MessageBox.Show("Informe a descrição da natureza de operação.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtDescricao.Focus();
                return;
            }
            try
            {
                // Casting the index back to TipoNatOpe relies on the same item-order rule as the
                // constructor.
                bll.Incluir(new DocumentosFiscaisNatOpe { Descricao = txtDescricao.Text.Trim().ToUpper(), Tipo = (TipoNatOpe)cboTipo.SelectedIndex });
                // The box is cleared only after a successful insert, so a failed one keeps the
                // text for another try.
                txtDescricao.Text = string.Empty;
                Carregar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btExcluir_Click(object sender, EventArgs e)
        {
            if (dgvNaturezas.SelectedRows.Count == 0) return;
            if (MessageBox.Show("Deseja realmente excluir a(s) natureza(s) selecionada(s)?", "Excluindo...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;
            try
            {
                // If one delete throws, the rows already deleted stay deleted and Carregar is
                // skipped, so the grid still shows them until the next reload.
                foreach (DataGridViewRow linha in dgvNaturezas.SelectedRows)
                    bll.Excluir((DocumentosFiscaisNatOpe)linha.DataBoundItem);
                Carregar();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btFechar_Click(object sender, EventArgs e) => Close();
    }
}
